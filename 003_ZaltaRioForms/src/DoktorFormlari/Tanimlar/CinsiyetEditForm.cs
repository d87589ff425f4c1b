/*
 * Edits one Cinsiyet, whose Adi text box and Skrs picker the designer binds to zEntitySourceGenel;
 * the typed CurrentEntity supplies the caption.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;
using ZaltaRio.Forms.DoktorFormlari.Tanimlar;

namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{
    public partial class CinsiyetEditForm : EditForm
    {
        public CinsiyetEditForm()
        {
            InitializeComponent();
        }

        public new Cinsiyet CurrentEntity
        {
            get { return (Cinsiyet)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            // Needs CurrentEntity to be set, since Adi is read from it.
            get { return CurrentEntity.Adi; }
        }
    }
}
