namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    partial class PersonelTanimlamaEditForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.SertifikaClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.BitisTarihiClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.BaslamaTarihiClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.HIEgitimClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.VerilisTarihiClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.VerilisYeriClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YabanciDilClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.SeviyeClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.IzinTipiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zTabControl1 = new CoreControls.Controls.ZTabControl();
            this.GenelBilgiler = new System.Windows.Forms.TabPage();
            this.zLabel38 = new CoreControls.Controls.ZLabel();
            this.zLabel37 = new CoreControls.Controls.ZLabel();
            this.zButton5 = new CoreControls.Controls.ZButton();
            this.zCommandSil5 = new CoreControls.Controls.Comm.ZCommand();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.GirisTarihi = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.CikisTarihi = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.CikisNedeniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zTextBox22 = new CoreControls.Controls.ZTextBox();
            this.zLabel34 = new CoreControls.Controls.ZLabel();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.zSelectedTextBoxBransKodu = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel33 = new CoreControls.Controls.ZLabel();
            this.zTextBox21 = new CoreControls.Controls.ZTextBox();
            this.zLabel32 = new CoreControls.Controls.ZLabel();
            this.zTextBox20 = new CoreControls.Controls.ZTextBox();
            this.zLabel31 = new CoreControls.Controls.ZLabel();
            this.zTextBox19 = new CoreControls.Controls.ZTextBox();
            this.zLabel30 = new CoreControls.Controls.ZLabel();
            this.zTextBox18 = new CoreControls.Controls.ZTextBox();
            this.zLabel29 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxGorevi = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel28 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxUnvan = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxGorev = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zTextBox5 = new CoreControls.Controls.ZTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxServisi = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zTextBox17 = new CoreControls.Controls.ZTextBox();
            this.zLabel27 = new CoreControls.Controls.ZLabel();
            this.zTextBox15 = new CoreControls.Controls.ZTextBox();
            this.zLabel25 = new CoreControls.Controls.ZLabel();
            this.zTextBox16 = new CoreControls.Controls.ZTextBox();
            this.zLabel26 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox4 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel24 = new CoreControls.Controls.ZLabel();
            this.zTextBox14 = new CoreControls.Controls.ZTextBox();
            this.zLabel22 = new CoreControls.Controls.ZLabel();
            this.zEnumComboBox2 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.KimlikBilgileri = new System.Windows.Forms.TabPage();
            this.zDateTimeBox3 = new CoreControls.Controls.ZDateTimeBox();
            this.zTextBox13 = new CoreControls.Controls.ZTextBox();
            this.zTextBox12 = new CoreControls.Controls.ZTextBox();
            this.zTextBox11 = new CoreControls.Controls.ZTextBox();
            this.zTextBox10 = new CoreControls.Controls.ZTextBox();
            this.zTextBox9 = new CoreControls.Controls.ZTextBox();
            this.zTextBox8 = new CoreControls.Controls.ZTextBox();
            this.zTextBox7 = new CoreControls.Controls.ZTextBox();
            this.zLabel21 = new CoreControls.Controls.ZLabel();
            this.zLabel20 = new CoreControls.Controls.ZLabel();
            this.zLabel19 = new CoreControls.Controls.ZLabel();
            this.zLabel18 = new CoreControls.Controls.ZLabel();
            this.zLabel17 = new CoreControls.Controls.ZLabel();
            this.zLabel16 = new CoreControls.Controls.ZLabel();
            this.zLabel15 = new CoreControls.Controls.ZLabel();
            this.zLabel14 = new CoreControls.Controls.ZLabel();
            this.zTextBox6 = new CoreControls.Controls.ZTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.IzinHaklari = new System.Windows.Forms.TabPage();
            this.zLabel23 = new CoreControls.Controls.ZLabel();
            this.zEditGridIzinHaklari = new CoreControls.Controls.Grid.ZEditGrid();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zButton9 = new CoreControls.Controls.ZButton();
            this.zCommandSil4 = new CoreControls.Controls.Comm.ZCommand();
            this.zButton8 = new CoreControls.Controls.ZButton();
            this.zCommandSil3 = new CoreControls.Controls.Comm.ZCommand();
            this.zButton7 = new CoreControls.Controls.ZButton();
            this.zCommandSil2 = new CoreControls.Controls.Comm.ZCommand();
            this.zButton6 = new CoreControls.Controls.ZButton();
            this.zCommandSil1 = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel36 = new CoreControls.Controls.ZLabel();
            this.zEditGrid5 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel35 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zEditGrid4 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zEditGrid3 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zEditGrid2 = new CoreControls.Controls.Grid.ZEditGrid();
            this.EgitimSeviyesiClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.OkuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BolumClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MezuniyetTarihiClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.zCommandTcNoSorgula = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKullaniciIslemleri = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKullaniciDogrula = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKullaniciOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandUygunKullaniciBul = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zTabControl1.SuspendLayout();
            this.GenelBilgiler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.KimlikBilgileri.SuspendLayout();
            this.IzinHaklari.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.BeforeSeparator = true;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSil1);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSil2);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSil3);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSil4);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSil5);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandTcNoSorgula);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandKullaniciIslemleri);
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "DigerNitelikler";
            this.zRichTextBox1.FormatliYazi = true;
            this.zRichTextBox1.Location = new System.Drawing.Point(594, 348);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.ShowToolBar = true;
            this.zRichTextBox1.Size = new System.Drawing.Size(406, 126);
            this.zRichTextBox1.TabIndex = 20;
            // 
            // SertifikaClm
            // 
            this.SertifikaClm.DataPropertyName = "Sertifika";
            this.SertifikaClm.DisplayField = "Adi";
            this.SertifikaClm.HeaderText = "Sertifika";
            this.SertifikaClm.Name = "SertifikaClm";
            this.SertifikaClm.SearchProperty = "Adi";
            this.SertifikaClm.SelectedListForm = "ZaltaRio.Forms.PersonelForms.PersonelSertifika";
            this.SertifikaClm.Width = 200;
            // 
            // BitisTarihiClm
            // 
            this.BitisTarihiClm.DataPropertyName = "BitisTarihi";
            this.BitisTarihiClm.HeaderText = "Bitiş Tarihi";
            this.BitisTarihiClm.Name = "BitisTarihiClm";
            this.BitisTarihiClm.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.BitisTarihiClm.Width = 120;
            // 
            // BaslamaTarihiClm
            // 
            this.BaslamaTarihiClm.DataPropertyName = "BaslamaTarihi";
            this.BaslamaTarihiClm.HeaderText = "Başlama Tarihi";
            this.BaslamaTarihiClm.Name = "BaslamaTarihiClm";
            this.BaslamaTarihiClm.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.BaslamaTarihiClm.Width = 120;
            // 
            // HIEgitimClm
            // 
            this.HIEgitimClm.DataPropertyName = "HIEgitim";
            this.HIEgitimClm.DisplayField = "Adi";
            this.HIEgitimClm.HeaderText = "Hizmet İçi Eğitim";
            this.HIEgitimClm.Name = "HIEgitimClm";
            this.HIEgitimClm.SearchProperty = "Adi";
            this.HIEgitimClm.SelectedListForm = "ZaltaRio.Forms.PersonelForms.PersonelHizmetIciEgitim";
            this.HIEgitimClm.Width = 186;
            // 
            // VerilisTarihiClm
            // 
            this.VerilisTarihiClm.DataPropertyName = "VerilisTarihi";
            this.VerilisTarihiClm.HeaderText = "Veriliş Tarihi";
            this.VerilisTarihiClm.Name = "VerilisTarihiClm";
            this.VerilisTarihiClm.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.VerilisTarihiClm.Width = 120;
            // 
            // VerilisYeriClm
            // 
            this.VerilisYeriClm.DataPropertyName = "VerilisYeri";
            this.VerilisYeriClm.HeaderText = "Veriliş Yeri";
            this.VerilisYeriClm.Name = "VerilisYeriClm";
            // 
            // YabanciDilClm
            // 
            this.YabanciDilClm.DataPropertyName = "YabanciDil";
            this.YabanciDilClm.EnumName = "NordeZa.YabanciDil";
            this.YabanciDilClm.HeaderText = "Yabancı Dil";
            this.YabanciDilClm.Name = "YabanciDilClm";
            this.YabanciDilClm.Width = 140;
            // 
            // SeviyeClm
            // 
            this.SeviyeClm.DataPropertyName = "Seviye";
            this.SeviyeClm.HeaderText = "Seviye(100)";
            this.SeviyeClm.Name = "SeviyeClm";
            this.SeviyeClm.Width = 70;
            // 
            // IzinTipiClm
            // 
            this.IzinTipiClm.DataPropertyName = "IzinTipi";
            this.IzinTipiClm.DisplayField = "Adi";
            this.IzinTipiClm.HeaderText = "İzin Tipi";
            this.IzinTipiClm.Name = "IzinTipiClm";
            this.IzinTipiClm.SearchProperty = "Adi";
            this.IzinTipiClm.SelectedListForm = "ZaltaRio.Forms.YeniPersonel.Izin.PersonelIzinTipiListForm";
            this.IzinTipiClm.Width = 250;
            // 
            // zTabControl1
            // 
            this.zTabControl1.ActivePageColor = System.Drawing.Color.Empty;
            this.zTabControl1.Controls.Add(this.GenelBilgiler);
            this.zTabControl1.Controls.Add(this.KimlikBilgileri);
            this.zTabControl1.Controls.Add(this.IzinHaklari);
            this.zTabControl1.Controls.Add(this.tabPage1);
            this.zTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.FontColor = System.Drawing.Color.Empty;
            this.zTabControl1.Location = new System.Drawing.Point(0, 0);
            this.zTabControl1.Name = "zTabControl1";
            this.zTabControl1.PageColor = System.Drawing.Color.Empty;
            this.zTabControl1.PageFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.ReadOnly = false;
            this.zTabControl1.SelectedIndex = 0;
            this.zTabControl1.Size = new System.Drawing.Size(1016, 617);
            this.zTabControl1.TabIndex = 0;
            this.zTabControl1.Zorunlu = false;
            // 
            // GenelBilgiler
            // 
            this.GenelBilgiler.BackColor = System.Drawing.Color.White;
            this.GenelBilgiler.Controls.Add(this.zLabel38);
            this.GenelBilgiler.Controls.Add(this.zLabel37);
            this.GenelBilgiler.Controls.Add(this.zButton5);
            this.GenelBilgiler.Controls.Add(this.zEditGrid1);
            this.GenelBilgiler.Controls.Add(this.zTextBox22);
            this.GenelBilgiler.Controls.Add(this.zLabel34);
            this.GenelBilgiler.Controls.Add(this.zCheckBox1);
            this.GenelBilgiler.Controls.Add(this.zSelectedTextBoxBransKodu);
            this.GenelBilgiler.Controls.Add(this.zLabel33);
            this.GenelBilgiler.Controls.Add(this.zTextBox21);
            this.GenelBilgiler.Controls.Add(this.zLabel32);
            this.GenelBilgiler.Controls.Add(this.zTextBox20);
            this.GenelBilgiler.Controls.Add(this.zLabel31);
            this.GenelBilgiler.Controls.Add(this.zTextBox19);
            this.GenelBilgiler.Controls.Add(this.zLabel30);
            this.GenelBilgiler.Controls.Add(this.zTextBox18);
            this.GenelBilgiler.Controls.Add(this.zLabel29);
            this.GenelBilgiler.Controls.Add(this.zSelectedTextBoxGorevi);
            this.GenelBilgiler.Controls.Add(this.zLabel28);
            this.GenelBilgiler.Controls.Add(this.zSelectedTextBoxUnvan);
            this.GenelBilgiler.Controls.Add(this.zLabel12);
            this.GenelBilgiler.Controls.Add(this.zSelectedTextBoxGorev);
            this.GenelBilgiler.Controls.Add(this.zLabel8);
            this.GenelBilgiler.Controls.Add(this.zTextBox5);
            this.GenelBilgiler.Controls.Add(this.zLabel9);
            this.GenelBilgiler.Controls.Add(this.zSelectedTextBoxServisi);
            this.GenelBilgiler.Controls.Add(this.zLabel7);
            this.GenelBilgiler.Controls.Add(this.zTextBox17);
            this.GenelBilgiler.Controls.Add(this.zLabel27);
            this.GenelBilgiler.Controls.Add(this.zTextBox15);
            this.GenelBilgiler.Controls.Add(this.zLabel25);
            this.GenelBilgiler.Controls.Add(this.zTextBox16);
            this.GenelBilgiler.Controls.Add(this.zLabel26);
            this.GenelBilgiler.Controls.Add(this.zDateTimeBox4);
            this.GenelBilgiler.Controls.Add(this.zLabel24);
            this.GenelBilgiler.Controls.Add(this.zTextBox14);
            this.GenelBilgiler.Controls.Add(this.zLabel22);
            this.GenelBilgiler.Controls.Add(this.zEnumComboBox2);
            this.GenelBilgiler.Controls.Add(this.zEnumComboBox1);
            this.GenelBilgiler.Controls.Add(this.zLabel11);
            this.GenelBilgiler.Controls.Add(this.zLabel10);
            this.GenelBilgiler.Controls.Add(this.zTextBox4);
            this.GenelBilgiler.Controls.Add(this.zLabel4);
            this.GenelBilgiler.Controls.Add(this.zTextBox3);
            this.GenelBilgiler.Controls.Add(this.zLabel3);
            this.GenelBilgiler.Controls.Add(this.zTextBox2);
            this.GenelBilgiler.Controls.Add(this.zLabel2);
            this.GenelBilgiler.Controls.Add(this.zTextBox1);
            this.GenelBilgiler.Controls.Add(this.zLabel1);
            this.GenelBilgiler.Controls.Add(this.zRichTextBox1);
            this.GenelBilgiler.Location = new System.Drawing.Point(4, 22);
            this.GenelBilgiler.Name = "GenelBilgiler";
            this.GenelBilgiler.Padding = new System.Windows.Forms.Padding(3);
            this.GenelBilgiler.Size = new System.Drawing.Size(1008, 591);
            this.GenelBilgiler.TabIndex = 0;
            this.GenelBilgiler.Text = "Genel Bilgileri";
            // 
            // zLabel38
            // 
            this.zLabel38.Location = new System.Drawing.Point(591, 329);
            this.zLabel38.Name = "zLabel38";
            this.zLabel38.Size = new System.Drawing.Size(75, 13);
            this.zLabel38.TabIndex = 50;
            this.zLabel38.Text = "Diğer Nitelikler";
            // 
            // zLabel37
            // 
            this.zLabel37.Location = new System.Drawing.Point(598, 26);
            this.zLabel37.Name = "zLabel37";
            this.zLabel37.Size = new System.Drawing.Size(125, 13);
            this.zLabel37.TabIndex = 49;
            this.zLabel37.Text = "Personel Giriş Çıkış Bilgisi";
            // 
            // zButton5
            // 
            this.zButton5.Command = this.zCommandSil5;
            this.zButton5.Location = new System.Drawing.Point(944, 205);
            this.zButton5.Name = "zButton5";
            this.zButton5.Size = new System.Drawing.Size(56, 22);
            this.zButton5.TabIndex = 48;
            // 
            // zCommandSil5
            // 
            this.zCommandSil5.Name = "zCommandSil5";
            this.zCommandSil5.ParentForm = this;
            this.zCommandSil5.Tag = null;
            this.zCommandSil5.Text = "Sil";
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GirisTarihi,
            this.CikisTarihi,
            this.CikisNedeniClm});
            this.zEditGrid1.DataSource = null;
            this.zEditGrid1.Location = new System.Drawing.Point(601, 43);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.OzelKomutlar = this.zKomutlarGenel;
            this.zEditGrid1.Size = new System.Drawing.Size(399, 155);
            this.zEditGrid1.TabIndex = 19;
            // 
            // GirisTarihi
            // 
            this.GirisTarihi.DataPropertyName = "GirisTarihi";
            this.GirisTarihi.HeaderText = "GirişTarihi";
            this.GirisTarihi.Name = "GirisTarihi";
            this.GirisTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.GirisTarihi.Width = 130;
            // 
            // CikisTarihi
            // 
            this.CikisTarihi.DataPropertyName = "CikisTarihi";
            this.CikisTarihi.HeaderText = "ÇıkışTarihi";
            this.CikisTarihi.Name = "CikisTarihi";
            this.CikisTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.CikisTarihi.Width = 130;
            // 
            // CikisNedeniClm
            // 
            this.CikisNedeniClm.DataPropertyName = "Pcn";
            this.CikisNedeniClm.DisplayField = "Adi";
            this.CikisNedeniClm.HeaderText = "Çıkış Nedeni";
            this.CikisNedeniClm.Name = "CikisNedeniClm";
            this.CikisNedeniClm.SearchProperty = "Adi";
            this.CikisNedeniClm.SelectedListForm = "ZaltaRio.Forms.PersonelForms.PersonelCikisNedeni";
            // 
            // zTextBox22
            // 
            this.zTextBox22.DataSource = this.zEntitySourceGenel;
            this.zTextBox22.FieldName = "SicilNo";
            this.zTextBox22.Location = new System.Drawing.Point(146, 273);
            this.zTextBox22.Name = "zTextBox22";
            this.zTextBox22.Size = new System.Drawing.Size(150, 19);
            this.zTextBox22.TabIndex = 45;
            // 
            // zLabel34
            // 
            this.zLabel34.AutoSize = false;
            this.zLabel34.Location = new System.Drawing.Point(16, 278);
            this.zLabel34.Name = "zLabel34";
            this.zLabel34.Size = new System.Drawing.Size(45, 13);
            this.zLabel34.TabIndex = 46;
            this.zLabel34.Text = "Sicil No";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zCheckBox1.DataSource = this.zEntitySourceGenel;
            this.zCheckBox1.FieldName = "Iptal";
            this.zCheckBox1.LabelText = "İptal";
            this.zCheckBox1.Location = new System.Drawing.Point(302, 323);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(49, 20);
            this.zCheckBox1.TabIndex = 44;
            // 
            // zSelectedTextBoxBransKodu
            // 
            this.zSelectedTextBoxBransKodu.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxBransKodu.DisplayField = "Adi";
            this.zSelectedTextBoxBransKodu.FieldName = "SgkBrans";
            this.zSelectedTextBoxBransKodu.Location = new System.Drawing.Point(146, 348);
            this.zSelectedTextBoxBransKodu.Name = "zSelectedTextBoxBransKodu";
            this.zSelectedTextBoxBransKodu.NullText = "<Boş>";
            this.zSelectedTextBoxBransKodu.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxBransKodu.Size = new System.Drawing.Size(266, 20);
            this.zSelectedTextBoxBransKodu.TabIndex = 13;
            this.zSelectedTextBoxBransKodu.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxBransKodu_SelectBefore);
            // 
            // zLabel33
            // 
            this.zLabel33.AutoSize = false;
            this.zLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.zLabel33.Location = new System.Drawing.Point(16, 355);
            this.zLabel33.Name = "zLabel33";
            this.zLabel33.Size = new System.Drawing.Size(101, 13);
            this.zLabel33.TabIndex = 43;
            this.zLabel33.Text = "Branş Kodu";
            // 
            // zTextBox21
            // 
            this.zTextBox21.DataSource = this.zEntitySourceGenel;
            this.zTextBox21.FieldName = "ProtokolEtiketUnvani";
            this.zTextBox21.Location = new System.Drawing.Point(146, 323);
            this.zTextBox21.Name = "zTextBox21";
            this.zTextBox21.Size = new System.Drawing.Size(150, 19);
            this.zTextBox21.TabIndex = 12;
            // 
            // zLabel32
            // 
            this.zLabel32.AutoSize = false;
            this.zLabel32.Location = new System.Drawing.Point(16, 329);
            this.zLabel32.Name = "zLabel32";
            this.zLabel32.Size = new System.Drawing.Size(123, 13);
            this.zLabel32.TabIndex = 42;
            this.zLabel32.Text = "Protokol Etiket Ünvanı";
            // 
            // zTextBox20
            // 
            this.zTextBox20.DataSource = this.zEntitySourceGenel;
            this.zTextBox20.FieldName = "ImzaYolu";
            this.zTextBox20.Location = new System.Drawing.Point(146, 484);
            this.zTextBox20.Name = "zTextBox20";
            this.zTextBox20.Size = new System.Drawing.Size(393, 19);
            this.zTextBox20.TabIndex = 18;
            // 
            // zLabel31
            // 
            this.zLabel31.AutoSize = false;
            this.zLabel31.Location = new System.Drawing.Point(16, 490);
            this.zLabel31.Name = "zLabel31";
            this.zLabel31.Size = new System.Drawing.Size(102, 13);
            this.zLabel31.TabIndex = 40;
            this.zLabel31.Text = "İmza\'nın Dosya Yolu";
            // 
            // zTextBox19
            // 
            this.zTextBox19.DataSource = this.zEntitySourceGenel;
            this.zTextBox19.FieldName = "UserName";
            this.zTextBox19.Location = new System.Drawing.Point(601, 230);
            this.zTextBox19.Name = "zTextBox19";
            this.zTextBox19.Size = new System.Drawing.Size(150, 19);
            this.zTextBox19.TabIndex = 22;
            // 
            // zLabel30
            // 
            this.zLabel30.AutoSize = false;
            this.zLabel30.Location = new System.Drawing.Point(598, 214);
            this.zLabel30.Name = "zLabel30";
            this.zLabel30.Size = new System.Drawing.Size(68, 13);
            this.zLabel30.TabIndex = 37;
            this.zLabel30.Text = "Kullanıcı Adı";
            // 
            // zTextBox18
            // 
            this.zTextBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zTextBox18.DataSource = this.zEntitySourceGenel;
            this.zTextBox18.FieldName = "IptFlg";
            this.zTextBox18.Location = new System.Drawing.Point(950, 564);
            this.zTextBox18.Name = "zTextBox18";
            this.zTextBox18.Size = new System.Drawing.Size(39, 19);
            this.zTextBox18.TabIndex = 21;
            this.zTextBox18.Visible = false;
            // 
            // zLabel29
            // 
            this.zLabel29.AutoSize = false;
            this.zLabel29.BackColor = System.Drawing.Color.Red;
            this.zLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zLabel29.ForeColor = System.Drawing.Color.White;
            this.zLabel29.Location = new System.Drawing.Point(836, 566);
            this.zLabel29.Name = "zLabel29";
            this.zLabel29.Size = new System.Drawing.Size(79, 17);
            this.zLabel29.TabIndex = 35;
            this.zLabel29.Text = "İptal Durumu";
            this.zLabel29.Visible = false;
            // 
            // zSelectedTextBoxGorevi
            // 
            this.zSelectedTextBoxGorevi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxGorevi.DisplayField = "Adi";
            this.zSelectedTextBoxGorevi.FieldName = "Gorevi";
            this.zSelectedTextBoxGorevi.Location = new System.Drawing.Point(146, 454);
            this.zSelectedTextBoxGorevi.Name = "zSelectedTextBoxGorevi";
            this.zSelectedTextBoxGorevi.NullText = "<Boş>";
            this.zSelectedTextBoxGorevi.SelectedListForm = "ZaltaRio.Forms.PersonelForms.PersonelGoreviListForm";
            this.zSelectedTextBoxGorevi.Size = new System.Drawing.Size(266, 20);
            this.zSelectedTextBoxGorevi.TabIndex = 17;
            // 
            // zLabel28
            // 
            this.zLabel28.AutoSize = false;
            this.zLabel28.Location = new System.Drawing.Point(16, 461);
            this.zLabel28.Name = "zLabel28";
            this.zLabel28.Size = new System.Drawing.Size(101, 13);
            this.zLabel28.TabIndex = 33;
            this.zLabel28.Text = "Görevi";
            // 
            // zSelectedTextBoxUnvan
            // 
            this.zSelectedTextBoxUnvan.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxUnvan.DisplayField = "Adi";
            this.zSelectedTextBoxUnvan.FieldName = "Unvan";
            this.zSelectedTextBoxUnvan.Location = new System.Drawing.Point(146, 402);
            this.zSelectedTextBoxUnvan.Name = "zSelectedTextBoxUnvan";
            this.zSelectedTextBoxUnvan.NullText = "<Boş>";
            this.zSelectedTextBoxUnvan.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxUnvan.Size = new System.Drawing.Size(266, 20);
            this.zSelectedTextBoxUnvan.TabIndex = 15;
            this.zSelectedTextBoxUnvan.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxUnvan_SelectBefore);
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(16, 409);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(101, 13);
            this.zLabel12.TabIndex = 31;
            this.zLabel12.Text = "Ünvanı";
            // 
            // zSelectedTextBoxGorev
            // 
            this.zSelectedTextBoxGorev.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxGorev.DisplayField = "Adi";
            this.zSelectedTextBoxGorev.FieldName = "Grubu";
            this.zSelectedTextBoxGorev.Location = new System.Drawing.Point(146, 428);
            this.zSelectedTextBoxGorev.Name = "zSelectedTextBoxGorev";
            this.zSelectedTextBoxGorev.NullText = "<Boş>";
            this.zSelectedTextBoxGorev.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxGorev.Size = new System.Drawing.Size(266, 20);
            this.zSelectedTextBoxGorev.TabIndex = 16;
            this.zSelectedTextBoxGorev.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxGorev_SelectBefore);
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(16, 435);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(101, 13);
            this.zLabel8.TabIndex = 29;
            this.zLabel8.Text = "Grubu";
            // 
            // zTextBox5
            // 
            this.zTextBox5.DataSource = this.zEntitySourceGenel;
            this.zTextBox5.FieldName = "DrTescilNo";
            this.zTextBox5.Location = new System.Drawing.Point(146, 298);
            this.zTextBox5.Name = "zTextBox5";
            this.zTextBox5.Size = new System.Drawing.Size(150, 19);
            this.zTextBox5.TabIndex = 11;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(16, 304);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(101, 13);
            this.zLabel9.TabIndex = 23;
            this.zLabel9.Text = "Doktor Tescil No";
            // 
            // zSelectedTextBoxServisi
            // 
            this.zSelectedTextBoxServisi.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxServisi.DisplayField = "Adi";
            this.zSelectedTextBoxServisi.FieldName = "Servisi";
            this.zSelectedTextBoxServisi.Location = new System.Drawing.Point(146, 376);
            this.zSelectedTextBoxServisi.Name = "zSelectedTextBoxServisi";
            this.zSelectedTextBoxServisi.NullText = "<Boş>";
            this.zSelectedTextBoxServisi.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxServisi.Size = new System.Drawing.Size(266, 20);
            this.zSelectedTextBoxServisi.TabIndex = 14;
            this.zSelectedTextBoxServisi.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxServisi_SelectBefore);
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(16, 383);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(101, 13);
            this.zLabel7.TabIndex = 21;
            this.zLabel7.Text = "Çalışacağı Servis";
            // 
            // zTextBox17
            // 
            this.zTextBox17.DataSource = this.zEntitySourceGenel;
            this.zTextBox17.FieldName = "DogumYeri";
            this.zTextBox17.Location = new System.Drawing.Point(445, 179);
            this.zTextBox17.Name = "zTextBox17";
            this.zTextBox17.Size = new System.Drawing.Size(150, 19);
            this.zTextBox17.TabIndex = 8;
            // 
            // zLabel27
            // 
            this.zLabel27.AutoSize = false;
            this.zLabel27.Location = new System.Drawing.Point(374, 185);
            this.zLabel27.Name = "zLabel27";
            this.zLabel27.Size = new System.Drawing.Size(65, 13);
            this.zLabel27.TabIndex = 20;
            this.zLabel27.Text = "Doğum Yeri";
            // 
            // zTextBox15
            // 
            this.zTextBox15.DataSource = this.zEntitySourceGenel;
            this.zTextBox15.FieldName = "BabaAdi";
            this.zTextBox15.Location = new System.Drawing.Point(445, 99);
            this.zTextBox15.Name = "zTextBox15";
            this.zTextBox15.Size = new System.Drawing.Size(150, 19);
            this.zTextBox15.TabIndex = 5;
            // 
            // zLabel25
            // 
            this.zLabel25.AutoSize = false;
            this.zLabel25.Location = new System.Drawing.Point(374, 105);
            this.zLabel25.Name = "zLabel25";
            this.zLabel25.Size = new System.Drawing.Size(52, 13);
            this.zLabel25.TabIndex = 18;
            this.zLabel25.Text = "Baba Adı";
            // 
            // zTextBox16
            // 
            this.zTextBox16.DataSource = this.zEntitySourceGenel;
            this.zTextBox16.FieldName = "AnneAdi";
            this.zTextBox16.Location = new System.Drawing.Point(445, 70);
            this.zTextBox16.Name = "zTextBox16";
            this.zTextBox16.Size = new System.Drawing.Size(150, 19);
            this.zTextBox16.TabIndex = 4;
            // 
            // zLabel26
            // 
            this.zLabel26.AutoSize = false;
            this.zLabel26.Location = new System.Drawing.Point(374, 76);
            this.zLabel26.Name = "zLabel26";
            this.zLabel26.Size = new System.Drawing.Size(52, 13);
            this.zLabel26.TabIndex = 15;
            this.zLabel26.Text = "Anne Adı";
            // 
            // zDateTimeBox4
            // 
            this.zDateTimeBox4.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox4.FieldName = "DogumTarihi";
            this.zDateTimeBox4.Location = new System.Drawing.Point(146, 179);
            this.zDateTimeBox4.Name = "zDateTimeBox4";
            this.zDateTimeBox4.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox4.TabIndex = 7;
            this.zDateTimeBox4.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox4.Value = new System.DateTime(0);
            // 
            // zLabel24
            // 
            this.zLabel24.AutoSize = false;
            this.zLabel24.Location = new System.Drawing.Point(16, 185);
            this.zLabel24.Name = "zLabel24";
            this.zLabel24.Size = new System.Drawing.Size(73, 13);
            this.zLabel24.TabIndex = 13;
            this.zLabel24.Text = "Doğum Tarihi";
            // 
            // zTextBox14
            // 
            this.zTextBox14.DataSource = this.zEntitySourceGenel;
            this.zTextBox14.FieldName = "TcKimlikNo";
            this.zTextBox14.Location = new System.Drawing.Point(146, 43);
            this.zTextBox14.Name = "zTextBox14";
            this.zTextBox14.Size = new System.Drawing.Size(150, 19);
            this.zTextBox14.TabIndex = 0;
            // 
            // zLabel22
            // 
            this.zLabel22.AutoSize = false;
            this.zLabel22.ForeColor = System.Drawing.Color.Red;
            this.zLabel22.Location = new System.Drawing.Point(16, 44);
            this.zLabel22.Name = "zLabel22";
            this.zLabel22.Size = new System.Drawing.Size(86, 13);
            this.zLabel22.TabIndex = 12;
            this.zLabel22.Text = "TC Kimlik No";
            // 
            // zEnumComboBox2
            // 
            this.zEnumComboBox2.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox2.EnumName = "NordeZa.MedeniHal";
            this.zEnumComboBox2.FieldName = "MedeniHali";
            this.zEnumComboBox2.Location = new System.Drawing.Point(445, 204);
            this.zEnumComboBox2.Name = "zEnumComboBox2";
            this.zEnumComboBox2.Size = new System.Drawing.Size(92, 23);
            this.zEnumComboBox2.TabIndex = 10;
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.Cinsiyet";
            this.zEnumComboBox1.FieldName = "Cinsiyeti";
            this.zEnumComboBox1.Location = new System.Drawing.Point(146, 204);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(92, 23);
            this.zEnumComboBox1.TabIndex = 9;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(374, 214);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(57, 13);
            this.zLabel11.TabIndex = 9;
            this.zLabel11.Text = "Medeni Hali";
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(16, 214);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(57, 13);
            this.zLabel10.TabIndex = 8;
            this.zLabel10.Text = "Cinsiyeti";
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "Adres";
            this.zTextBox4.Location = new System.Drawing.Point(146, 154);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.Size = new System.Drawing.Size(449, 19);
            this.zTextBox4.TabIndex = 6;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(16, 160);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(36, 13);
            this.zLabel4.TabIndex = 6;
            this.zLabel4.Text = "Adresi";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Telefonu";
            this.zTextBox3.Location = new System.Drawing.Point(146, 127);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zTextBox3.TabIndex = 3;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(16, 133);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(60, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Telefon No";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Soyadi";
            this.zTextBox2.Location = new System.Drawing.Point(146, 99);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zTextBox2.TabIndex = 2;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(16, 105);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(39, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Soyadı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(146, 70);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(16, 72);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(22, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Adı";
            // 
            // KimlikBilgileri
            // 
            this.KimlikBilgileri.BackColor = System.Drawing.Color.White;
            this.KimlikBilgileri.Controls.Add(this.zDateTimeBox3);
            this.KimlikBilgileri.Controls.Add(this.zTextBox13);
            this.KimlikBilgileri.Controls.Add(this.zTextBox12);
            this.KimlikBilgileri.Controls.Add(this.zTextBox11);
            this.KimlikBilgileri.Controls.Add(this.zTextBox10);
            this.KimlikBilgileri.Controls.Add(this.zTextBox9);
            this.KimlikBilgileri.Controls.Add(this.zTextBox8);
            this.KimlikBilgileri.Controls.Add(this.zTextBox7);
            this.KimlikBilgileri.Controls.Add(this.zLabel21);
            this.KimlikBilgileri.Controls.Add(this.zLabel20);
            this.KimlikBilgileri.Controls.Add(this.zLabel19);
            this.KimlikBilgileri.Controls.Add(this.zLabel18);
            this.KimlikBilgileri.Controls.Add(this.zLabel17);
            this.KimlikBilgileri.Controls.Add(this.zLabel16);
            this.KimlikBilgileri.Controls.Add(this.zLabel15);
            this.KimlikBilgileri.Controls.Add(this.zLabel14);
            this.KimlikBilgileri.Controls.Add(this.zTextBox6);
            this.KimlikBilgileri.Controls.Add(this.zLabel13);
            this.KimlikBilgileri.Location = new System.Drawing.Point(4, 22);
            this.KimlikBilgileri.Name = "KimlikBilgileri";
            this.KimlikBilgileri.Size = new System.Drawing.Size(1008, 591);
            this.KimlikBilgileri.TabIndex = 2;
            this.KimlikBilgileri.Tag = true;
            this.KimlikBilgileri.Text = "Kimlik Bilgileri";
            // 
            // zDateTimeBox3
            // 
            this.zDateTimeBox3.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox3.FieldName = "NufusVerilisTarihi";
            this.zDateTimeBox3.Location = new System.Drawing.Point(178, 301);
            this.zDateTimeBox3.Name = "zDateTimeBox3";
            this.zDateTimeBox3.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox3.TabIndex = 19;
            this.zDateTimeBox3.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox3.Value = new System.DateTime(0);
            // 
            // zTextBox13
            // 
            this.zTextBox13.DataSource = this.zEntitySourceGenel;
            this.zTextBox13.FieldName = "NufusKimlikNo";
            this.zTextBox13.Location = new System.Drawing.Point(178, 341);
            this.zTextBox13.Name = "zTextBox13";
            this.zTextBox13.Size = new System.Drawing.Size(150, 19);
            this.zTextBox13.TabIndex = 18;
            // 
            // zTextBox12
            // 
            this.zTextBox12.DataSource = this.zEntitySourceGenel;
            this.zTextBox12.FieldName = "NufusKayitNo";
            this.zTextBox12.Location = new System.Drawing.Point(178, 265);
            this.zTextBox12.Name = "zTextBox12";
            this.zTextBox12.Size = new System.Drawing.Size(150, 19);
            this.zTextBox12.TabIndex = 17;
            // 
            // zTextBox11
            // 
            this.zTextBox11.DataSource = this.zEntitySourceGenel;
            this.zTextBox11.FieldName = "NufusVerildigiYer";
            this.zTextBox11.Location = new System.Drawing.Point(178, 226);
            this.zTextBox11.Name = "zTextBox11";
            this.zTextBox11.Size = new System.Drawing.Size(150, 19);
            this.zTextBox11.TabIndex = 16;
            // 
            // zTextBox10
            // 
            this.zTextBox10.DataSource = this.zEntitySourceGenel;
            this.zTextBox10.FieldName = "NufusSiraNo";
            this.zTextBox10.Location = new System.Drawing.Point(178, 183);
            this.zTextBox10.Name = "zTextBox10";
            this.zTextBox10.Size = new System.Drawing.Size(150, 19);
            this.zTextBox10.TabIndex = 15;
            // 
            // zTextBox9
            // 
            this.zTextBox9.DataSource = this.zEntitySourceGenel;
            this.zTextBox9.FieldName = "NufusAileSiraNo";
            this.zTextBox9.Location = new System.Drawing.Point(178, 144);
            this.zTextBox9.Name = "zTextBox9";
            this.zTextBox9.Size = new System.Drawing.Size(150, 19);
            this.zTextBox9.TabIndex = 14;
            // 
            // zTextBox8
            // 
            this.zTextBox8.DataSource = this.zEntitySourceGenel;
            this.zTextBox8.FieldName = "NufusCiltNo";
            this.zTextBox8.Location = new System.Drawing.Point(178, 101);
            this.zTextBox8.Name = "zTextBox8";
            this.zTextBox8.Size = new System.Drawing.Size(150, 19);
            this.zTextBox8.TabIndex = 13;
            // 
            // zTextBox7
            // 
            this.zTextBox7.DataSource = this.zEntitySourceGenel;
            this.zTextBox7.FieldName = "NufusIlce";
            this.zTextBox7.Location = new System.Drawing.Point(178, 64);
            this.zTextBox7.Name = "zTextBox7";
            this.zTextBox7.Size = new System.Drawing.Size(150, 19);
            this.zTextBox7.TabIndex = 12;
            // 
            // zLabel21
            // 
            this.zLabel21.AutoSize = false;
            this.zLabel21.Location = new System.Drawing.Point(26, 341);
            this.zLabel21.Name = "zLabel21";
            this.zLabel21.Size = new System.Drawing.Size(127, 13);
            this.zLabel21.TabIndex = 11;
            this.zLabel21.Text = "Kimlik No";
            // 
            // zLabel20
            // 
            this.zLabel20.AutoSize = false;
            this.zLabel20.Location = new System.Drawing.Point(26, 307);
            this.zLabel20.Name = "zLabel20";
            this.zLabel20.Size = new System.Drawing.Size(127, 13);
            this.zLabel20.TabIndex = 10;
            this.zLabel20.Text = "Veriliş Tarihi";
            // 
            // zLabel19
            // 
            this.zLabel19.AutoSize = false;
            this.zLabel19.Location = new System.Drawing.Point(26, 271);
            this.zLabel19.Name = "zLabel19";
            this.zLabel19.Size = new System.Drawing.Size(127, 13);
            this.zLabel19.TabIndex = 9;
            this.zLabel19.Text = "Kayıt No";
            // 
            // zLabel18
            // 
            this.zLabel18.AutoSize = false;
            this.zLabel18.Location = new System.Drawing.Point(26, 232);
            this.zLabel18.Name = "zLabel18";
            this.zLabel18.Size = new System.Drawing.Size(127, 13);
            this.zLabel18.TabIndex = 8;
            this.zLabel18.Text = "Verildği Yer";
            // 
            // zLabel17
            // 
            this.zLabel17.AutoSize = false;
            this.zLabel17.Location = new System.Drawing.Point(26, 189);
            this.zLabel17.Name = "zLabel17";
            this.zLabel17.Size = new System.Drawing.Size(127, 13);
            this.zLabel17.TabIndex = 7;
            this.zLabel17.Text = "Sıra No";
            // 
            // zLabel16
            // 
            this.zLabel16.AutoSize = false;
            this.zLabel16.Location = new System.Drawing.Point(26, 150);
            this.zLabel16.Name = "zLabel16";
            this.zLabel16.Size = new System.Drawing.Size(127, 13);
            this.zLabel16.TabIndex = 6;
            this.zLabel16.Text = "Aile Sıra No";
            // 
            // zLabel15
            // 
            this.zLabel15.AutoSize = false;
            this.zLabel15.Location = new System.Drawing.Point(26, 107);
            this.zLabel15.Name = "zLabel15";
            this.zLabel15.Size = new System.Drawing.Size(127, 13);
            this.zLabel15.TabIndex = 5;
            this.zLabel15.Text = "Cilt No";
            // 
            // zLabel14
            // 
            this.zLabel14.AutoSize = false;
            this.zLabel14.Location = new System.Drawing.Point(26, 70);
            this.zLabel14.Name = "zLabel14";
            this.zLabel14.Size = new System.Drawing.Size(127, 13);
            this.zLabel14.TabIndex = 4;
            this.zLabel14.Text = "İlçe";
            // 
            // zTextBox6
            // 
            this.zTextBox6.DataSource = this.zEntitySourceGenel;
            this.zTextBox6.FieldName = "NufusIl";
            this.zTextBox6.Location = new System.Drawing.Point(178, 31);
            this.zTextBox6.Name = "zTextBox6";
            this.zTextBox6.Size = new System.Drawing.Size(150, 19);
            this.zTextBox6.TabIndex = 3;
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(26, 37);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(127, 13);
            this.zLabel13.TabIndex = 2;
            this.zLabel13.Text = "Nufüsa Kayılı Olduğu İL";
            // 
            // IzinHaklari
            // 
            this.IzinHaklari.BackColor = System.Drawing.Color.White;
            this.IzinHaklari.Controls.Add(this.zLabel23);
            this.IzinHaklari.Controls.Add(this.zEditGridIzinHaklari);
            this.IzinHaklari.Location = new System.Drawing.Point(4, 22);
            this.IzinHaklari.Name = "IzinHaklari";
            this.IzinHaklari.Size = new System.Drawing.Size(1008, 591);
            this.IzinHaklari.TabIndex = 4;
            this.IzinHaklari.Tag = true;
            this.IzinHaklari.Text = "İzin Hakları";
            // 
            // zLabel23
            // 
            this.zLabel23.Location = new System.Drawing.Point(31, 25);
            this.zLabel23.Name = "zLabel23";
            this.zLabel23.Size = new System.Drawing.Size(59, 13);
            this.zLabel23.TabIndex = 1;
            this.zLabel23.Text = "İzin Hakları";
            // 
            // zEditGridIzinHaklari
            // 
            this.zEditGridIzinHaklari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridIzinHaklari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IzinTipiClm});
            this.zEditGridIzinHaklari.Location = new System.Drawing.Point(31, 44);
            this.zEditGridIzinHaklari.Name = "zEditGridIzinHaklari";
            this.zEditGridIzinHaklari.OzelKomutlar = this.zKomutlarOzel;
            this.zEditGridIzinHaklari.Size = new System.Drawing.Size(301, 148);
            this.zEditGridIzinHaklari.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.zButton9);
            this.tabPage1.Controls.Add(this.zButton8);
            this.tabPage1.Controls.Add(this.zButton7);
            this.tabPage1.Controls.Add(this.zButton6);
            this.tabPage1.Controls.Add(this.zLabel36);
            this.tabPage1.Controls.Add(this.zEditGrid5);
            this.tabPage1.Controls.Add(this.zLabel35);
            this.tabPage1.Controls.Add(this.zLabel6);
            this.tabPage1.Controls.Add(this.zLabel5);
            this.tabPage1.Controls.Add(this.zEditGrid4);
            this.tabPage1.Controls.Add(this.zEditGrid3);
            this.tabPage1.Controls.Add(this.zEditGrid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1008, 591);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Tag = true;
            this.tabPage1.Text = "Eğitim ve Sertifika Bilgileri";
            // 
            // zButton9
            // 
            this.zButton9.Command = this.zCommandSil4;
            this.zButton9.Location = new System.Drawing.Point(880, 526);
            this.zButton9.Name = "zButton9";
            this.zButton9.Size = new System.Drawing.Size(56, 22);
            this.zButton9.TabIndex = 14;
            // 
            // zCommandSil4
            // 
            this.zCommandSil4.Name = "zCommandSil4";
            this.zCommandSil4.ParentForm = this;
            this.zCommandSil4.Tag = null;
            this.zCommandSil4.Text = "Sil";
            // 
            // zButton8
            // 
            this.zButton8.Command = this.zCommandSil3;
            this.zButton8.Location = new System.Drawing.Point(414, 522);
            this.zButton8.Name = "zButton8";
            this.zButton8.Size = new System.Drawing.Size(56, 22);
            this.zButton8.TabIndex = 13;
            // 
            // zCommandSil3
            // 
            this.zCommandSil3.Name = "zCommandSil3";
            this.zCommandSil3.ParentForm = this;
            this.zCommandSil3.Tag = null;
            this.zCommandSil3.Text = "Sil";
            // 
            // zButton7
            // 
            this.zButton7.Command = this.zCommandSil2;
            this.zButton7.Location = new System.Drawing.Point(880, 239);
            this.zButton7.Name = "zButton7";
            this.zButton7.Size = new System.Drawing.Size(56, 22);
            this.zButton7.TabIndex = 12;
            // 
            // zCommandSil2
            // 
            this.zCommandSil2.Name = "zCommandSil2";
            this.zCommandSil2.ParentForm = this;
            this.zCommandSil2.Tag = null;
            this.zCommandSil2.Text = "Sil";
            // 
            // zButton6
            // 
            this.zButton6.Command = this.zCommandSil1;
            this.zButton6.Location = new System.Drawing.Point(629, 239);
            this.zButton6.Name = "zButton6";
            this.zButton6.Size = new System.Drawing.Size(56, 22);
            this.zButton6.TabIndex = 11;
            // 
            // zCommandSil1
            // 
            this.zCommandSil1.Name = "zCommandSil1";
            this.zCommandSil1.ParentForm = this;
            this.zCommandSil1.Tag = null;
            this.zCommandSil1.Text = "Sil";
            // 
            // zLabel36
            // 
            this.zLabel36.Location = new System.Drawing.Point(479, 283);
            this.zLabel36.Name = "zLabel36";
            this.zLabel36.Size = new System.Drawing.Size(95, 13);
            this.zLabel36.TabIndex = 10;
            this.zLabel36.Text = "Hizmet İçi Eğitimler";
            // 
            // zEditGrid5
            // 
            this.zEditGrid5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HIEgitimClm,
            this.BaslamaTarihiClm,
            this.BitisTarihiClm});
            this.zEditGrid5.Location = new System.Drawing.Point(479, 303);
            this.zEditGrid5.Name = "zEditGrid5";
            this.zEditGrid5.Size = new System.Drawing.Size(459, 217);
            this.zEditGrid5.TabIndex = 9;
            // 
            // zLabel35
            // 
            this.zLabel35.Location = new System.Drawing.Point(10, 279);
            this.zLabel35.Name = "zLabel35";
            this.zLabel35.Size = new System.Drawing.Size(56, 13);
            this.zLabel35.TabIndex = 8;
            this.zLabel35.Text = "Sertifikalar";
            // 
            // zLabel6
            // 
            this.zLabel6.Location = new System.Drawing.Point(691, 19);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(72, 13);
            this.zLabel6.TabIndex = 7;
            this.zLabel6.Text = "Yabancı Diller";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(10, 15);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(75, 13);
            this.zLabel5.TabIndex = 6;
            this.zLabel5.Text = "Eğitim Durumu";
            // 
            // zEditGrid4
            // 
            this.zEditGrid4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SertifikaClm,
            this.VerilisYeriClm,
            this.VerilisTarihiClm});
            this.zEditGrid4.Location = new System.Drawing.Point(13, 299);
            this.zEditGrid4.Name = "zEditGrid4";
            this.zEditGrid4.Size = new System.Drawing.Size(457, 217);
            this.zEditGrid4.TabIndex = 5;
            // 
            // zEditGrid3
            // 
            this.zEditGrid3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YabanciDilClm,
            this.SeviyeClm});
            this.zEditGrid3.Location = new System.Drawing.Point(691, 39);
            this.zEditGrid3.Name = "zEditGrid3";
            this.zEditGrid3.Size = new System.Drawing.Size(247, 194);
            this.zEditGrid3.TabIndex = 4;
            // 
            // zEditGrid2
            // 
            this.zEditGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EgitimSeviyesiClm,
            this.OkuClm,
            this.BolumClm,
            this.MezuniyetTarihiClm});
            this.zEditGrid2.Location = new System.Drawing.Point(13, 39);
            this.zEditGrid2.Name = "zEditGrid2";
            this.zEditGrid2.Size = new System.Drawing.Size(672, 194);
            this.zEditGrid2.TabIndex = 3;
            // 
            // EgitimSeviyesiClm
            // 
            this.EgitimSeviyesiClm.DataPropertyName = "EgitimSeviyesi";
            this.EgitimSeviyesiClm.EnumName = "NordeZa.EgitimDurumu";
            this.EgitimSeviyesiClm.HeaderText = "Egitim Seviyesi";
            this.EgitimSeviyesiClm.Name = "EgitimSeviyesiClm";
            this.EgitimSeviyesiClm.Width = 140;
            // 
            // OkuClm
            // 
            this.OkuClm.DataPropertyName = "Okul";
            this.OkuClm.HeaderText = "Okul";
            this.OkuClm.Name = "OkuClm";
            this.OkuClm.Width = 200;
            // 
            // BolumClm
            // 
            this.BolumClm.DataPropertyName = "Bolum";
            this.BolumClm.HeaderText = "Bölüm";
            this.BolumClm.Name = "BolumClm";
            this.BolumClm.Width = 200;
            // 
            // MezuniyetTarihiClm
            // 
            this.MezuniyetTarihiClm.DataPropertyName = "MezuniyetTarihi";
            this.MezuniyetTarihiClm.HeaderText = "MezuniyetTarihi";
            this.MezuniyetTarihiClm.Name = "MezuniyetTarihiClm";
            this.MezuniyetTarihiClm.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.MezuniyetTarihiClm.Width = 120;
            // 
            // zCommandTcNoSorgula
            // 
            this.zCommandTcNoSorgula.IconImage = global::ZaltaRio.Properties.Resources.users;
            this.zCommandTcNoSorgula.Name = "zCommandTcNoSorgula";
            this.zCommandTcNoSorgula.ParentForm = this;
            this.zCommandTcNoSorgula.ShowSplash = true;
            this.zCommandTcNoSorgula.Tag = null;
            this.zCommandTcNoSorgula.Text = "Tc Kimlik No Sorgula";
            // 
            // zCommandKullaniciIslemleri
            // 
            this.zCommandKullaniciIslemleri.Komutlar.Add(this.zCommandKullaniciDogrula);
            this.zCommandKullaniciIslemleri.Komutlar.Add(this.zCommandKullaniciOlustur);
            this.zCommandKullaniciIslemleri.Komutlar.Add(this.zCommandUygunKullaniciBul);
            this.zCommandKullaniciIslemleri.Name = "zCommandKullaniciIslemleri";
            this.zCommandKullaniciIslemleri.ParentForm = this;
            this.zCommandKullaniciIslemleri.Tag = null;
            this.zCommandKullaniciIslemleri.Text = "Kullanıcı İşlemleri";
            // 
            // zCommandKullaniciDogrula
            // 
            this.zCommandKullaniciDogrula.Name = "zCommandKullaniciDogrula";
            this.zCommandKullaniciDogrula.ParentForm = this;
            this.zCommandKullaniciDogrula.Tag = null;
            this.zCommandKullaniciDogrula.Text = "Daha Önce Oluşturulmuşmu ?";
            // 
            // zCommandKullaniciOlustur
            // 
            this.zCommandKullaniciOlustur.Name = "zCommandKullaniciOlustur";
            this.zCommandKullaniciOlustur.ParentForm = this;
            this.zCommandKullaniciOlustur.Tag = null;
            this.zCommandKullaniciOlustur.Text = "Kullanıcı Oluştur";
            // 
            // zCommandUygunKullaniciBul
            // 
            this.zCommandUygunKullaniciBul.Name = "zCommandUygunKullaniciBul";
            this.zCommandUygunKullaniciBul.ParentForm = this;
            this.zCommandUygunKullaniciBul.Tag = null;
            this.zCommandUygunKullaniciBul.Text = "Uygun Kullanıcıyı Bul";
            // 
            // PersonelTanimlamaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTabControl1);
            this.Name = "PersonelTanimlamaEditForm";
            this.Text = "Personel";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zTabControl1.ResumeLayout(false);
            this.GenelBilgiler.ResumeLayout(false);
            this.GenelBilgiler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.KimlikBilgileri.ResumeLayout(false);
            this.IzinHaklari.ResumeLayout(false);
            this.IzinHaklari.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZTabControl zTabControl1;
        private System.Windows.Forms.TabPage GenelBilgiler;
        private System.Windows.Forms.TabPage KimlikBilgileri;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox2;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZLabel zLabel20;
        private CoreControls.Controls.ZLabel zLabel19;
        private CoreControls.Controls.ZLabel zLabel18;
        private CoreControls.Controls.ZLabel zLabel17;
        private CoreControls.Controls.ZLabel zLabel16;
        private CoreControls.Controls.ZLabel zLabel15;
        private CoreControls.Controls.ZLabel zLabel14;
        private CoreControls.Controls.ZTextBox zTextBox6;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox3;
        private CoreControls.Controls.ZTextBox zTextBox13;
        private CoreControls.Controls.ZTextBox zTextBox12;
        private CoreControls.Controls.ZTextBox zTextBox11;
        private CoreControls.Controls.ZTextBox zTextBox10;
        private CoreControls.Controls.ZTextBox zTextBox9;
        private CoreControls.Controls.ZTextBox zTextBox8;
        private CoreControls.Controls.ZTextBox zTextBox7;
        private CoreControls.Controls.ZLabel zLabel21;
        private CoreControls.Controls.ZTextBox zTextBox14;
        private CoreControls.Controls.ZLabel zLabel22;
        private System.Windows.Forms.TabPage IzinHaklari;
        private CoreControls.Controls.ZLabel zLabel23;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridIzinHaklari;
        private CoreControls.Controls.Grid.ZSelectTextColumn IzinTipiClm;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox4;
        private CoreControls.Controls.ZLabel zLabel24;
        private CoreControls.Controls.ZTextBox zTextBox5;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxServisi;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZTextBox zTextBox17;
        private CoreControls.Controls.ZLabel zLabel27;
        private CoreControls.Controls.ZTextBox zTextBox15;
        private CoreControls.Controls.ZLabel zLabel25;
        private CoreControls.Controls.ZTextBox zTextBox16;
        private CoreControls.Controls.ZLabel zLabel26;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxUnvan;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxGorev;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxGorevi;
        private CoreControls.Controls.ZLabel zLabel28;
        private CoreControls.Controls.ZTextBox zTextBox18;
        private CoreControls.Controls.ZLabel zLabel29;
        private CoreControls.Controls.ZTextBox zTextBox19;
        private CoreControls.Controls.ZLabel zLabel30;
        private CoreControls.Controls.ZTextBox zTextBox21;
        private CoreControls.Controls.ZLabel zLabel32;
        private CoreControls.Controls.ZTextBox zTextBox20;
        private CoreControls.Controls.ZLabel zLabel31;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxBransKodu;
        private CoreControls.Controls.ZLabel zLabel33;
        private CoreControls.Controls.ZCheckBox zCheckBox1;
        private CoreControls.Controls.Comm.ZCommand zCommandTcNoSorgula;
        private CoreControls.Controls.Comm.ZCommand zCommandKullaniciIslemleri;
        private CoreControls.Controls.Comm.ZCommand zCommandKullaniciDogrula;
        private CoreControls.Controls.Comm.ZCommand zCommandKullaniciOlustur;
        private CoreControls.Controls.Comm.ZCommand zCommandUygunKullaniciBul;
        private CoreControls.Controls.ZTextBox zTextBox22;
        private CoreControls.Controls.ZLabel zLabel34;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZDateTimeColumn GirisTarihi;
        private CoreControls.Controls.Grid.ZDateTimeColumn CikisTarihi;
        private CoreControls.Controls.Grid.ZSelectTextColumn CikisNedeniClm;
        private System.Windows.Forms.TabPage tabPage1;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid2;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn EgitimSeviyesiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OkuClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BolumClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn MezuniyetTarihiClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid3;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn YabanciDilClm;
        private CoreControls.Controls.Grid.ZNumericBoxColumn SeviyeClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid4;
        private CoreControls.Controls.Grid.ZTextBoxColumn VerilisYeriClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn VerilisTarihiClm;
        private CoreControls.Controls.ZLabel zLabel35;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid5;
        private CoreControls.Controls.Grid.ZSelectTextColumn HIEgitimClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn BaslamaTarihiClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn BitisTarihiClm;
        private CoreControls.Controls.ZLabel zLabel36;
        private CoreControls.Controls.Grid.ZSelectTextColumn SertifikaClm;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZButton zButton4;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandSil1;
        private CoreControls.Controls.Comm.ZCommand zCommandSil2;
        private CoreControls.Controls.Comm.ZCommand zCommandSil3;
        private CoreControls.Controls.Comm.ZCommand zCommandSil4;
        private CoreControls.Controls.Comm.ZCommand zCommandSil5;
        private CoreControls.Controls.ZButton zButton5;
        private CoreControls.Controls.ZButton zButton9;
        private CoreControls.Controls.ZButton zButton8;
        private CoreControls.Controls.ZButton zButton7;
        private CoreControls.Controls.ZButton zButton6;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private CoreControls.Controls.ZLabel zLabel38;
        private CoreControls.Controls.ZLabel zLabel37;
    }
}
