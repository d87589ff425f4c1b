/*
 * Edits one DogumYontemi through Adi and Aciklama text boxes and a Skrs picker bound to
 * zEntitySourceGenel; the typed CurrentEntity feeds the caption.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.DoktorIslem;
using ZaltaRio.Forms.DoktorFormlari.Tanimlar;

namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{
    public partial class DogumYontemiEditForm : EditForm
    {
        public DogumYontemiEditForm()
        {
            InitializeComponent();
        }

        public new DogumYontemi CurrentEntity
        {
            // Hides the base property with a cast, which throws if another entity type is loaded.
            get { return (DogumYontemi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }
    }
}
