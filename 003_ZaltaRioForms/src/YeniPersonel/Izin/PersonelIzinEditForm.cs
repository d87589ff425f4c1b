/*
 * Edits one PersonelIzin record, with controls bound to named fields of the inherited
 * zEntitySourceGenel. The designer block lays out and binds those controls and puts three commands
 * into zKomutlarOzel. AfterInitialize runs after setup and picks the mode. Cancelled or printed
 * records open read-only, with the two calculation commands hidden and left unwired. Other records
 * get those commands wired to calculation methods on the entity. Printing is always wired and
 * builds a report from the current entity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using Core.Model;
using CoreControls.Controls;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;
using Core.Model.Exceptions;

namespace ZaltaRio.Forms.YeniPersonel.Izin
{
    public class PersonelIzinEditForm : CoreControls.Forms.EditForm
    {
        public PersonelIzinEditForm()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox5;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox6;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox2;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox3;
        private CoreControls.Controls.Comm.ZCommand zCommandYazdir;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandIzinBul;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandIziniBul;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox1;
        /// <summary>
        /// Has no fixed list form; the choices are filled in at selection time from the chosen
        /// personnel.
        /// </summary>
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxPersonelIzinHakki;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel16;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel17;
        /// <summary>
        /// Bound to Yazdirildi; once this is true and saved, the record reopens in VIEW state.
        /// </summary>
        private CoreControls.Controls.ZCheckBox zCheckBox1;

        #region Designer kodları

        /// <summary>
        /// Releases designer-owned components before the base form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Execute handlers are not attached here; AfterInitialize attaches them depending on the
        /// record's state.
        /// </summary>
        private void InitializeComponent()
        {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox4 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox5 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox6 = new CoreControls.Controls.ZSelectedTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zDateTimeBox3 = new CoreControls.Controls.ZDateTimeBox();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.zCommandIzinBul = new CoreControls.Controls.Comm.ZCommand();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandIziniBul = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBoxPersonelIzinHakki = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel16 = new CoreControls.Controls.ZLabel();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel17 = new CoreControls.Controls.ZLabel();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandIzinBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandIziniBul);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(36, 60);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(48, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Personel";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(36, 134);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(78, 13);
            this.zLabel2.TabIndex = 1;
            this.zLabel2.Text = "İzin Alma Tarihi";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(36, 159);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(90, 13);
            this.zLabel3.TabIndex = 2;
            this.zLabel3.Text = "İzine Çıkma Tarihi";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(36, 184);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(78, 13);
            this.zLabel4.TabIndex = 3;
            this.zLabel4.Text = "İzin Süresi Gün";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(36, 235);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(104, 13);
            this.zLabel5.TabIndex = 4;
            this.zLabel5.Text = "İzinden Dönüş Tarihi";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(36, 107);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(71, 13);
            this.zLabel6.TabIndex = 5;
            this.zLabel6.Text = "Diğer İzin Tipi";
            // 
            // zLabel7
            // 
            this.zLabel7.Location = new System.Drawing.Point(36, 315);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(50, 13);
            this.zLabel7.TabIndex = 6;
            this.zLabel7.Text = "Açıklama";
            // 
            // zLabel8
            // 
            this.zLabel8.Location = new System.Drawing.Point(33, 560);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(69, 13);
            this.zLabel8.TabIndex = 7;
            this.zLabel8.Text = "Personel Şefi";
            this.zLabel8.Visible = false;

            // 
            // zLabel9
            // 
            this.zLabel9.Location = new System.Drawing.Point(37, 430);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(58, 13);
            this.zLabel9.TabIndex = 8;
            this.zLabel9.Text = "Baş Hekim";
            // 
            // zLabel10
            // 
            this.zLabel10.Location = new System.Drawing.Point(36, 404);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(100, 13);
            this.zLabel10.TabIndex = 9;
            this.zLabel10.Text = "Personel Sorumlusu";
            // 
            // zLabel11
            // 
            this.zLabel11.Location = new System.Drawing.Point(36, 456);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(68, 13);
            this.zLabel11.TabIndex = 10;
            this.zLabel11.Text = "Genel Müdür";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "TamAdi";
            this.zSelectedTextBox1.FieldName = "Personel";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(152, 52);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "TamAdi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.FieldName = "Tipi";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(152, 102);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Adi";
            this.zSelectedTextBox2.SelectedListForm = "ZaltaRio.Forms.YeniPersonel.Izin.PersonelIzinTipiListForm";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBox2.TabIndex = 2;
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox3.DisplayField = "TamAdi";
            this.zSelectedTextBox3.FieldName = "PersonelSefi";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(36, 560);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "TamAdi";
            this.zSelectedTextBox3.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBox3.TabIndex = 11;
            this.zSelectedTextBox3.Visible = false;

            // 
            // zSelectedTextBox4
            // 
            this.zSelectedTextBox4.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox4.DisplayField = "TamAdi";
            this.zSelectedTextBox4.FieldName = "ServisSorumlusu";
            this.zSelectedTextBox4.Location = new System.Drawing.Point(152, 423);
            this.zSelectedTextBox4.Name = "zSelectedTextBox4";
            this.zSelectedTextBox4.NullText = "<Boş>";
            this.zSelectedTextBox4.SearchProperty = "TamAdi";
            this.zSelectedTextBox4.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox4.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBox4.TabIndex = 12;
            // 
            // zSelectedTextBox5
            // 
            this.zSelectedTextBox5.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox5.DisplayField = "TamAdi";
            this.zSelectedTextBox5.FieldName = "PersonelMuduru";
            this.zSelectedTextBox5.Location = new System.Drawing.Point(152, 397);
            this.zSelectedTextBox5.Name = "zSelectedTextBox5";
            this.zSelectedTextBox5.NullText = "<Boş>";
            this.zSelectedTextBox5.SearchProperty = "TamAdi";
            this.zSelectedTextBox5.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox5.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBox5.TabIndex = 13;
            // 
            // zSelectedTextBox6
            // 
            this.zSelectedTextBox6.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox6.DisplayField = "TamAdi";
            this.zSelectedTextBox6.FieldName = "MesulMudur";
            this.zSelectedTextBox6.Location = new System.Drawing.Point(152, 449);
            this.zSelectedTextBox6.Name = "zSelectedTextBox6";
            this.zSelectedTextBox6.NullText = "<Boş>";
            this.zSelectedTextBox6.SearchProperty = "TamAdi";
            this.zSelectedTextBox6.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBox6.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBox6.TabIndex = 14;
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "IzinSuresiGun";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(152, 178);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(51, 19);
            this.zCurrencyTextBox1.TabIndex = 5;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "BitisTarihi";
            this.zDateTimeBox1.Location = new System.Drawing.Point(152, 229);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 7;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.KisaTarih;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox2.FieldName = "IzinIstemeTarihi";
            this.zDateTimeBox2.Location = new System.Drawing.Point(152, 128);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 3;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.KisaTarih;
            this.zDateTimeBox2.Value = new System.DateTime(((long)(0)));
            // 
            // zDateTimeBox3
            // 
            this.zDateTimeBox3.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox3.FieldName = "BaslangicTarihi";
            this.zDateTimeBox3.Location = new System.Drawing.Point(152, 153);
            this.zDateTimeBox3.Name = "zDateTimeBox3";
            this.zDateTimeBox3.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox3.TabIndex = 4;
            this.zDateTimeBox3.TarihFormati = CoreControls.Controls.DateTimeFormat.KisaTarih;
            this.zDateTimeBox3.Value = new System.DateTime(((long)(0)));
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.IconImage = global::ZaltaRio.Properties.Resources.print;
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Yazdır";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandYazdir;
            this.zButton1.Location = new System.Drawing.Point(376, 554);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(82, 34);
            this.zButton1.TabIndex = 22;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = false;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "IzinSuresiSaat";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(152, 203);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(51, 19);
            this.zCurrencyTextBox2.TabIndex = 6;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel12
            // 
            this.zLabel12.Location = new System.Drawing.Point(36, 209);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(80, 13);
            this.zLabel12.TabIndex = 23;
            this.zLabel12.Text = "İzin Süresi Saat";
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "Aciklama";
            this.zRichTextBox1.FormatliYazi = false;
            this.zRichTextBox1.Location = new System.Drawing.Point(152, 309);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.ShowToolBar = false;
            this.zRichTextBox1.Size = new System.Drawing.Size(306, 77);
            this.zRichTextBox1.TabIndex = 10;
            // 
            // zCommandIzinBul
            // 
            this.zCommandIzinBul.Name = "zCommandIzinBul";
            this.zCommandIzinBul.ParentForm = this;
            this.zCommandIzinBul.Tag = null;
            this.zCommandIzinBul.Text = "İzin Hesapla";
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandIzinBul;
            this.zButton2.Location = new System.Drawing.Point(209, 178);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(59, 44);
            this.zButton2.TabIndex = 25;

            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandIziniBul;
            this.zButton3.Location = new System.Drawing.Point(274, 128);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(106, 21);
            this.zButton3.TabIndex = 26;
            // 
            // zCommandIziniBul
            // 
            this.zCommandIziniBul.Name = "zCommandIziniBul";
            this.zCommandIziniBul.ParentForm = this;
            this.zCommandIziniBul.Tag = null;
            this.zCommandIziniBul.Text = "İzin Günlerini Bul";
            // 
            // zLabel13
            // 
            this.zLabel13.Location = new System.Drawing.Point(36, 261);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(77, 13);
            this.zLabel13.TabIndex = 27;
            this.zLabel13.Text = "İzinde'ki Adresi";
            // 
            // zLabel14
            // 
            this.zLabel14.Location = new System.Drawing.Point(36, 286);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(90, 13);
            this.zLabel14.TabIndex = 28;
            this.zLabel14.Text = "İzinde'ki Telefonu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "IzindekiAdresi";
            this.zTextBox1.Location = new System.Drawing.Point(152, 258);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(306, 19);
            this.zTextBox1.TabIndex = 8;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "IzindekiTelefonu";
            this.zTextBox2.Location = new System.Drawing.Point(152, 283);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zTextBox2.TabIndex = 9;
            // 
            // zSelectedTextBoxPersonelIzinHakki
            // 
            this.zSelectedTextBoxPersonelIzinHakki.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxPersonelIzinHakki.DisplayField = "Adi";
            this.zSelectedTextBoxPersonelIzinHakki.FieldName = "Tipi";
            this.zSelectedTextBoxPersonelIzinHakki.Location = new System.Drawing.Point(152, 76);
            this.zSelectedTextBoxPersonelIzinHakki.Name = "zSelectedTextBoxPersonelIzinHakki";
            this.zSelectedTextBoxPersonelIzinHakki.NullText = "<Boş>";
            this.zSelectedTextBoxPersonelIzinHakki.SearchProperty = "Adi";
            this.zSelectedTextBoxPersonelIzinHakki.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxPersonelIzinHakki.Size = new System.Drawing.Size(306, 20);
            this.zSelectedTextBoxPersonelIzinHakki.TabIndex = 1;
            this.zSelectedTextBoxPersonelIzinHakki.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxPersonelIzinHakki_SelectBefore);
            // 
            // zLabel15
            // 
            this.zLabel15.ForeColor = System.Drawing.Color.Red;
            this.zLabel15.Location = new System.Drawing.Point(36, 81);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(106, 13);
            this.zLabel15.TabIndex = 32;
            this.zLabel15.Text = "Personelin İzin Hakkı";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "IptalNedeni";
            this.zTextBox3.Location = new System.Drawing.Point(152, 529);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(306, 19);
            this.zTextBox3.TabIndex = 33;
            // 
            // zLabel16
            // 
            this.zLabel16.Location = new System.Drawing.Point(36, 532);
            this.zLabel16.Name = "zLabel16";
            this.zLabel16.Size = new System.Drawing.Size(68, 13);
            this.zLabel16.TabIndex = 34;
            this.zLabel16.Text = "İptan Nedeni";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "IptalDurumu";
            this.zTextBox4.Location = new System.Drawing.Point(152, 508);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(60, 19);
            this.zTextBox4.TabIndex = 35;
            // 
            // zLabel17
            // 
            this.zLabel17.Location = new System.Drawing.Point(36, 511);
            this.zLabel17.Name = "zLabel17";
            this.zLabel17.Size = new System.Drawing.Size(71, 13);
            this.zLabel17.TabIndex = 36;
            this.zLabel17.Text = "İptan Durumu";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.DataSource = this.zEntitySourceGenel;
            this.zCheckBox1.FieldName = "Yazdirildi";
            this.zCheckBox1.LabelText = "Bir Daha Değiştirilemez";
            this.zCheckBox1.Location = new System.Drawing.Point(152, 476);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(142, 20);
            this.zCheckBox1.TabIndex = 37;
            // 
            // PersonelIzinEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 590);
            this.Controls.Add(this.zCheckBox1);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zLabel17);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel16);
            this.Controls.Add(this.zSelectedTextBoxPersonelIzinHakki);
            this.Controls.Add(this.zLabel15);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel14);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zRichTextBox1);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zDateTimeBox3);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zSelectedTextBox6);
            this.Controls.Add(this.zSelectedTextBox5);
            this.Controls.Add(this.zSelectedTextBox4);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Name = "PersonelIzinEditForm";
            this.Text = "Izin Formu";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       #endregion

        /// <summary>
        /// Hides the base property with a typed cast; reading it fails with an InvalidCastException
        /// if the base holds any other entity type.
        /// </summary>
        public PersonelIzin CurrentEntity
        {
            get { return (PersonelIzin)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Titles the window with the personnel's full name, so Personel must be set before the
        /// caption is read.
        /// </summary>
        protected override string Caption
        {
            get
            {
                return CurrentEntity.Personel.TamAdi;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // A cancelled (IptFlg Evet) or already printed record is locked; hiding the commands
            // and skipping their handlers means nothing can trigger a recalculation.
            if (CurrentEntity.IptFlg == EvetHayirFlg.Evet || CurrentEntity.Yazdirildi)
            {
                FormState = CoreControls.Forms.State.VIEW;
                this.zCommandIzinBul.Visible = false;
                this.zCommandIziniBul.Visible = false;
            }
            else
            {
                this.zCommandIzinBul.Execute += new EventHandler(zCommandIzinBul_Execute);
                this.zCommandIziniBul.Execute += new EventHandler(zCommandIziniBul_Execute);
            }
            // Outside both branches so a locked record can still be printed again.
            this.zCommandYazdir.Execute += new EventHandler(zCommandYazdir_Execute);
        }

        /// <summary>
        /// The calculation lives in the entity; the form only forwards the command.
        /// </summary>
        private void zCommandIziniBul_Execute(object sender, EventArgs e)
        {
            CurrentEntity.KalanIzinHesapla();
        }

        /// <summary>
        /// Same pattern as above; the entity updates its own fields.
        /// </summary>
        private void zCommandIzinBul_Execute(object sender, EventArgs e)
        {
            CurrentEntity.IzinHesapla();
        }

        private void zCommandYazdir_Execute(object sender, EventArgs e)
        {
            // An unsaved record is refused with an error, so no report is built for it.
            if (CurrentEntity.IsNull)
            {
                throw new NullException("Önce Formu Kaydediniz.", CurrentEntity);
            }
            // Wraps the single entity in its own source so the report gets a BindingSource rather
            // than the form's shared one.
            ZEntitySource iceridekiSource = new ZEntitySource() { DataSource = this.CurrentEntity };
            ZReportViewer izinBelgesi = new ZReportViewer();
            // The path is joined by plain concatenation, so RaporlamaDosyaYolu must already end
            // with a separator; the data source name must match the dataset name inside the rdlc
            // file.
            izinBelgesi.SetReportParameters(
                     NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "PersonelIzinBelgesi.rdlc",
                    new BindingSource[] { iceridekiSource },
                    new string[] { "NordeZa_Entity_Muhasebe_PersonelIzin" },
                    new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi));
            // Modal, so the edit form waits until the report window closes.
            izinBelgesi.ShowDialog();
        }

        private void zSelectedTextBoxPersonelIzinHakki_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Runs before the picker opens; each selection shows only the rights of the currently
            // chosen personnel, and a missing Personel causes a null reference here.
            e.SelectParameter.DefaultList = this.CurrentEntity.Personel.SecilecekIzinHaklari;
        }
    }
}
