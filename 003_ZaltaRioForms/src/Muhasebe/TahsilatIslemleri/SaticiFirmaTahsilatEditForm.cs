/*
 * Edits a collection record for a vendor firm, exposed as a VezneKasaAlindisi through the typed
 * CurrentEntity property. When the form opens for a new record, AfterInitialize fills fixed
 * defaults and moves focus to the vendor firm selector. Changing the payment type shows or hides
 * the bank, reference number and due date inputs with their labels. Picking a bank copies that
 * bank's currency into the currency selector.
 */
using CoreControls.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using NordeZa;
using Core.Model;
using CoreControls;
using Core;
using NordeZa.Entity;
using CoreControls.Forms;
using Core;
using CoreControls.Controls;
using Core.Model;
using NordeZa;
using NordeZa.Entity;

namespace ZaltaRio.Forms.Muhasebe.TahsilatIslemleri
{
    public partial class SaticiFirmaTahsilatEditForm : EditForm
    {
        public SaticiFirmaTahsilatEditForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Casts base.CurrentEntity on each get; a null entity comes back as null, and an entity of
        /// any other type makes the cast throw.
        /// </summary>
        public new VezneKasaAlindisi CurrentEntity
        {
            get
            {
                return ((VezneKasaAlindisi)base.CurrentEntity);
            }
            set
            {
                base.CurrentEntity = value;
            }
        }


        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Only new records get these defaults, so editing an existing record keeps its stored
            // customer type and transaction type.
            if (FormState == State.New)
            {
                CurrentEntity.CariMusteriTipi = "S";
                CurrentEntity.IslemTipi = MuhasebeTahsilatFisiTipi.SaticiFirma;
                zSelectedTextBox1.Select();
            }

            zSelectedTextBox1.Focus();
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            Validate(true);
            if (CurrentEntity == null)
                return;

            // Each listed case sets all six controls, so the result does not depend on the
            // previous selection. For Havale, the reference number and due date are shown and the
            // bank is hidden. Any other value falls to default and leaves visibility as it was.
            switch (CurrentEntity.TahsilatTipi)
            {
                case MuhasebeTahsilFisiTipi.Çek:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;

                case MuhasebeTahsilFisiTipi.KrediKartı:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    break;

                case MuhasebeTahsilFisiTipi.Havale:
                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;
                case MuhasebeTahsilFisiTipi.Nakit:
                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = false;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = false;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    break;
                default:
                    break;
            }
        }

        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e)
        {
            // Clearing the bank also clears the currency. A selected value that is not a Banka
            // makes the cast throw.
            if (!zSelectedTextBoxBanka.IsNull())
                zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else
                zSelectedTextBoxParaTipi.SelectedValue = null;
        }

        private void SaticiFirmaTahsilatEditForm_Load(object sender, EventArgs e)
        {

        }
    }
}
