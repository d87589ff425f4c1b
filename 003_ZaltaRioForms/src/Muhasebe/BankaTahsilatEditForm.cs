/*
 * Edit form for a bank collection bound to a VezneKasaAlindisi entity. On add it presets the
 * entity's type fields and focuses the bank picker; picking a bank copies its currency into the
 * currency picker.
 */
namespace ZaltaRio.Forms.Muhasebe {
    using System;
    using NordeZa;
    using NordeZa.Entity.Muhasebe;
    using Core.Model;
    using CoreControls.Controls;

    public partial class BankaTahsilatEditForm : CoreControls.Forms.EditForm {

        public BankaTahsilatEditForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the base entity, so it throws if the base holds another type.
        /// </summary>
        public VezneKasaAlindisi CurrentEntity {
            get { return (VezneKasaAlindisi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }
        public override void AfterInitialize() {
            base.AfterInitialize();
            // Defaults apply only to new records; editing keeps stored values.
            if (this.FormState == CoreControls.Forms.State.ADD) {
                CurrentEntity.CariMusteriTipi = "B";
                CurrentEntity.IslemTipi = MuhasebeTahsilatFisiTipi.Banka;
                CurrentEntity.TahsilatTipi = MuhasebeTahsilFisiTipi.Nakit;
                this.zSelectedTextBoxBanka.Select();
            }
            // Runs in every form state, so the bank field also gets focus on edit.
            zSelectedTextBoxBanka.Focus();
        }


        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e) {
            // A chosen bank's DovizTipi becomes the currency; an empty bank clears it.
            if (!zSelectedTextBoxBanka.IsNull())
                zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else
                zSelectedTextBoxParaTipi.SelectedValue = null;
        }


    }
}
