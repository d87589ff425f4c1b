/*
 * Edits a bank record through controls bound to zEntitySourceGenel; the constructor builds them,
 * and CurrentEntity gives the base form's entity typed as Banka.
 */
using NordeZa.Entity.Muhasebe;
using Core.Model;
using CoreControls.Forms;
using CoreControls.Controls;
using System.Windows.Forms;
using Core;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public partial class BankaEditForm : EditForm
    {
        public BankaEditForm()
        {
            InitializeComponent();
        }

        public NordeZa.Entity.Muhasebe.Banka CurrentEntity
        {
            get
            {
                // A null entity casts to null, but any non-Banka entity throws
                // InvalidCastException.
                return (NordeZa.Entity.Muhasebe.Banka)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }
    }
}
