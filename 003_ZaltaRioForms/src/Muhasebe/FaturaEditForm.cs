/*
 * Shows a Fatura entity, its Satirlar and MuhasebeHesaplari lists, and runs three commands on it:
 * prepare, Muhasebelestir and cancel. AfterInitialize attaches the command handlers, and InitForm
 * binds the grids, recomputes totals and sets the command states. KomutlariAyarla reads
 * MuhasebeFlg after each flag-changing command, so the cancel command is enabled only when the
 * flag is "E" and the other two only when it is not.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NordeZa.Entity;
using CoreControls.Forms;
using CoreControls.Controls;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Comm;
using Core.Model;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class FaturaEditForm : EditForm
    {
        public FaturaEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-types the base entity as Fatura; the cast throws if the base holds another type.
        /// </summary>
        public new NordeZa.Entity.Muhasebe.Fatura CurrentEntity
        {
            get { return (NordeZa.Entity.Muhasebe.Fatura)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.ID.ToString(); }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            this.zCommandMuhasebelestir.Execute+=new EventHandler(zCommandMuhasebelestir_Execute);
            this.zCommandMuhasebeyeHazirla.Execute+=new EventHandler(zCommandMuhasebeyeHazirla_Execute);
            this.zCommandMuhasebelestirmeIptal.Execute+=new EventHandler(zCommandMuhasebelestirmeIptal_Execute);
        }

        public override void InitForm()
        {
            base.InitForm();
            // Needs CurrentEntity to be set before InitForm runs, because both grids bind to its
            // lists here.
            this.zListGrid1.SetBingingList(CurrentEntity.Satirlar);
            this.zListGridMuhasebeListesi.SetBingingList(CurrentEntity.MuhasebeHesaplari);
            if (CurrentEntity.MuhasebeFlg == "E")
            {
                this.zCommandMuhasebeyeHazirla.ReadOnly = true;
                this.zCommandMuhasebelestir.ReadOnly = true;
            }
            // Recomputes the totals that the MuhasebeToplam fields show.
            CurrentEntity.MuhasebeToplamlariniHesapla();
            KomutlariAyarla();
        }

        private void KomutlariAyarla()
        {
            if (CurrentEntity.MuhasebeFlg == "E")
            {
                this.zCommandMuhasebelestirmeIptal.ReadOnly = false;
                this.zCommandMuhasebelestir.ReadOnly = true;
                this.zCommandMuhasebeyeHazirla.ReadOnly = true;
            }
            else
            {
                this.zCommandMuhasebelestirmeIptal.ReadOnly = true;
                this.zCommandMuhasebelestir.ReadOnly = false;
                this.zCommandMuhasebeyeHazirla.ReadOnly = false;
            }
        }

        #region KOMUTLAR
        void zCommandMuhasebelestirmeIptal_Execute(object sender, EventArgs e)
        {
            CurrentEntity.MuhasebelestirmeIptal();
            KomutlariAyarla();
        }

        void zCommandMuhasebeyeHazirla_Execute(object sender, EventArgs e)
        {
            // Does not call KomutlariAyarla, so the command states stay as they were.
            CurrentEntity.MuhasebelestirmekIcinHazirla();
        }

        void zCommandMuhasebelestir_Execute(object sender, EventArgs e)
        {
            CurrentEntity.Muhasebelestir(true);
            KomutlariAyarla();
            // Marks the entity UnChanged after posting, so its change tracking no longer reports
            // edits.
            CurrentEntity.Setting().ChangeState = ChangeState.UnChanged;
        }
        #endregion
    }
}
