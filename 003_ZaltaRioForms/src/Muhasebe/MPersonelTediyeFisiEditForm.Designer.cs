using CoreControls.Controls;
using CoreControls.Controls.ComboBox;
using CoreControls.Controls.Comm;
using CoreControls.Controls.RichTextBox;

namespace ZaltaRio.Forms.Muhasebe
{
    partial class MPersonelTediyeFisiEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZTextBox zTextBox3;
        private ZTextBox zTextBox2;
        private ZLabel zLabel9;
        private ZDateTimeBox zDateTimeBoxVadeTarihi;
        private ZLabel zLabelVadeTarihi;
        private ZDateTimeBox zDateTimeBox1;
        private ZLabel zLabel7;
        private ZRichTextBox zRichTextBox1;
        private ZSelectedTextBox zSelectedTextBoxBanka;
        private ZTextBox zTextBoxReferansNo;
        private ZCurrencyTextBox zCurrencyTextBox1;
        private ZEnumComboBox zEnumComboBox1;
        private ZLabel zLabel6;
        private ZLabel zLabelBanka;
        private ZLabel zLabelRefNo;
        private ZLabel zLabel3;
        private ZLabel zLabel2;
        private ZSelectedTextBox zSelectedTextBox1;
        private ZLabel zLabel1;
        private ZCommand zCommandYazdir;
        private ZCheckBox zCheckBox1;
        private ZCurrencyTextBox zCurrencyTextBox3;
        private ZLabel zLabel5;
        private ZCurrencyTextBox zCurrencyTextBox2;
        private ZLabel zLabel4;
        private ZSelectedTextBox zSelectedTextBoxParaTipi;
        private ZLabel zLabel8;
        private ZSelectedTextBox zSelectedTextBoxVezneKasa;
        private ZLabel zLabel11;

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
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxParaTipi = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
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
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "SiraNo";
            this.zTextBox3.Location = new System.Drawing.Point(159, 76);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(72, 19);
            this.zTextBox3.TabIndex = 2;
            //
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "SeriNo";
            this.zTextBox2.Location = new System.Drawing.Point(124, 76);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(32, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(28, 82);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(93, 13);
            this.zLabel9.TabIndex = 30;
            this.zLabel9.Text = "Seri/Sıra No";
            //
            // zDateTimeBoxVadeTarihi
            // 
            this.zDateTimeBoxVadeTarihi.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBoxVadeTarihi.FieldName = "VadeTarihi";
            this.zDateTimeBoxVadeTarihi.Location = new System.Drawing.Point(124, 282);
            this.zDateTimeBoxVadeTarihi.Name = "zDateTimeBoxVadeTarihi";
            this.zDateTimeBoxVadeTarihi.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBoxVadeTarihi.TabIndex = 11;
            this.zDateTimeBoxVadeTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBoxVadeTarihi.Value = new System.DateTime(((long)(0)));
            this.zDateTimeBoxVadeTarihi.Visible = false;
            // 
            // zLabelVadeTarihi
            // 
            this.zLabelVadeTarihi.AutoSize = false;
            this.zLabelVadeTarihi.Location = new System.Drawing.Point(28, 286);
            this.zLabelVadeTarihi.Name = "zLabelVadeTarihi";
            this.zLabelVadeTarihi.Size = new System.Drawing.Size(76, 13);
            this.zLabelVadeTarihi.TabIndex = 36;
            this.zLabelVadeTarihi.Text = "Vade Tarihi";
            this.zLabelVadeTarihi.Visible = false;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(124, 98);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 4;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(28, 102);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(44, 13);
            this.zLabel7.TabIndex = 31;
            this.zLabel7.Text = "Tarih";
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "Aciklama";
            this.zRichTextBox1.FormatliYazi = false;
            this.zRichTextBox1.Location = new System.Drawing.Point(124, 305);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.ShowToolBar = false;
            this.zRichTextBox1.Size = new System.Drawing.Size(446, 125);
            this.zRichTextBox1.TabIndex = 12;
            // 
            // zSelectedTextBoxBanka
            // 
            this.zSelectedTextBoxBanka.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxBanka.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxBanka.FieldName = "Banka";
            this.zSelectedTextBoxBanka.Location = new System.Drawing.Point(124, 258);
            this.zSelectedTextBoxBanka.Name = "zSelectedTextBoxBanka";
            this.zSelectedTextBoxBanka.NullText = "<Boş>";
            this.zSelectedTextBoxBanka.SearchProperty = "Adi";
            this.zSelectedTextBoxBanka.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
            this.zSelectedTextBoxBanka.Size = new System.Drawing.Size(446, 20);
            this.zSelectedTextBoxBanka.TabIndex = 10;
            this.zSelectedTextBoxBanka.Visible = false;
            this.zSelectedTextBoxBanka.SelectedAfter += new System.EventHandler(this.zSelectedTextBoxBanka_SelectedAfter);
            // 
            // zTextBoxReferansNo
            // 
            this.zTextBoxReferansNo.DataSource = this.zEntitySourceGenel;
            this.zTextBoxReferansNo.FieldName = "ReferansNo";
            this.zTextBoxReferansNo.Location = new System.Drawing.Point(124, 235);
            this.zTextBoxReferansNo.Name = "zTextBoxReferansNo";
            this.zTextBoxReferansNo.Size = new System.Drawing.Size(248, 19);
            this.zTextBoxReferansNo.TabIndex = 9;
            this.zTextBoxReferansNo.Visible = false;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "NakitTutar";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(124, 150);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 6;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.MuhasebeTediyeFisiOdemeTipi";
            this.zEnumComboBox1.FieldName = "OdemeTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(124, 122);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(150, 23);
            this.zEnumComboBox1.TabIndex = 5;
            this.zEnumComboBox1.SelectedChange += new System.EventHandler(this.zEnumComboBox1_SelectedChange);
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(28, 305);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(93, 13);
            this.zLabel6.TabIndex = 37;
            this.zLabel6.Text = "Açıklama";
            // 
            // zLabelBanka
            // 
            this.zLabelBanka.AutoSize = false;
            this.zLabelBanka.Location = new System.Drawing.Point(28, 265);
            this.zLabelBanka.Name = "zLabelBanka";
            this.zLabelBanka.Size = new System.Drawing.Size(93, 13);
            this.zLabelBanka.TabIndex = 35;
            this.zLabelBanka.Text = "Banka";
            this.zLabelBanka.Visible = false;
            // 
            // zLabelRefNo
            // 
            this.zLabelRefNo.AutoSize = false;
            this.zLabelRefNo.Location = new System.Drawing.Point(28, 242);
            this.zLabelRefNo.Name = "zLabelRefNo";
            this.zLabelRefNo.Size = new System.Drawing.Size(93, 13);
            this.zLabelRefNo.TabIndex = 34;
            this.zLabelRefNo.Text = "Referans No";
            this.zLabelRefNo.Visible = false;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(28, 156);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(93, 13);
            this.zLabel3.TabIndex = 33;
            this.zLabel3.Text = "Tutar (TL)";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(28, 133);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(93, 13);
            this.zLabel2.TabIndex = 32;
            this.zLabel2.Text = "Ödeme Tipi";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "TamAdi";
            this.zSelectedTextBox1.FieldName = "Personel";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(124, 54);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(446, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(28, 61);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(62, 13);
            this.zLabel1.TabIndex = 29;
            this.zLabel1.Text = "Personel";
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Yazdır";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.DataSource = this.zEntitySourceGenel;
            this.zCheckBox1.FieldName = "Avans";
            this.zCheckBox1.LabelText = "Avans";
            this.zCheckBox1.Location = new System.Drawing.Point(247, 75);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(59, 20);
            this.zCheckBox1.TabIndex = 3;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = false;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "DovizTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(124, 200);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox3.TabIndex = 8;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(28, 204);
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
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(124, 175);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 5;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 5;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox2.TabIndex = 7;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(28, 179);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(93, 13);
            this.zLabel4.TabIndex = 44;
            this.zLabel4.Text = "Döviz Kuru";
            // 
            // zSelectedTextBoxParaTipi
            // 
            this.zSelectedTextBoxParaTipi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxParaTipi.DisplayField = "Adi";
            this.zSelectedTextBoxParaTipi.FieldName = "ParaTipi";
            this.zSelectedTextBoxParaTipi.Location = new System.Drawing.Point(348, 175);
            this.zSelectedTextBoxParaTipi.Name = "zSelectedTextBoxParaTipi";
            this.zSelectedTextBoxParaTipi.NullText = "<Boş>";
            this.zSelectedTextBoxParaTipi.SearchProperty = "Adi,Kodu";
            this.zSelectedTextBoxParaTipi.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.ParaTipiListForm";
            this.zSelectedTextBoxParaTipi.Size = new System.Drawing.Size(140, 20);
            this.zSelectedTextBoxParaTipi.TabIndex = 46;
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(285, 180);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(57, 13);
            this.zLabel8.TabIndex = 47;
            this.zLabel8.Text = "Para Tipi";
            // 
            // zSelectedTextBoxVezneKasa
            // 
            this.zSelectedTextBoxVezneKasa.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxVezneKasa.DisplayField = "KisaAciklama";
            this.zSelectedTextBoxVezneKasa.FieldName = "VezneKasa";
            this.zSelectedTextBoxVezneKasa.Location = new System.Drawing.Point(124, 436);
            this.zSelectedTextBoxVezneKasa.Name = "zSelectedTextBoxVezneKasa";
            this.zSelectedTextBoxVezneKasa.NullText = "<Boş>";
            this.zSelectedTextBoxVezneKasa.SearchProperty = "Adi";
            this.zSelectedTextBoxVezneKasa.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
            this.zSelectedTextBoxVezneKasa.Size = new System.Drawing.Size(276, 20);
            this.zSelectedTextBoxVezneKasa.TabIndex = 50;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(28, 443);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(93, 13);
            this.zLabel11.TabIndex = 51;
            this.zLabel11.Text = "Kasa";
            // 
            // MPersonelTediyeFisiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 469);
            this.Controls.Add(this.zSelectedTextBoxVezneKasa);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zSelectedTextBoxParaTipi);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zCheckBox1);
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
            this.Name = "MPersonelTediyeFisiEditForm";
            this.Text = "Personele Ödeme";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
