/*
 * Edits a VezneKasaAlindisi receipt through the bound controls. New records get fixed type
 * defaults when the form initialises. Changing the payment type shows or hides the bank, reference
 * and due-date fields. Picking a bank copies that bank's currency into the currency selector.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Forms;
using System.Data.OleDb;
using NordeZa.Entity.Muhasebe;
using NordeZa;
using CoreControls.Controls.ComboBox;


namespace ZaltaRio.Forms.Muhasebe.TahsilatIslemleri
{
    public partial class DigerTahsilatEditForm : EditForm
    {
        public DigerTahsilatEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed cast, so the cast throws if the base entity is of
        /// another type.
        /// </summary>
        public new VezneKasaAlindisi CurrentEntity
        {
            get { return (VezneKasaAlindisi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        private void zSelectedTextBox1_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // Sets Tag to true on the selection request each time the account-plan lookup starts.
            e.SelectParameter.Tag = true;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Defaults apply only to new records, so edited receipts keep their stored customer
            // and transaction types.
            if (FormState == State.New)
            {
                CurrentEntity.CariMusteriTipi = "D";
                CurrentEntity.IslemTipi = MuhasebeTahsilatFisiTipi.Diğer;

                zSelectedTextBox1.Select();
            }

            // Focus runs in every state, so the account-plan field gets focus for edited records
            // as well.
            zSelectedTextBox1.Focus();
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            // Validates first, so that TahsilatTipi is read after the combo's new value has been
            // committed to the entity.
            Validate(true);

            if (CurrentEntity == null)
                return;

            // EFT shows bank, reference and due date. KrediKartı shows bank and reference only.
            // Senet shows reference and due date without bank. Nakit hides all six. Any other
            // value leaves the previous visibility unchanged.
            switch (CurrentEntity.TahsilatTipi)
            {
                case MuhasebeTahsilFisiTipi.EFT:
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

                case MuhasebeTahsilFisiTipi.Senet:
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

        private void zSelectedTextBoxBanka_SelectingAfter(object sender, AfterSelectEvent e)
        {
            if (!zSelectedTextBoxBanka.IsNull())
                zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else
                zSelectedTextBoxParaTipi.SelectedValue = null;
        }

        /// <summary>
        /// Fills the currency selector with the selected bank's DovizTipi, or clears it when the
        /// bank field is emptied.
        /// </summary>
        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e)
        {
            if (!zSelectedTextBoxBanka.IsNull())
                zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else
                zSelectedTextBoxParaTipi.SelectedValue = null;
        }
    }
}
