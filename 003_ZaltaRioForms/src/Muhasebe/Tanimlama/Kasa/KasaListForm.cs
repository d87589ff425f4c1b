/*
 * List form for VezneKasa records. Listele builds the filtered, name-sorted list shown in the
 * grid. EditForm and EntityFullName tell the ListForm base what to open and which entity it lists.
 * The Diğer İşlemler commands act on the grid's current row: they open transfer or movement
 * dialogs in insert mode, open the statement view, or toggle the balance column.
 */
using System;
using System.Windows.Forms;
using CoreControls.Forms;
using Core.Model.Cache;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using static Core.Model.Utility;
using Core.Model;
using static NordeZa.Entity.Bellek;
using Core.Model.Exceptions;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public partial class KasaListForm : ListForm
    {
        public KasaListForm()
        {
            InitializeComponent();
        }

        public override Core.Model.IEntityList Listele()
        {
            // The VezneKasa cache is cleared first, so each listing reads fresh rows.
            Core.Model.Cache.Cache.CleareCache<VezneKasa>();
            Filtre f = new Filtre("IptalFlg", FiltreTipleri.Esit, "H");
            // Without the DigerKasalariGorsun right, the filter is replaced, not extended. Only
            // the user group's own kasa is read, by ID, and the IptalFlg condition no longer
            // applies.
            if (!GrubunDigerYetkileri.DigerKasalariGorsun)
                f = new Filtre("ID", FiltreTipleri.Esit, NordeZa.Entity.Bellek.GrupUser.VezneKasa.ID);
            EntityList<VezneKasa> Table = Service.ReadCollection<VezneKasa>(f, false, true);
            Table.Sirala<VezneKasa>(new Siralama<VezneKasa>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            // An empty result only shows a hint about missing rights; the empty list is still
            // returned to the grid.
            if (Table.Count == 0)
            {
                MessageBox.Show("Diğer Kasaları Görme Yetkiniz Olmayabilir.");
            }
            return Table;
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new KasaEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.VezneKasa"; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandBakiyeGoster.Execute += new EventHandler(zCommandBakiyeGoster_Execute);
            zCommandHareketFoyu.Execute += new EventHandler(zCommandHareketFoyu_Execute);
            zCommandHareketler.Execute += new EventHandler(zCommandHareketler_Execute);
            zCommandTransfer.Execute += new EventHandler(zCommandTransfer_Execute);
        }

        void zCommandTransfer_Execute(object sender, EventArgs e)
        {
            // The dialog opens in Insert state with the current row's kasa wrapped in a new
            // ZEntitySource as its source.
            VezneKasa Kasa = zGrid.Current<NordeZa.Entity.Muhasebe.VezneKasa>();
            KasaTransferEditForm f = new KasaTransferEditForm();
            FenromexTools.Araclar.ShowFormDialog(f, this, new ZEntitySource(Kasa), State.Insert);
        }

        void zCommandHareketler_Execute(object sender, EventArgs e)
        {
            VezneKasa Kasa = zGrid.Current<NordeZa.Entity.Muhasebe.VezneKasa>();
            VezneKasaHareketEditForm f = new VezneKasaHareketEditForm();
            FenromexTools.Araclar.ShowFormDialog(f, this, new ZEntitySource(Kasa), State.Insert);
        }

        void zCommandHareketFoyu_Execute(object sender, EventArgs e)
        {
            VezneKasa Kasa = zGrid.Current<NordeZa.Entity.Muhasebe.VezneKasa>();
            // The kasa goes in through Tag, which KasaExtreViewForm reads when Göster runs. The
            // form is opened with ShowForm rather than as a dialog.
            KasaExtreViewForm f = new KasaExtreViewForm{Tag=Kasa};
            FenromexTools.Araclar.ShowForm(f);
        }

        void zCommandBakiyeGoster_Execute(object sender, EventArgs e)
        {
            // The designer creates this column hidden, so the first F6 shows the balances and a
            // second press hides them again.
            zGrid.Columns["BakiyeTutariClm"].Visible = !zGrid.Columns["BakiyeTutariClm"].Visible;
        }

    }
}
