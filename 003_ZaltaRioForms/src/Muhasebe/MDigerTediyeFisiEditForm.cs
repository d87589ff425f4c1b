/*
 * Edits a payment voucher whose voucher type is forced to Diğer when the record is new.
 * AfterInitialize runs after the base setup. For an existing record it applies field visibility
 * from the stored OdemeTipi. A new record keeps the designer state, with bank, reference number
 * and due date hidden, until the payment-type combo changes. Each combo change re-runs
 * VisibleDegistir. Picking a bank copies that bank's currency into the currency picker.
 */
using System;
using CoreControls.Forms;
using NordeZa;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class MDigerTediyeFisiEditForm : EditForm
    {
        public MDigerTediyeFisiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view, so the base entity must be a TediyeFisi or
        /// the cast throws.
        /// </summary>
        public TediyeFisi CurrentEntity { get { return (TediyeFisi) base.CurrentEntity; } set { base.CurrentEntity = value; } }


        public override void AfterInitialize()
        {
            base.AfterInitialize();
            if(FormState == State.New)
            {
                // Set only for new records; an existing record keeps its stored voucher type.
                CurrentEntity.TediyeFisTipi = MuhasebeTediyeFisiTipi.Diğer;
                zSelectedTextBox1.Select();
            }
            else
                VisibleDegistir();

            zSelectedTextBox1.Focus();
        }


        private void VisibleDegistir()
        {
            // Returns before any visibility change when no entity is bound, leaving the fields as
            // they are.
            if (CurrentEntity == null) return;

            switch (CurrentEntity.OdemeTipi)
            {
                // Cheque and credit card show all three optional fields: bank, reference number
                // and due date.
                case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
                case MuhasebeTediyeFisiOdemeTipi.KrediKartı:    
                    
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;

                // A transfer needs a bank and a reference, but no due date.
                case MuhasebeTediyeFisiOdemeTipi.Havale:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    break;

                // No bank here, but a reference number and a due date.
                case MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
                case MuhasebeTediyeFisiOdemeTipi.Taksitli:

                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;

                // Any other payment type hides all six optional controls, matching the designer
                // defaults.
                default:

                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = false;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = false;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = false;

                    break;
            }

            Validate(true);
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            Validate(true);
            VisibleDegistir();
        }

        private void zSelectedTextBox1_SelectBefore(object sender, BeforeSelectEvent e)
        {
            e.SelectParameter.Tag = true;
        }

        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e)
        {
            // A selected bank's SelectedValue is cast to Banka for its DovizTipi; clearing the
            // bank also clears the currency.
            if (!zSelectedTextBoxBanka.IsNull())
                zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else
                zSelectedTextBoxParaTipi.SelectedValue = null;
        }
    }
}
