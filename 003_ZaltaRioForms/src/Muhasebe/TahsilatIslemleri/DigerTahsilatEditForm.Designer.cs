namespace ZaltaRio.Forms.Muhasebe.TahsilatIslemleri
{
    partial class DigerTahsilatEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
            this.zSelectedTextBoxKesintiTipi = new CoreControls.Controls.ZSelectedTextBox();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBoxVadeTarihi = new CoreControls.Controls.ZDateTimeBox();
            this.zLabelVadeTarihi = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.zSelectedTextBoxBanka = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBoxReferansNo = new CoreControls.Controls.ZTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabelBanka = new CoreControls.Controls.ZLabel();
            this.zLabelRefNo = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxParaTipi = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxVezneKasa = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Controls.Add(this.zSelectedTextBoxKesintiTipi);
            this.zGroupBox1.Controls.Add(this.zCurrencyTextBox2);
            this.zGroupBox1.Controls.Add(this.zLabel5);
            this.zGroupBox1.Controls.Add(this.zLabel4);
            this.zGroupBox1.Location = new System.Drawing.Point(331, 76);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(244, 71);
            this.zGroupBox1.TabIndex = 78;
            this.zGroupBox1.TabStop = false;
            this.zGroupBox1.Text = "Kesinti Bilgileri";
            // 
            // zSelectedTextBoxKesintiTipi
            // 
            this.zSelectedTextBoxKesintiTipi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxKesintiTipi.DisplayField = "Adi";
            this.zSelectedTextBoxKesintiTipi.FieldName = "KesintiTipi";
            this.zSelectedTextBoxKesintiTipi.Location = new System.Drawing.Point(80, 45);
            this.zSelectedTextBoxKesintiTipi.Name = "zSelectedTextBoxKesintiTipi";
            this.zSelectedTextBoxKesintiTipi.NullText = "<Boş>";
            this.zSelectedTextBoxKesintiTipi.SearchProperty = "Adi";
            this.zSelectedTextBoxKesintiTipi.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.KesintiTipiListForm";
            this.zSelectedTextBoxKesintiTipi.Size = new System.Drawing.Size(158, 20);
            this.zSelectedTextBoxKesintiTipi.TabIndex = 1;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = false;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "KesintiTutari";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(80, 19);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(158, 19);
            this.zCurrencyTextBox2.TabIndex = 0;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(6, 25);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(68, 13);
            this.zLabel5.TabIndex = 38;
            this.zLabel5.Text = "Kesinti Tutarı";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(6, 52);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(58, 13);
            this.zLabel4.TabIndex = 39;
            this.zLabel4.Text = "Kesinti Tipi";
            this.zLabel4.Visible = false;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "SiraNo";
            this.zTextBox3.Location = new System.Drawing.Point(164, 63);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(72, 19);
            this.zTextBox3.TabIndex = 2;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "SeriNo";
            this.zTextBox2.Location = new System.Drawing.Point(129, 63);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(32, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(33, 69);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(93, 13);
            this.zLabel9.TabIndex = 70;
            this.zLabel9.Text = "Seri/Sıra No";
            // 
            // zDateTimeBoxVadeTarihi
            // 
            this.zDateTimeBoxVadeTarihi.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBoxVadeTarihi.FieldName = "VadeTarihi";
            this.zDateTimeBoxVadeTarihi.Location = new System.Drawing.Point(129, 257);
            this.zDateTimeBoxVadeTarihi.Name = "zDateTimeBoxVadeTarihi";
            this.zDateTimeBoxVadeTarihi.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBoxVadeTarihi.TabIndex = 10;
            this.zDateTimeBoxVadeTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Date;
            this.zDateTimeBoxVadeTarihi.Value = new System.DateTime(((long)(0)));
            this.zDateTimeBoxVadeTarihi.Visible = false;
            // 
            // zLabelVadeTarihi
            // 
            this.zLabelVadeTarihi.AutoSize = false;
            this.zLabelVadeTarihi.Location = new System.Drawing.Point(33, 261);
            this.zLabelVadeTarihi.Name = "zLabelVadeTarihi";
            this.zLabelVadeTarihi.Size = new System.Drawing.Size(76, 13);
            this.zLabelVadeTarihi.TabIndex = 76;
            this.zLabelVadeTarihi.Text = "Vade Tarihi";
            this.zLabelVadeTarihi.Visible = false;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(129, 84);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 3;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.DateTimeMinute;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(33, 88);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(44, 13);
            this.zLabel7.TabIndex = 71;
            this.zLabel7.Text = "Tarih";
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "Aciklama";
            this.zRichTextBox1.FormatliYazi = false;
            this.zRichTextBox1.Location = new System.Drawing.Point(129, 280);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.ShowToolBar = false;
            this.zRichTextBox1.Size = new System.Drawing.Size(446, 125);
            this.zRichTextBox1.TabIndex = 11;
            // 
            // zSelectedTextBoxBanka
            // 
            this.zSelectedTextBoxBanka.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxBanka.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxBanka.FieldName = "Banka";
            this.zSelectedTextBoxBanka.Location = new System.Drawing.Point(129, 233);
            this.zSelectedTextBoxBanka.Name = "zSelectedTextBoxBanka";
            this.zSelectedTextBoxBanka.NullText = "<Boş>";
            this.zSelectedTextBoxBanka.SearchProperty = "Adi";
            this.zSelectedTextBoxBanka.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
            this.zSelectedTextBoxBanka.Size = new System.Drawing.Size(446, 20);
            this.zSelectedTextBoxBanka.TabIndex = 9;
            this.zSelectedTextBoxBanka.Visible = false;
            this.zSelectedTextBoxBanka.SelectedAfter += new System.EventHandler(this.zSelectedTextBoxBanka_SelectedAfter);
            // 
            // zTextBoxReferansNo
            // 
            this.zTextBoxReferansNo.DataSource = this.zEntitySourceGenel;
            this.zTextBoxReferansNo.FieldName = "ReferansNo";
            this.zTextBoxReferansNo.Location = new System.Drawing.Point(129, 210);
            this.zTextBoxReferansNo.Name = "zTextBoxReferansNo";
            this.zTextBoxReferansNo.Size = new System.Drawing.Size(248, 19);
            this.zTextBoxReferansNo.TabIndex = 8;
            this.zTextBoxReferansNo.Visible = false;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "NakitTutar";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(129, 134);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 5;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.MuhasebeTahsilFisiTipi";
            this.zEnumComboBox1.FieldName = "TahsilatTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(129, 107);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(150, 23);
            this.zEnumComboBox1.TabIndex = 4;
            this.zEnumComboBox1.SelectedChange += new System.EventHandler(this.zEnumComboBox1_SelectedChange);
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(33, 280);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(93, 13);
            this.zLabel6.TabIndex = 77;
            this.zLabel6.Text = "Açıklama";
            // 
            // zLabelBanka
            // 
            this.zLabelBanka.AutoSize = false;
            this.zLabelBanka.Location = new System.Drawing.Point(33, 240);
            this.zLabelBanka.Name = "zLabelBanka";
            this.zLabelBanka.Size = new System.Drawing.Size(93, 13);
            this.zLabelBanka.TabIndex = 75;
            this.zLabelBanka.Text = "Banka";
            this.zLabelBanka.Visible = false;
            // 
            // zLabelRefNo
            // 
            this.zLabelRefNo.AutoSize = false;
            this.zLabelRefNo.Location = new System.Drawing.Point(33, 217);
            this.zLabelRefNo.Name = "zLabelRefNo";
            this.zLabelRefNo.Size = new System.Drawing.Size(93, 13);
            this.zLabelRefNo.TabIndex = 74;
            this.zLabelRefNo.Text = "Referans No";
            this.zLabelRefNo.Visible = false;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(33, 140);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(93, 13);
            this.zLabel3.TabIndex = 73;
            this.zLabel3.Text = "Tutar (TL)";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(33, 118);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(93, 13);
            this.zLabel2.TabIndex = 72;
            this.zLabel2.Text = "Ödeme Tipi";
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(33, 45);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(66, 13);
            this.zLabel1.TabIndex = 69;
            this.zLabel1.Text = "Hesap Planı";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "HesapPlani";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(129, 38);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(446, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            this.zSelectedTextBox1.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox1_SelectBefore);
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = false;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "DovizTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(129, 184);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox3.TabIndex = 7;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(33, 188);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(93, 13);
            this.zLabel8.TabIndex = 83;
            this.zLabel8.Text = "Döviz Tutarı";
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = false;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "KurTutari";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(129, 159);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox4.TabIndex = 6;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(33, 163);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(93, 13);
            this.zLabel10.TabIndex = 82;
            this.zLabel10.Text = "Döviz Kuru";
            // 
            // zSelectedTextBoxParaTipi
            // 
            this.zSelectedTextBoxParaTipi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxParaTipi.DisplayField = "Adi";
            this.zSelectedTextBoxParaTipi.FieldName = "ParaTipi";
            this.zSelectedTextBoxParaTipi.Location = new System.Drawing.Point(352, 159);
            this.zSelectedTextBoxParaTipi.Name = "zSelectedTextBoxParaTipi";
            this.zSelectedTextBoxParaTipi.NullText = "<Boş>";
            this.zSelectedTextBoxParaTipi.SearchProperty = "Adi,Kodu";
            this.zSelectedTextBoxParaTipi.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.ParaTipiListForm";
            this.zSelectedTextBoxParaTipi.Size = new System.Drawing.Size(140, 20);
            this.zSelectedTextBoxParaTipi.TabIndex = 84;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(289, 164);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(57, 13);
            this.zLabel11.TabIndex = 85;
            this.zLabel11.Text = "Para Tipi";
            // 
            // zSelectedTextBoxVezneKasa
            // 
            this.zSelectedTextBoxVezneKasa.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxVezneKasa.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxVezneKasa.FieldName = "VezneKasa";
            this.zSelectedTextBoxVezneKasa.Location = new System.Drawing.Point(129, 412);
            this.zSelectedTextBoxVezneKasa.Name = "zSelectedTextBoxVezneKasa";
            this.zSelectedTextBoxVezneKasa.NullText = "<Boş>";
            this.zSelectedTextBoxVezneKasa.SearchProperty = "Adi";
            this.zSelectedTextBoxVezneKasa.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
            this.zSelectedTextBoxVezneKasa.Size = new System.Drawing.Size(276, 20);
            this.zSelectedTextBoxVezneKasa.TabIndex = 86;
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(33, 419);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(93, 13);
            this.zLabel12.TabIndex = 87;
            this.zLabel12.Text = "Kasa";
            // 
            // DigerTahsilatEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 442);
            this.Controls.Add(this.zSelectedTextBoxVezneKasa);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zSelectedTextBoxParaTipi);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zGroupBox1);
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
            this.Controls.Add(this.zLabel1);
            this.Name = "DigerTahsilatEditForm";
            this.Text = "Diğer Tahsilat";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZGroupBox zGroupBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxKesintiTipi;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBoxVadeTarihi;
        private CoreControls.Controls.ZLabel zLabelVadeTarihi;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxBanka;
        private CoreControls.Controls.ZTextBox zTextBoxReferansNo;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabelBanka;
        private CoreControls.Controls.ZLabel zLabelRefNo;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxParaTipi;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxVezneKasa;
        private CoreControls.Controls.ZLabel zLabel12;
    }
}
