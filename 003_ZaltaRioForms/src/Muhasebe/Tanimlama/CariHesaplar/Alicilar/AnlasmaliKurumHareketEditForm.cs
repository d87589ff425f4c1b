/*
 * Shows the movements of one CariHesap in a grid with date, description, debit and credit columns.
 * The base entity is read as a CariHesap, and after initialization its Hareketler list is bound to
 * the grid. The form title is the account's Adi.
 */
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar.Alicilar
{
    public partial class AnlasmaliKurumHareketEditForm : EditForm
    {
        public AnlasmaliKurumHareketEditForm()
        {
            InitializeComponent();
        }
        public CariHesap CurrentEntity
        {
            get { return (CariHesap)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }   

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // CurrentEntity must be set before this runs, because a null entity throws a
            // NullReferenceException when Hareketler is read.
            zEditGrid1.SetBingingList<NordeZa.Entity.Muhasebe.AnlasmaliKurumHareket>(CurrentEntity.Hareketler);
        }
    }
}
