/*
 * Shows the movements of one Banka in a grid with date, description, debit and credit columns. The
 * base entity is read as a Banka, and after initialization its Hareketler list is bound to the
 * grid. The form title is the bank's KisaAciklama.
 */
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Banka
{
    public partial class BankaHareketEditForm : EditForm
    {
        public BankaHareketEditForm()
        {
            InitializeComponent();
        }
        public NordeZa.Entity.Muhasebe.Banka CurrentEntity
        {
            get { return (NordeZa.Entity.Muhasebe.Banka)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.KisaAciklama;
            }
        }   

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // CurrentEntity must be set before this runs, because a null entity throws a
            // NullReferenceException when Hareketler is read.
            zEditGridCariHareket.SetBingingList<NordeZa.Entity.Muhasebe.BankaHareketi>(CurrentEntity.Hareketler);
        }
    }
}
