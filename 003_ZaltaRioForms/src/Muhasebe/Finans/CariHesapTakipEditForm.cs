/*
 * Edit form for one CariHesap that shows its invoices and its collections in two grid tabs.
 * InitForm opens the invoice tab and binds that grid at once, while the collections grid is bound
 * only when its tab is selected. CurrentEntity re-types the base form's entity as CariHesap, and
 * Caption takes the account's Adi.
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    /// <summary>
    /// A top-level current account from CariHesapTakipListForm: its totals (sub-accounts included),
    /// its invoices and its collections.
    /// </summary>
    public partial class CariHesapTakipEditForm : EditForm
    {
        public CariHesapTakipEditForm()
        {
            InitializeComponent();
        }

        new public CariHesap CurrentEntity
        {
            get { return (CariHesap)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }

        /// <summary>
        /// Calls base.InitForm before reading CurrentEntity.Faturalar, then selects the invoice tab
        /// so the form opens on it.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            Faturalari.Select();
            zEditGridFaturalar.SetBingingList<Fatura>(CurrentEntity.Faturalar);
        }

        private void zTabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Rebinds on every selection of this tab, so the grid reads CurrentEntity.Alacaklari
            // again each time.
            if (e.TabPage.Equals(Tahsilatlar))
            {
                zEditGridTahsilatlar.SetBingingList<VezneKasaAlindisi>(CurrentEntity.Alacaklari);
            }
        }
    }
}
