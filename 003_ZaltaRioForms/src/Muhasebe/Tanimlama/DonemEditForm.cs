/*
 * Edit form for a MuhasebeDonem whose Yil is edited through a numeric box that the designer binds
 * to the shared entity source.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public partial class DonemEditForm : EditForm
    {
        public DonemEditForm()
        {
            InitializeComponent();
        }

        public NordeZa.Entity.Muhasebe.MuhasebeDonem CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Muhasebe.MuhasebeDonem)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override string Caption
        {
            get
            {
                // The caption is the year as text; a null CurrentEntity throws here.
                return CurrentEntity.Yil.ToString();
            }
        }
    }
}
