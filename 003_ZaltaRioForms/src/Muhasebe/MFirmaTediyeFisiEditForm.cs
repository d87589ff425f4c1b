/*
 * Edits a TediyeFisi record through controls that bind to entity fields by FieldName on
 * zEntitySourceGenel. When the form is shown, a new record gets TediyeFisTipi set to Firma and the
 * company picker takes focus, while an existing record has its payment-detail fields shown or
 * hidden to match OdemeTipi. A record whose IptalFlg is "E" opens read-only. Changing the
 * payment-type combo re-runs the same visibility switch. The cancel command marks the record,
 * saves it through Kaydet and closes the form. Picking a bank copies that bank's currency into
 * ParaTipi.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using Core;
using NordeZa;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.ComboBox;

namespace ZaltaRio.Forms.Muhasebe {
    public class MFirmaTediyeFisiEditForm : EditForm {

        private System.ComponentModel.IContainer components;

        #region Constructors

        public MFirmaTediyeFisiEditForm() {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read only in OnShown, so it must be set before the form is shown; setting it later has
        /// no effect on the current display.
        /// </summary>
        private Boolean sadeceCekGirisi = false;

        /// <summary>
        /// Casts the base entity, so an entity of any other type assigned to the base makes this
        /// getter throw InvalidCastException.
        /// </summary>
        public  TediyeFisi CurrentEntity {
            get { return (TediyeFisi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Sadece cek girisi secenegini gosterir
        /// </summary>
        public Boolean SadeceCekGirisi {
            get { return sadeceCekGirisi; }
            set { sadeceCekGirisi = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Calls base.OnShown first, and all steps below read CurrentEntity and FormState after it.
        /// Form.Shown fires only on the first display, so the cancel handler is attached once per
        /// form instance.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);

            // A new record skips VisibleDegistir, so the bank, reference and date fields keep
            // their designer-hidden state until the payment-type combo raises SelectedChange.
            if (FormState == State.NEW) {
                CurrentEntity.TediyeFisTipi = MuhasebeTediyeFisiTipi.Firma;
                zSelectedTextBox1.Select();
            } else {
                this.VisibleDegistir();
            }

            // Sadece cek girisi ise enumcombox combosu gosterme
            if (sadeceCekGirisi) {
                zEnumComboBox1.Visible = false;
                zLabel2.Visible = false;
            }
            this.zSelectedTextBox1.Focus();

            // Runs after the NEW branch, so a cancelled record still gets its visibility set
            // before it becomes read-only. A null flag simply does not match "E".
            if (this.CurrentEntity.IptalFlg == "E") this.FormState = State.READONLY;

            this.zCommandIptalEt.Execute += zCommandIptalEt_Execute;

            // Cancelling is disabled for unsaved new records and for read-only ones, including
            // records already cancelled.
            if (this.FormState == State.NEW || this.FormState == State.READONLY)
                this.zCommandIptalEt.ReadOnly = true;
        }

        /// <summary>
        /// Runs only if the user answers Yes. If Kaydet or Close throws, IptalFlg is set back to
        /// "H" so the entity in memory does not stay marked as cancelled, a message is shown, and
        /// the exception propagates to the caller.
        /// </summary>
        private void zCommandIptalEt_Execute(object sender, EventArgs e) {
            if (FenromexTools.Araclar.ShowMessageSoru("Seçili Kayıt İptal Edilecek Devam Etmek İstiyormusunuz?") == DialogResult.Yes) {
                try {
                    this.CurrentEntity.IptalFlg = "E";

                    this.Kaydet();
                    this.Close();
                } catch (Exception ex) {
                    this.CurrentEntity.IptalFlg = "H";
                    FenromexTools.Araclar.ShowMessage("Hatalardan Dolayı İptal İşlemi Gerçekleşmesi.");
                    
                    throw ex;
                }
            }
        } 

        /// <summary>
        /// Validates before VisibleDegistir reads CurrentEntity.OdemeTipi, so the switch works from
        /// the value just chosen in the combo.
        /// </summary>
        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e) {
            this.Validate(true);
            this.VisibleDegistir();
        }

        /// <summary>
        /// Sets the visibility of eight controls from OdemeTipi and does nothing when there is no
        /// entity. The cheque types show all eight. Havale shows the bank and the reference but
        /// hides both dates. The bill types show only the reference and due-date pairs. Any other
        /// value hides all eight.
        /// </summary>
        private void VisibleDegistir() {
            if (CurrentEntity == null) return;

            switch (this.CurrentEntity.OdemeTipi) {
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
                case MuhasebeTediyeFisiOdemeTipi.Havale:
                    zLabelBanka.Visible = true;
                    zLabelRefNo.Visible = true;
                    zLabelVadeTarihi.Visible = false;
                    zTextBoxReferansNo.Visible = true;
                    zSelectedTextBoxBanka.Visible = true;
                    zDateTimeBoxVadeTarihi.Visible = false;
                    zDateTimeBoxCekOdemeTarihi.Visible = false;
                    zLabelCekOdemeTarihi.Visible = false;
                    break;
                case MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
                case MuhasebeTediyeFisiOdemeTipi.Müşteri_Senedi:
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

            // Validates again after the switch, because controls that were just shown or hidden
            // can change what gets validated.
            this.Validate(true);
        }

        private void zSelectedTextBoxBanka_SelectedAfter(object sender, EventArgs e) {
            // When a bank is selected, its DovizTipi becomes ParaTipi; for example, choosing a
            // bank whose currency is USD sets ParaTipi to USD. Clearing the bank clears ParaTipi.
            // The selected value must be a Banka or the cast throws.
            if (!zSelectedTextBoxBanka.IsNull()) zSelectedTextBoxParaTipi.SelectedValue = ((Banka)zSelectedTextBoxBanka.SelectedValue).DovizTipi;
            else zSelectedTextBoxParaTipi.SelectedValue = null;
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabelRefNo;
        private CoreControls.Controls.ZLabel zLabelBanka;
        private CoreControls.Controls.ZLabel zLabel6;
        /// <summary>
        /// Bound to OdemeTipi. Its SelectedChange event drives VisibleDegistir. It is hidden
        /// together with zLabel2 when SadeceCekGirisi is true.
        /// </summary>
        private ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZTextBox zTextBoxReferansNo;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxBanka;
        private CoreControls.Controls.Comm.ZCommand zCommandYazdir;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBoxVadeTarihi;
        private CoreControls.Controls.ZLabel zLabelVadeTarihi;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZLabel zLabel4;
        /// <summary>
        /// Filled automatically from the chosen bank's currency, and it can also be picked directly
        /// through ParaTipiListForm.
        /// </summary>
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxParaTipi;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBoxCekOdemeTarihi;
        private CoreControls.Controls.ZLabel zLabelCekOdemeTarihi;
        /// <summary>
        /// Added to zKomutlarGenel in InitializeComponent, while its Execute handler is attached in
        /// OnShown.
        /// </summary>
        private CoreControls.Controls.Comm.ZCommand zCommandIptalEt;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxVezneKasa;
        private CoreControls.Controls.ZLabel zLabel11;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabelRefNo = new CoreControls.Controls.ZLabel();
            this.zLabelBanka = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zTextBoxReferansNo = new CoreControls.Controls.ZTextBox();
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zDateTimeBoxVadeTarihi = new CoreControls.Controls.ZDateTimeBox();
            this.zLabelVadeTarihi = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxParaTipi = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBoxBanka = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zDateTimeBoxCekOdemeTarihi = new CoreControls.Controls.ZDateTimeBox();
            this.zLabelCekOdemeTarihi = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zCommandIptalEt = new CoreControls.Controls.Comm.ZCommand();
            this.zSelectedTextBoxVezneKasa = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandIptalEt);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(22, 54);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 10;
            this.zLabel1.Text = "Firma";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(22, 127);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(93, 13);
            this.zLabel2.TabIndex = 13;
            this.zLabel2.Text = "Ödeme Tipi";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(22, 150);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(93, 13);
            this.zLabel3.TabIndex = 14;
            this.zLabel3.Text = "Tutar (TL)";
            // 
            // zLabelRefNo
            // 
            this.zLabelRefNo.AutoSize = false;
            this.zLabelRefNo.Location = new System.Drawing.Point(22, 229);
            this.zLabelRefNo.Name = "zLabelRefNo";
            this.zLabelRefNo.Size = new System.Drawing.Size(93, 13);
            this.zLabelRefNo.TabIndex = 15;
            this.zLabelRefNo.Text = "Referans No";
            this.zLabelRefNo.Visible = false;
            // 
            // zLabelBanka
            // 
            this.zLabelBanka.AutoSize = false;
            this.zLabelBanka.Location = new System.Drawing.Point(22, 252);
            this.zLabelBanka.Name = "zLabelBanka";
            this.zLabelBanka.Size = new System.Drawing.Size(93, 13);
            this.zLabelBanka.TabIndex = 16;
            this.zLabelBanka.Text = "Banka";
            this.zLabelBanka.Visible = false;
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(22, 291);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(93, 13);
            this.zLabel6.TabIndex = 18;
            this.zLabel6.Text = "Açıklama";
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.MuhasebeTediyeFisiOdemeTipi";
            this.zEnumComboBox1.FieldName = "OdemeTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(118, 116);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(150, 23);
            this.zEnumComboBox1.TabIndex = 4;
            this.zEnumComboBox1.SelectedChange += new System.EventHandler(this.zEnumComboBox1_SelectedChange);
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "NakitTutar";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(118, 144);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 5;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zTextBoxReferansNo
            // 
            this.zTextBoxReferansNo.DataSource = this.zEntitySourceGenel;
            this.zTextBoxReferansNo.FieldName = "ReferansNo";
            this.zTextBoxReferansNo.Location = new System.Drawing.Point(118, 222);
            this.zTextBoxReferansNo.Name = "zTextBoxReferansNo";
            this.zTextBoxReferansNo.Size = new System.Drawing.Size(248, 19);
            this.zTextBoxReferansNo.TabIndex = 8;
            this.zTextBoxReferansNo.Visible = false;
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "Aciklama";
            this.zRichTextBox1.FormatliYazi = false;
            this.zRichTextBox1.Location = new System.Drawing.Point(118, 291);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.ShowToolBar = false;
            this.zRichTextBox1.Size = new System.Drawing.Size(446, 125);
            this.zRichTextBox1.TabIndex = 11;
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Yazdır";
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(22, 96);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(44, 13);
            this.zLabel7.TabIndex = 12;
            this.zLabel7.Text = "Tarih";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(118, 92);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 3;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.DATE;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zDateTimeBoxVadeTarihi
            // 
            this.zDateTimeBoxVadeTarihi.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBoxVadeTarihi.FieldName = "VadeTarihi";
            this.zDateTimeBoxVadeTarihi.Location = new System.Drawing.Point(118, 269);
            this.zDateTimeBoxVadeTarihi.Name = "zDateTimeBoxVadeTarihi";
            this.zDateTimeBoxVadeTarihi.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBoxVadeTarihi.TabIndex = 10;
            this.zDateTimeBoxVadeTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.DATE_WITHOUT_TIME;
            this.zDateTimeBoxVadeTarihi.Value = new System.DateTime(((long)(0)));
            this.zDateTimeBoxVadeTarihi.Visible = false;
            // 
            // zLabelVadeTarihi
            // 
            this.zLabelVadeTarihi.AutoSize = false;
            this.zLabelVadeTarihi.Location = new System.Drawing.Point(22, 273);
            this.zLabelVadeTarihi.Name = "zLabelVadeTarihi";
            this.zLabelVadeTarihi.Size = new System.Drawing.Size(76, 13);
            this.zLabelVadeTarihi.TabIndex = 17;
            this.zLabelVadeTarihi.Text = "Vade Tarihi";
            this.zLabelVadeTarihi.Visible = false;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "SeriNo";
            this.zTextBox2.Location = new System.Drawing.Point(118, 70);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(32, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(22, 76);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(93, 13);
            this.zLabel9.TabIndex = 11;
            this.zLabel9.Text = "Seri/Sıra No";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "SiraNo";
            this.zTextBox3.Location = new System.Drawing.Point(153, 70);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(72, 19);
            this.zTextBox3.TabIndex = 2;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = false;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "DovizTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(118, 194);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox3.TabIndex = 7;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(22, 198);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(93, 13);
            this.zLabel5.TabIndex = 45;
            this.zLabel5.Text = "Döviz Tutarı";
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = false;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "KurTutari";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(118, 169);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 5;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 5;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox2.TabIndex = 6;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(22, 173);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(93, 13);
            this.zLabel4.TabIndex = 44;
            this.zLabel4.Text = "Döviz Kuru";
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(277, 171);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(57, 13);
            this.zLabel8.TabIndex = 47;
            this.zLabel8.Text = "Para Tipi";
            // 
            // zSelectedTextBoxParaTipi
            // 
            this.zSelectedTextBoxParaTipi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxParaTipi.DisplayField = "Adi";
            this.zSelectedTextBoxParaTipi.FieldName = "ParaTipi";
            this.zSelectedTextBoxParaTipi.Location = new System.Drawing.Point(340, 166);
            this.zSelectedTextBoxParaTipi.Name = "zSelectedTextBoxParaTipi";
            this.zSelectedTextBoxParaTipi.NullText = "<Boş>";
            this.zSelectedTextBoxParaTipi.SearchProperty = "Adi,Kodu";
            this.zSelectedTextBoxParaTipi.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.ParaTipiListForm";
            this.zSelectedTextBoxParaTipi.Size = new System.Drawing.Size(140, 20);
            this.zSelectedTextBoxParaTipi.TabIndex = 46;
            // 
            // zSelectedTextBoxBanka
            // 
            this.zSelectedTextBoxBanka.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxBanka.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxBanka.FieldName = "Banka";
            this.zSelectedTextBoxBanka.Location = new System.Drawing.Point(118, 245);
            this.zSelectedTextBoxBanka.Name = "zSelectedTextBoxBanka";
            this.zSelectedTextBoxBanka.NullText = "<Boş>";
            this.zSelectedTextBoxBanka.SearchProperty = "Adi";
            this.zSelectedTextBoxBanka.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
            this.zSelectedTextBoxBanka.Size = new System.Drawing.Size(446, 20);
            this.zSelectedTextBoxBanka.TabIndex = 9;
            this.zSelectedTextBoxBanka.Visible = false;
            this.zSelectedTextBoxBanka.SelectedAfter += new System.EventHandler(this.zSelectedTextBoxBanka_SelectedAfter);
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "CariHesap";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(118, 47);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(446, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zDateTimeBoxCekOdemeTarihi
            // 
            this.zDateTimeBoxCekOdemeTarihi.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBoxCekOdemeTarihi.FieldName = "CekOdemeTarihi";
            this.zDateTimeBoxCekOdemeTarihi.Location = new System.Drawing.Point(118, 422);
            this.zDateTimeBoxCekOdemeTarihi.Name = "zDateTimeBoxCekOdemeTarihi";
            this.zDateTimeBoxCekOdemeTarihi.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBoxCekOdemeTarihi.TabIndex = 48;
            this.zDateTimeBoxCekOdemeTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.DATE_WITHOUT_TIME;
            this.zDateTimeBoxCekOdemeTarihi.Value = new System.DateTime(((long)(0)));
            this.zDateTimeBoxCekOdemeTarihi.Visible = false;
            // 
            // zLabelCekOdemeTarihi
            // 
            this.zLabelCekOdemeTarihi.AutoSize = false;
            this.zLabelCekOdemeTarihi.Location = new System.Drawing.Point(22, 426);
            this.zLabelCekOdemeTarihi.Name = "zLabelCekOdemeTarihi";
            this.zLabelCekOdemeTarihi.Size = new System.Drawing.Size(93, 13);
            this.zLabelCekOdemeTarihi.TabIndex = 49;
            this.zLabelCekOdemeTarihi.Text = "Çek Ödeme Tarihi";
            this.zLabelCekOdemeTarihi.Visible = false;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "IptalFlg";
            this.zTextBox1.Location = new System.Drawing.Point(118, 447);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(54, 19);
            this.zTextBox1.TabIndex = 50;
            this.zTextBox1.Visible = false;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(22, 454);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(93, 13);
            this.zLabel10.TabIndex = 51;
            this.zLabel10.Text = "İptal Durumu";
            this.zLabel10.Visible = false;
            // 
            // zCommandIptalEt
            // 
            this.zCommandIptalEt.IconImage = ((System.Drawing.Image)(global::ZaltaRio.Properties.Resources.cikar));
            this.zCommandIptalEt.Name = "zCommandIptalEt";
            this.zCommandIptalEt.ParentForm = this;
            this.zCommandIptalEt.Tag = null;
            this.zCommandIptalEt.Text = "İptal Et";
            // 
            // zSelectedTextBoxVezneKasa
            // 
            this.zSelectedTextBoxVezneKasa.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxVezneKasa.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxVezneKasa.FieldName = "VezneKasa";
            this.zSelectedTextBoxVezneKasa.Location = new System.Drawing.Point(118, 472);
            this.zSelectedTextBoxVezneKasa.Name = "zSelectedTextBoxVezneKasa";
            this.zSelectedTextBoxVezneKasa.NullText = "<Boş>";
            this.zSelectedTextBoxVezneKasa.SearchProperty = "Adi";
            this.zSelectedTextBoxVezneKasa.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
            this.zSelectedTextBoxVezneKasa.Size = new System.Drawing.Size(276, 20);
            this.zSelectedTextBoxVezneKasa.TabIndex = 52;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(22, 479);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(93, 13);
            this.zLabel11.TabIndex = 53;
            this.zLabel11.Text = "Kasa";
            // 
            // MFirmaTediyeFisiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 506);
            this.Controls.Add(this.zSelectedTextBoxVezneKasa);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zDateTimeBoxCekOdemeTarihi);
            this.Controls.Add(this.zLabelCekOdemeTarihi);
            this.Controls.Add(this.zSelectedTextBoxParaTipi);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zDateTimeBoxVadeTarihi);
            this.Controls.Add(this.zLabelVadeTarihi);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zRichTextBox1);
            this.Controls.Add(this.zSelectedTextBoxBanka);
            this.Controls.Add(this.zTextBoxReferansNo);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabelBanka);
            this.Controls.Add(this.zLabelRefNo);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "MFirmaTediyeFisiEditForm";
            this.Text = "Firmaya Ödeme";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
