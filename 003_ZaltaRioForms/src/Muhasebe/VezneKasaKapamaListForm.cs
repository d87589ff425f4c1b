/*
 * Lists cash-desk closing records read from the service and leaves the grid read-only by hiding
 * the edit, add, copy-add and delete commands. Its one action command takes the selected rows,
 * calls AyriFisOlarakMuhasebelestir on them, and opens MuhasebelestirmeBilgiListForm with the
 * result. Ekle and Sil throw, so adding and deleting fail here as well.
 */
using System;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using CoreControls.Forms;
using Core.Model;
using CoreControls;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class VezneKasaKapamaListForm : ListForm
    {
        /// <summary>
        /// Replaced by each Listele call and never read elsewhere in this class.
        /// </summary>
        private KasaMuhasebelestirmeList<VezneKasaKapama> liste;

        public VezneKasaKapamaListForm()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {
            // Read on every load, so Yenile lists the closings made since the form opened.
            liste = Service.ReadCollection<KasaMuhasebelestirmeList<VezneKasaKapama>, VezneKasaKapama>(null, null, false, false, null);
            return liste;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // These commands must be hidden after base.AfterInitialize, so the base setup cannot
            // show them again.
            ZCommandDegistir.Visible = false;
            ZCommandEkle.Visible = false;
            zCommandKopyalaEkle.Visible = false;
            ZCommandSil.Visible = false;
            zCommandMuhasebelestir.Execute += zCommandMuhasebelestir_Execute;
        }


        private void zCommandMuhasebelestir_Execute(object sender, EventArgs e)
        {
            // A new list gets only the grid's current rows, not the whole loaded liste, so only
            // the user's selection is processed.
            var currentList = new KasaMuhasebelestirmeList<VezneKasaKapama>();
            foreach (var entity in zGrid.Currents<VezneKasaKapama>())
                currentList.Add(entity);
            // An empty selection stops here with this message, and AyriFisOlarakMuhasebelestir is
            // not reached.
            if (currentList.Count == 0)
                throw new NullException("Lütfen Seçim Yapınız");



            var list = currentList.AyriFisOlarakMuhasebelestir();
            // The result is handed over as DefaultList, and the form opens in Selection style.
            var selectParameters = new SelectParameter
                                       {
                                           DefaultList = list
                                       };
            var form = new MuhasebelestirmeBilgiListForm { SelectParameters = selectParameters, ListFormStyle = ListFormStyle.Selection };
            Araclar.ShowForm(form);
        }


        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.VezneKasaKapama"; }
        }

        public override EditForm EditForm
        {
            get { return new VezneKasaKapamaEditForm(); }
        }

        public override void Sil()
        {
            throw new NullException("Bu Ekrandan Silme İşlemini Gerçekleştiremezsiniz.");
        }
        public override void Ekle()
        {
            throw new NullException("Bu Ekrandan Ekleme İşlemini Gerçekleştiremezsiniz.");
        }

        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {

        }
    }
}
