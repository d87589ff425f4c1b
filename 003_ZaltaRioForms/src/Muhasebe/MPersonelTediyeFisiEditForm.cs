/*
 * Edits a payment voucher (TediyeFisi) made out to a staff member. The designer binds each field
 * to the entity through zEntitySourceGenel. The visibility of the bank, reference number and
 * due-date fields follows the payment type: VisibleDegistir sets it on load for existing records
 * and again whenever the payment type changes. Choosing a bank copies that bank's currency into
 * the currency picker.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Core;
using Core.Model;
using CoreControls.Controls;
using CoreControls.Forms;
using NordeZa;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class MPersonelTediyeFisiEditForm : EditForm
    {
        #region Constructors

        public MPersonelTediyeFisiEditForm()
        {
            InitializeComponent();
            
        }

        public TediyeFisi CurrentEntity
        {
            // The cast throws if the base entity is not a TediyeFisi.
            get { return (TediyeFisi) base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        private bool sadeceCekGirisi;

        public bool SadeceCekGirisi
        {
            get { return sadeceCekGirisi; }
            set { sadeceCekGirisi = value; }
        }
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // For new records VisibleDegistir is not called, so the designer's defaults stay in
            // place (bank, reference number and due date hidden) until the payment type changes.
            if (FormState == State.New)
            {
                 CurrentEntity.TediyeFisTipi = MuhasebeTediyeFisiTipi.Personel;
                if (CurrentEntity.Personel.IsNull)
                {
                    zSelectedTextBox1.Select();
                }
            }
            else
            {
                VisibleDegistir();
            }
            // SadeceCekGirisi has to be set before AfterInitialize runs. Hiding the combo leaves
            // the payment type at whatever value the entity already holds.
            if(sadeceCekGirisi)
            {
                zEnumComboBox1.Visible = false;
                zLabel2.Visible = false;
            }

            zSelectedTextBox1.Focus();
        }

        /// <summary>
        /// Maps the payment type to field visibility. For example, Demirbas shows bank and
        /// reference number but hides the due date, and Firma_Çeki shows reference number and due
        /// date without the bank. Any other type hides all six controls.
        /// </summary>
        private void VisibleDegistir()
        {
            if (CurrentEntity == null)
                return;
            switch (CurrentEntity.OdemeTipi)
            {
                case MuhasebeTediyeFisiOdemeTipi.Havale:
                case MuhasebeTediyeFisiOdemeTipi.KrediKartı:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;
                case MuhasebeTediyeFisiOdemeTipi.Demirbas:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    break;
                case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
                case MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    break;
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

        /// <summary>
        /// Validate runs once here and again at the end of VisibleDegistir.
        /// </summary>
        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            Validate(true);
            VisibleDegistir();
        }

        #endregion

        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e)
        {
            // When a bank is chosen, its DovizTipi becomes the currency. Clearing the bank clears
            // the currency as well.
            if (!zSelectedTextBoxBanka.IsNull())
            {
                zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            }
            else
            {
                zSelectedTextBoxParaTipi.SelectedValue = null;
            }
        }
    }
}
