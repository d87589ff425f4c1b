/*
 * Shows CariHesap records as a list of institutions and opens AnlasmaliKurumEditForm to edit them.
 * Listele leaves out cancelled rows and sorts by Adi. Tümünü Göster clears that filter, and the
 * row painter then marks cancelled rows red. The main-accounts command narrows the same held list.
 * Of the four commands wired after initialization, one toggles the five balance columns, which
 * start hidden. The other three act on the current row or on the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using CoreControls.Controls.Grid;
using NordeZa.Entity.Muhasebe;
using CoreControls;
using ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar.Alicilar;
using static ZaltaRio.FenromexTools;

namespace ZaltaRio.Forms.Fenromex
{
    public partial class AnlasmaliKurumListForm : CoreControls.Forms.ListForm
    {
        public AnlasmaliKurumListForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A new edit form is built each time this property is read, so two reads never return the
        /// same instance.
        /// </summary>
        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new AnlasmaliKurumEditForm(); }
        }
        public override IEntityList Listele()
        {
            EntityList<CariHesap> list = Core.Model.Utility.Service.ReadCollection<CariHesap>(true, true);
            // Cancelled ("E") institutions are left out until Tümünü Göster (they show in red);
            // the main-accounts command rebuilds the same rule.
            list.Filtrele(new Filtre("IptFlg", FiltreTipleri.EsitDegil, "E"));
            list.Sirala(new Siralama<CariHesap>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return list;
        }

        public override void TumunuGoster()
        {
            // Drops whichever filter is on Liste, set by Listele or the main-accounts command,
            // before the base handling runs.
            Liste.Filtrele(null);
            base.TumunuGoster();
        }
        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.CariHesap";
            }
        }
        /// <summary>
        /// Cancelled rows (IptFlg "E") reach this painter only after the filter is cleared; a row
        /// with no CariHesap keeps its normal colour.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            CariHesap data = e.GetValue<CariHesap>();
            if (data != null && data.IptFlg == "E")
            {
                e.SatirZeminRengi = System.Drawing.Color.Red;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandBakiyeGoster.Execute += new EventHandler(zCommandBakiyeGoster_Execute);
            zCommandExtre.Execute += new EventHandler(zCommandExtre_Execute);
            zCommandHareketler.Execute += new EventHandler(zCommandHareketler_Execute);
            zCommandAnaHesaplar.Execute += new EventHandler(zCommandAnaHesaplar_Execute);
        }

        private void zCommandAnaHesaplar_Execute(object sender, EventArgs e)
        {
            // The same IptFlg rule as in Listele, with an empty UstCariHesap added. Keep the two
            // rules matching.
            Filtre filtre = new Filtre("IptFlg", FiltreTipleri.EsitDegil, "E");
            filtre.Ve("UstCariHesap", FiltreTipleri.Esit, null);
            // Filters the list already held in Liste rather than reading it again, then rebinds
            // the grid so the new filter shows.
            this.Liste.Filtrele(filtre);
            zGrid.SetBingingList<CariHesap>(this.Liste);
        }

        private void zCommandHareketler_Execute(object sender, EventArgs e)
        {
            CariHesap secilen = (CariHesap)zGrid.Current<CariHesap>();
            AnlasmaliKurumHareketEditForm frm = new AnlasmaliKurumHareketEditForm();
            // The dialog opens in the Yeni state, with the selected institution as its entity
            // source.
            Araclar.ShowFormDialog(frm, this, new CoreControls.Controls.ZEntitySource(secilen), CoreControls.Forms.State.Yeni);
        }

        private void zCommandExtre_Execute(object sender, EventArgs e)
        {
            CariHesap secilen = (CariHesap)zGrid.Current<CariHesap>();
            AnlasmaliKurumHareketExtreView frm = new AnlasmaliKurumHareketExtreView();
            // The statement view gets the selected institution only through Tag; it is given no
            // entity source.
            frm.Tag = secilen;
            Araclar.ShowFormDialog(frm);
        }

        void zCommandBakiyeGoster_Execute(object sender, EventArgs e)
        {
            // Each column flips on its own. All five start hidden in the designer, so they show
            // and hide together, but showing one elsewhere would put it out of step with the rest.
            zGrid.Columns["BakiyeTutariClm"].Visible = !zGrid.Columns["BakiyeTutariClm"].Visible;
            zGrid.Columns["ToplamCiroTutariClm"].Visible = !zGrid.Columns["ToplamCiroTutariClm"].Visible;
            zGrid.Columns["ToplamFaturaTutariClm"].Visible = !zGrid.Columns["ToplamFaturaTutariClm"].Visible;
            zGrid.Columns["ToplamFaturasizTutariClm"].Visible = !zGrid.Columns["ToplamFaturasizTutariClm"].Visible;
            zGrid.Columns["ToplamTahsilatTutariClm"].Visible = !zGrid.Columns["ToplamTahsilatTutariClm"].Visible;
        }
    }
}
