/*
 * Shows a cash-desk closing record with its payment slips, receipts and two posting maps in
 * read-only grids, and offers three posting commands. AfterInitialize hooks the commands, sets
 * which of them are usable from MuhasebeFlg, and binds each grid to a collection of the current
 * entity. The post and cancel handlers call the entity and then re-run MuhasebeKomutlariniAyarla
 * so the commands follow the updated flag.
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class VezneKasaKapamaEditForm : EditForm
    {
        public VezneKasaKapamaEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed cast, so a base entity of another type throws
        /// InvalidCastException here.
        /// </summary>
        public new VezneKasaKapama CurrentEntity
        {
            get { return (VezneKasaKapama)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.ID.ToString(); }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            
            this.zCommandMuhasebeIptalEt.Execute += this.zCommandMuhasebeIptalEt_Execute;
            this.zCommandMuhasebelestir.Execute += this.zCommandMuhasebelestir_Execute;
            this.zCommandMuhasebeyeHazirla.Execute += this.zCommandMuhasebeyeHazirla_Execute;


            // Runs before the grids are bound, but still needs CurrentEntity to be set because it
            // reads MuhasebeFlg.
            MuhasebeKomutlariniAyarla();


            zListGridTediyeFisleri.SetBingingList(CurrentEntity.TediyeFisleri);
            zListGridVezneAlindilari.SetBingingList(CurrentEntity.VezneAlindilari);

            zListGridMuhasebeTediyeFisleri.SetBingingList(CurrentEntity.MuhasebeTediyeMap);
            zListGridMuhasebeVezneAlindi.SetBingingList(CurrentEntity.MuhasebeTahsilMap);
        }


        private void MuhasebeKomutlariniAyarla()
        {
            // Only the exact value "E" counts as posted and leaves just the cancel command usable;
            // any other value, null included, enables prepare and post instead.
            if (CurrentEntity.MuhasebeFlg == "E")
            {
                this.zCommandMuhasebelestir.ReadOnly = true;
                this.zCommandMuhasebeyeHazirla.ReadOnly = true;
                this.zCommandMuhasebeIptalEt.ReadOnly = false;
            }
            else
            {
                this.zCommandMuhasebelestir.ReadOnly = false;
                this.zCommandMuhasebeyeHazirla.ReadOnly = false;
                this.zCommandMuhasebeIptalEt.ReadOnly = true;
            }
        }


        private void zCommandMuhasebeyeHazirla_Execute(object sender, System.EventArgs e)
        {
            // Command states are not re-evaluated after this call.
            CurrentEntity.MuhasebelestirmekIcinHazirla();
        }

        private void zCommandMuhasebelestir_Execute(object sender, System.EventArgs e)
        {
            CurrentEntity.Muhasebelestir(true);
            // Re-reads MuhasebeFlg so the commands reflect whatever Muhasebelestir set.
            MuhasebeKomutlariniAyarla();

            // Posting has already stored the entity, so it is marked unchanged.
            CurrentEntity.Setting().ChangeState = Core.Model.ChangeState.UnChanged;
        }

        private void zCommandMuhasebeIptalEt_Execute(object sender, System.EventArgs e)
        {
            CurrentEntity.MuhasebelestirmeIptal();
            // Re-evaluated after cancelling, so prepare and post become usable again once the flag
            // is no longer "E".
            MuhasebeKomutlariniAyarla();
        }

    }
}
