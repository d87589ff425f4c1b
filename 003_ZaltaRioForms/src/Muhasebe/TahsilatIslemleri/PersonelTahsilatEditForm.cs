/*
 * Edits a VezneKasaAlindisi record that the designer binds to zEntitySourceGenel field by field.
 * In insert state, AfterInitialize presets CariMusteriTipi and IslemTipi and focuses the personnel
 * selector. Changing the payment type in the enum combo shows or hides the bank, reference number
 * and due date controls. Picking a bank copies its DovizTipi into the currency selector.
 */
using System;
using System.Data;
using System.Windows.Forms;


using CoreControls.Forms;
using NordeZa;
using Core;
using CoreControls;

using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.ComboBox;

namespace ZaltaRio.Forms.Muhasebe.TahsilatIslemleri
{
    public partial class PersonelTahsilatEditForm : EditForm
    {
        public PersonelTahsilatEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Typed view of the base entity. The getter's cast throws InvalidCastException if the base
        /// holds a non-null entity of another type.
        /// </summary>
        public VezneKasaAlindisi CurrentEntity
        {
            get
            {
                return (VezneKasaAlindisi)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = (Core.Model.BaseEntity)value;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Defaults are set only for new records, so existing records keep their stored values;
            // focus is given in every state.
            if (this.FormState == CoreControls.Forms.State.INSERT)
            {
                this.CurrentEntity.CariMusteriTipi = "P";
                this.CurrentEntity.IslemTipi = NordeZa.MuhasebeTahsilatFisiTipi.Personel;
                this.zSelectedTextBox1.Select();
            }
            this.zSelectedTextBox1.Focus();
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            // Validation runs first so the newly picked value can reach CurrentEntity before
            // TahsilatTipi is read.
            this.Validate(true);

            if (CurrentEntity == null) return;

            // Çek shows bank, reference and due date; KrediKartı shows bank and reference; Senet
            // shows reference and due date; Nakit hides all six controls. Any other value leaves
            // visibility as it was.
            switch (CurrentEntity.TahsilatTipi)
            {
                case NordeZa.MuhasebeTahsilFisiTipi.Çek:
                    this.zLabelBanka.Visible = true;
                    this.zLabelRefNo.Visible = true;
                    this.zLabelVadeTarihi.Visible = true;
                    this.zTextBoxReferansNo.Visible = true;
                    this.zSelectedTextBoxBanka.Visible = true;
                    this.zDateTimeBoxVadeTarihi.Visible = true;
                    break;
                case NordeZa.MuhasebeTahsilFisiTipi.KrediKartı:
                    this.zLabelBanka.Visible = true;
                    this.zLabelRefNo.Visible = true;
                    this.zLabelVadeTarihi.Visible = false;
                    this.zTextBoxReferansNo.Visible = true;
                    this.zSelectedTextBoxBanka.Visible = true;
                    this.zDateTimeBoxVadeTarihi.Visible = false;
                    break;
                case NordeZa.MuhasebeTahsilFisiTipi.Senet:
                    this.zLabelBanka.Visible = false;
                    this.zLabelRefNo.Visible = true;
                    this.zLabelVadeTarihi.Visible = true;
                    this.zTextBoxReferansNo.Visible = true;
                    this.zSelectedTextBoxBanka.Visible = false;
                    this.zDateTimeBoxVadeTarihi.Visible = true;
                    break;
                case NordeZa.MuhasebeTahsilFisiTipi.Nakit:
                    this.zLabelBanka.Visible = false;
                    this.zLabelRefNo.Visible = false;
                    this.zLabelVadeTarihi.Visible = false;
                    this.zTextBoxReferansNo.Visible = false;
                    this.zSelectedTextBoxBanka.Visible = false;
                    this.zDateTimeBoxVadeTarihi.Visible = false;

                    break;

            }
        }

        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e)
        {
            // The cast assumes the selected value is a Banka. An emptied bank also clears the
            // currency, so no stale currency stays behind.
            if (!this.zSelectedTextBoxBanka.IsNull())
            {
                this.zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            }
            else
            {
                this.zSelectedTextBoxParaTipi.SelectedValue = null;
            }
        }
    }
}
