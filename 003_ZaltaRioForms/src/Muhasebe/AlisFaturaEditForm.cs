/*
 * Shows a purchase invoice's header fields, line items and ledger mapping, and offers three
 * accounting commands. AfterInitialize wires the command handlers, and InitForm binds both grids
 * to the current entity's collections. Both then call KomutlariAyarla, so which commands are
 * usable follows the invoice's MuhasebeFlg.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class AlisFaturaEditForm : CoreControls.Forms.EditForm
    {
        public AlisFaturaEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Typed view of the base entity; the cast throws if the base holds anything other than an
        /// AlisFatura.
        /// </summary>
        public AlisFatura CurrentEntity
        {
            get { return (AlisFatura)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }
        protected override string Caption
        {
            get
            {
                return CurrentEntity.FaturaNo;
            }
        }
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            this.zCommandMuhasebeIptal.Execute += new EventHandler(zCommandMuhasebeIptal_Execute);
            this.zCommandMuhasebelestir.Execute += new EventHandler(zCommandMuhasebelestir_Execute);
            this.zCommandMuhasebeyeHazirla.Execute += new EventHandler(zCommandMuhasebeyeHazirla_Execute);
            KomutlariAyarla();
        }
        /// <summary>
        /// Runs after base.InitForm, so the grids bind to the collections of whichever entity is
        /// current at that point.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.zListGrid1.SetBingingList(this.CurrentEntity.Satirlar);
            this.zListGridMuhasebelestirmeBilgisi.SetBingingList(this.CurrentEntity.MuhasebeMapping);
            KomutlariAyarla();
        }
        /// <summary>
        /// Keeps the commands mutually exclusive: a flag equal to "E" leaves only cancel usable,
        /// while any other value, null included, enables prepare and post and locks cancel.
        /// </summary>
        private void KomutlariAyarla()
        {
            if (object.Equals(CurrentEntity.MuhasebeFlg, "E"))
            {
                this.zCommandMuhasebeIptal.ReadOnly = false;
                this.zCommandMuhasebelestir.ReadOnly = true;
                this.zCommandMuhasebeyeHazirla.ReadOnly = true;
            }
            else
            {
                this.zCommandMuhasebeIptal.ReadOnly = true;
                this.zCommandMuhasebelestir.ReadOnly = false;
                this.zCommandMuhasebeyeHazirla.ReadOnly = false;
            }
        }
        #region Muhasebe

        void zCommandMuhasebeyeHazirla_Execute(object sender, EventArgs e)
        {
            CurrentEntity.MuhasebelestirmekIcinHazirla();
        }
        void zCommandMuhasebelestir_Execute(object sender, EventArgs e)
        {
            CurrentEntity.Muhasebelestir(true);
            KomutlariAyarla();
            // Marks the entity unchanged after posting, so the form reports no pending changes.
            CurrentEntity.Setting().ChangeState = Core.Model.ChangeState.UnChanged;
        }
        void zCommandMuhasebeIptal_Execute(object sender, EventArgs e)
        {
            CurrentEntity.MuhasebelestirmeIptal();
            KomutlariAyarla();
        }
        #endregion

    }
}
