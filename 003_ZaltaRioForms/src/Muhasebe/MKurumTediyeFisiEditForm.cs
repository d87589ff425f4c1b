/*
 * Edit form for a TediyeFisi payment slip whose fields are bound to the designer's
 * zEntitySourceGenel. When the form is shown, a new slip is given the AnlaşmalıKurum slip type,
 * while an existing slip has its optional fields shown or hidden by VisibleDegistir. A slip
 * already flagged "E" opens read-only. The payment type combo re-runs VisibleDegistir on each
 * change. The cancel command flags the slip and saves it, and picking a bank copies that bank's
 * currency into the currency field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NordeZa;
using NordeZa.Entity;
using CoreControls.Controls.Comm;
using CoreControls.Forms;
using CoreControls.Controls.ComboBox;
using NordeZa.Entity.Muhasebe;
using ZaltaRio.Forms.Fenromex;
using ZaltaRio.Forms.Muhasebe.Tanimlama;
using ZaltaRio.Forms.Fenromex.Tanimlama;
using ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa;
using static ZaltaRio.FenromexTools;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class MKurumTediyeFisiEditForm : EditForm
    {
        public MKurumTediyeFisiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in OnShown, so it must be set before the form is shown; setting it later does
        /// not hide the payment type combo or its label.
        /// </summary>
        private bool _sadeceCekGirisi;
        /// <summary>
        /// Sadece çek girilmesini istiyorsak True girilmeli
        /// </summary>
        public bool SadeceCekGirisi
        {
            get { return _sadeceCekGirisi; }
            set { _sadeceCekGirisi = value; }
        }

        /// <summary>
        /// Hides the base property with a cast, so a base entity that is not a TediyeFisi throws
        /// InvalidCastException here, while null passes through as null.
        /// </summary>
        public new TediyeFisi CurrentEntity
        {
            get
            {
                return (TediyeFisi)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // New slips skip VisibleDegistir and keep the designer defaults, where the bank,
            // reference, due date and cheque date fields start hidden until a payment type is
            // chosen.
            if (this.FormState == State.New)
            {
                this.CurrentEntity.TediyeFisTipi = MuhasebeTediyeFisiTipi.AnlaşmalıKurum;
                zSelectedTextBox2.Select();
            }
            else
                VisibleDegistir();

            if (SadeceCekGirisi)
            {
                zEnumComboBox1.Visible = false;
                zLabel2.Visible = false;
            }

            zSelectedTextBox2.Focus();

            // "E" is the value the cancel command writes, so a cancelled slip can only be viewed.
            if (CurrentEntity.IptalFlg == "E")
                FormState = State.ReadOnly;

            zCommandIptalEt.Execute += new EventHandler(zCommandIptalEt_Execute);
            // The cancel command stays disabled for unsaved and read-only slips, so only a saved
            // slip that is not cancelled can be cancelled.
            if (FormState == State.New || FormState == State.ReadOnly)
                zCommandIptalEt.ReadOnly = true;
        }



        void zCommandIptalEt_Execute(object sender, EventArgs e)
        {
            // Only a Yes answer proceeds. If Kaydet throws, IptalFlg is reset to "H" so the
            // in-memory slip is not left marked as cancelled, and the exception is then rethrown
            // to the caller.
            DialogResult cevap = Araclar.ShowMessageSoru("Seçili Kayıt İptal Edilecek Devam Etmek İstiyormusunuz?");
            if (cevap == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    CurrentEntity.IptalFlg = "E";
                    Kaydet();
                    Close();
                }
                catch (Exception ex)
                {
                    CurrentEntity.IptalFlg = "H";
                    Araclar.ShowMessage("Hatalardan Dolayı İptal İşlemi Gerçekleşmesi.");
                    throw ex;
                }
            }
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            // Runs before VisibleDegistir, which reads CurrentEntity.OdemeTipi rather than the
            // combo's own value.
            this.Validate(true);
            VisibleDegistir();
        }

        /// <summary>
        /// Both cheque types show every optional field. EFT shows bank and reference only. Credit
        /// card and Firma_Senedi show reference and due date. Any other type hides them all.
        /// </summary>
        private void VisibleDegistir()
        {
            if (CurrentEntity == null) return;

            switch (CurrentEntity.OdemeTipi)
            {
                case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
                case MuhasebeTediyeFisiOdemeTipi.Müşteri_Çeki:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    zDateTimeBoxCekOdemeTarihi.Visible = true;
                    zLabelCekOdemeTarihi.Visible = true;
                    break;
                case MuhasebeTediyeFisiOdemeTipi.EFT:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    zDateTimeBoxCekOdemeTarihi.Visible = false;
                    zLabelCekOdemeTarihi.Visible = false;
                    break;
                case MuhasebeTediyeFisiOdemeTipi.KrediKartı:
                case MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = true;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = true;
                    zDateTimeBoxCekOdemeTarihi.Visible = false;
                    zLabelCekOdemeTarihi.Visible = false;
                    break;
                default:
                    zLabelBanka.Visible = false;
                    zLabelRefNo.Visible = false;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = false;
                    zSelectedTextBoxBanka.Visible = false;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    zDateTimeBoxCekOdemeTarihi.Visible = false;
                    zLabelCekOdemeTarihi.Visible = false;
                    break;
            }

            this.Validate(true);
        }

        /// <summary>
        /// Selecting a bank sets the currency to that bank's DovizTipi, and clearing the bank
        /// clears the currency.
        /// </summary>
        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e)
        {
            if (!zSelectedTextBoxBanka.IsNull())
                this.zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else
                this.zSelectedTextBoxParaTipi.SelectedValue = null;
        }

    }
}
