/*
 * Shows a supplier's account: the header fields bind through the designer's entity source,
 * InitForm fills the invoices grid, and the payments grid is filled only when its tab is selected.
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class SaticiFirmaCariTakipEditForm : EditForm
    {
        public SaticiFirmaCariTakipEditForm()
        {
            InitializeComponent();
        }
        new public SaticiFirmaBorcAlacakView CurrentEntity
        {
            // Casting through object lets the base value be read as this view type; any other
            // runtime type throws InvalidCastException.
            get { return (SaticiFirmaBorcAlacakView)(object)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
        }

        public override void InitForm()
        {
            base.InitForm();
            Faturalari.Select();
            zEditGridFaturalar.SetBingingList<AlisFatura>(CurrentEntity.Faturalar);
        }

        private void zTabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if(e.TabPage.Equals(Odemeler))
            {
                // This runs on every selection of the payments tab, so the grid is rebound each
                // time to the current Odemeler list.
                zEditGridOdemeler.SetBingingList<TediyeFisi>(CurrentEntity.Odemeler);
            }
        }

    }
}
