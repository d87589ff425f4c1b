/*
 * Shows the transfers of one Banka in a grid. The base form's entity is read as a Banka, and after
 * initialization its Transferler list is bound to the grid. The form title is the bank's
 * KisaAciklama.
 */
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Banka
{
    public partial class BankaArasiTransferEditForm : EditForm
    {
        public BankaArasiTransferEditForm()
        {
            InitializeComponent();
        }

        public NordeZa.Entity.Muhasebe.Banka CurrentEntity
        {
            get { return (NordeZa.Entity.Muhasebe.Banka)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // CurrentEntity must be set before this runs, because a null entity makes reading
            // Transferler throw a NullReferenceException.
            zEditGrid1.SetBingingList<NordeZa.Entity.Muhasebe.BankaArasiTransfer>(CurrentEntity.Transferler);
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.KisaAciklama;
            }
        }
    }
}
