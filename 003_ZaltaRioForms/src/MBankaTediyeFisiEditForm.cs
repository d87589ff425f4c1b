/*
 * Edit form for a bank-type TediyeFisi, whose controls are bound to the entity through the
 * designer's entity source. When shown, a new record is stamped as a bank slip. An existing record
 * instead gets its optional fields shown or hidden from its stored OdemeTipi. Changing the payment
 * type validates, then re-applies that visibility. Picking the paying bank fills the currency
 * selector from that bank.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms
{
    public partial class MBankaTediyeFisiEditForm : EditForm
    {
        public MBankaTediyeFisiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view. The cast throws if the base holds any other
        /// entity type.
        /// </summary>
        public new NordeZa.Entity.Muhasebe.TediyeFisi CurrentEntity
        {
            get { return (NordeZa.Entity.Muhasebe.TediyeFisi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // In Add state, VisibleDegistir is not called, so the bank, reference and due-date
            // fields keep their designer default of hidden.
            if (FormState == CoreControls.Forms.State.Add)
            {
                CurrentEntity.TediyeFisTipi = NordeZa.MuhasebeTediyeFisiTipi.Banka;
                zSelectedTextBox1.Select();
            }
            else
            {
                VisibleDegistir();
            }

            zSelectedTextBox1.Focus();
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            // Validation runs before VisibleDegistir, because that method switches on
            // CurrentEntity.OdemeTipi rather than on the combo box.
            Validate(true);
            VisibleDegistir();
        }

        private void VisibleDegistir()
        {
            if(CurrentEntity == null)
            {
                return;
            }
            // Labels and editors toggle in pairs. For example, Tahvil shows bank and reference
            // number but hides due date, while credit-card types show reference and due date
            // without bank.
            switch (CurrentEntity.OdemeTipi)
            {
                case NordeZa.MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
                case NordeZa.MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
                    zLabelBanka.Visible = zLabelRefNo.Visible = zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = zSelectedTextBoxBanka.Visible = zDateTimeBoxVadeTarihi.Visible = true;
                    break;

                case NordeZa.MuhasebeTediyeFisiOdemeTipi.Tahvil:
                    zLabelBanka.Visible = zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    break;

                case NordeZa.MuhasebeTediyeFisiOdemeTipi.KrediKartı:
                case NordeZa.MuhasebeTediyeFisiOdemeTipi.PeşinKrediKartı:
                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;

                default:
                    zLabelBanka.Visible = zLabelRefNo.Visible = zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = zSelectedTextBoxBanka.Visible = zDateTimeBoxVadeTarihi.Visible = false;
                        break;
            }
            Validate(true);
        }

        private void zSelectedTextBox1_SelectedAfter(object sender, EventArgs e)
        {
            // A chosen bank's DovizTipi becomes the currency selection; clearing the bank clears
            // the currency.
            if (zSelectedTextBox1.IsNull() == false)
                zSelectedTextBoxParaTipi.SelectedValue = (zSelectedTextBox1.SelectedValue as NordeZa.Entity.Muhasebe.Banka).DovizTipi;
            else
                zSelectedTextBoxParaTipi.SelectedValue = null;
        }
    }
}
