namespace ZaltaRio.Forms.Muhasebe
{
	public partial class TahsilatListForm
	{
		
		private CoreControls.Controls.ZLabel zLabel1;
		
		private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxKasa;
		
		private CoreControls.Controls.ZButton zButton1;
		
		private CoreControls.Controls.Comm.ZCommand zCommandAra;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn FisNoClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn BilgiClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn PosClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn TahsilatTipiClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn SeriNoClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn SiraNoClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn KasaClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn KullaniciClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn BankaClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn ReferansNoClm;
		
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn VadeTarihiClm;
		
		private CoreControls.Controls.ZCheckBox zCheckBoxHastaTahsilatlari;
		
		private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestirme;
		
		private CoreControls.Controls.ZCheckBox zCheckBoxMuhasebelesmisleriGizle;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn MuhFlgClm;
		
		private CoreControls.Controls.Comm.ZCommand zCommandAyriMuhasebelestir;
		
		private CoreControls.Controls.Expando.Expando expandoVade;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn KesintiTipiClm;
		
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn KesintiTutari;
		
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn SonTutarClm;
		
		private CoreControls.Controls.Comm.ZCommand zCommandAnlasmaliKurumdan;
		
		private CoreControls.Controls.Comm.ZCommand zCommandSaticiFirmadanTahsilat;
		
		private CoreControls.Controls.Comm.ZCommand zCommandPersoneldenTahsilat;
		
		private CoreControls.Controls.Comm.ZCommand zCommandDigerTahsilatlar;
		
		private CoreControls.Controls.Comm.ZCommand zCommandBankadanTahsilat;
		
		private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
		
		private CoreControls.Controls.Expando.Expando expando1;
		
		private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxVade;
		
		private CoreControls.Controls.ZButton zButton2;
		
		private CoreControls.Controls.ZLabel zLabel5;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxBanka;
		
		private CoreControls.Controls.ZLabel zLabel6;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxPersonel;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxHesapPlani;
		
		private CoreControls.Controls.ZLabel zLabel7;
		
		private CoreControls.Controls.ZLabel zLabel8;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxParaTipi;
		
		private CoreControls.Controls.Expando.Expando expando2;
		
		private CoreControls.Controls.ZButton zButton3;
		
		private CoreControls.Controls.ZLabel zLabel9;
		
		private CoreControls.Controls.ZLabel zLabel10;
		
		private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBoxFisTipi;
		
		private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBoxTahsilatTipi;
		
		private CoreControls.Controls.ZTextBox zTextBoxAciklama;
		
		private CoreControls.Controls.ZLabel zLabel11;
		
		private CoreControls.Controls.ZLabel zLabel4;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxCariHesap;
		
		private CoreControls.Controls.ZLabel zLabel2;
		
		private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxKesintiTipi;
		
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn DovizTutariClm;
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DovizTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.SonTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.KesintiTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.KesintiTutari = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.MuhFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.FisNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.BilgiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.PosClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.TahsilatTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.SeriNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.SiraNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.KasaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.KullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.BankaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.ReferansNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.VadeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.zLabel1 = new CoreControls.Controls.ZLabel();
			this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
			this.zSelectedTextBoxKasa = new CoreControls.Controls.ZSelectedTextBox();
			this.zButton1 = new CoreControls.Controls.ZButton();
			this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
			this.zCheckBoxHastaTahsilatlari = new CoreControls.Controls.ZCheckBox();
			this.zCommandMuhasebelestirme = new CoreControls.Controls.Comm.ZCommand();
			this.zCheckBoxMuhasebelesmisleriGizle = new CoreControls.Controls.ZCheckBox();
			this.zCommandAyriMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
			this.expandoVade = new CoreControls.Controls.Expando.Expando();
			this.zCommandAnlasmaliKurumdan = new CoreControls.Controls.Comm.ZCommand();
			this.zCommandSaticiFirmadanTahsilat = new CoreControls.Controls.Comm.ZCommand();
			this.zCommandPersoneldenTahsilat = new CoreControls.Controls.Comm.ZCommand();
			this.zCommandDigerTahsilatlar = new CoreControls.Controls.Comm.ZCommand();
			this.zCommandBankadanTahsilat = new CoreControls.Controls.Comm.ZCommand();
			this.expando1 = new CoreControls.Controls.Expando.Expando();
			this.zDateTimeGroupBoxVade = new CoreControls.Controls.ZDateTimeGroupBox();
			this.zButton2 = new CoreControls.Controls.ZButton();
			this.zLabel5 = new CoreControls.Controls.ZLabel();
			this.zSelectedTextBoxBanka = new CoreControls.Controls.ZSelectedTextBox();
			this.zLabel6 = new CoreControls.Controls.ZLabel();
			this.zSelectedTextBoxPersonel = new CoreControls.Controls.ZSelectedTextBox();
			this.zSelectedTextBoxHesapPlani = new CoreControls.Controls.ZSelectedTextBox();
			this.zLabel7 = new CoreControls.Controls.ZLabel();
			this.zLabel8 = new CoreControls.Controls.ZLabel();
			this.zSelectedTextBoxParaTipi = new CoreControls.Controls.ZSelectedTextBox();
			this.zLabel4 = new CoreControls.Controls.ZLabel();
			this.zSelectedTextBoxCariHesap = new CoreControls.Controls.ZSelectedTextBox();
			this.expando2 = new CoreControls.Controls.Expando.Expando();
			this.zButton3 = new CoreControls.Controls.ZButton();
			this.zLabel9 = new CoreControls.Controls.ZLabel();
			this.zLabel10 = new CoreControls.Controls.ZLabel();
			this.zEnumComboBoxFisTipi = new CoreControls.Controls.ComboBox.ZEnumComboBox();
			this.zEnumComboBoxTahsilatTipi = new CoreControls.Controls.ComboBox.ZEnumComboBox();
			this.zTextBoxAciklama = new CoreControls.Controls.ZTextBox();
			this.zLabel11 = new CoreControls.Controls.ZLabel();
			this.zLabel2 = new CoreControls.Controls.ZLabel();
			this.zSelectedTextBoxKesintiTipi = new CoreControls.Controls.ZSelectedTextBox();
			((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
			this.taskPane1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expandoVade)).BeginInit();
			this.expandoVade.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
			this.expando1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
			this.expando2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxFisTipi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxTahsilatTipi)).BeginInit();
			this.SuspendLayout();
			// 
			// taskPane1
			// 
			this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
			this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
			this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
									this.expandoVade,
									this.expando1,
									this.expando2});
			this.taskPane1.Margin = new System.Windows.Forms.Padding(0);
			this.taskPane1.Size = new System.Drawing.Size(249, 617);
			this.taskPane1.Click += new System.EventHandler(this.taskPane1_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.SplitterDistance = 249;
			// 
			// zGrid
			// 
			this.zGrid.AutoGenerateIptalColumn = false;
			this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.FisNoClm,
									this.MuhFlgClm,
									this.TarihClm,
									this.BilgiClm,
									this.SonTutarClm,
									this.TutarClm,
									this.DovizTutariClm,
									this.KesintiTutari,
									this.TahsilatTipiClm,
									this.SeriNoClm,
									this.SiraNoClm,
									this.KasaClm,
									this.KullaniciClm,
									this.BankaClm,
									this.ReferansNoClm,
									this.VadeTarihiClm,
									this.PosClm,
									this.KesintiTipiClm,
									this.AciklamaClm});
			this.zGrid.ShowSubTotals = true;
			this.zGrid.Size = new System.Drawing.Size(763, 617);
			this.zGrid.RowPrePaint += new System.EventHandler<DataGridViewRowPaintEventArgs>(this.zGrid_RowPrePaint);
			// 
			// ZCommandEkle
			// 
			this.ZCommandEkle.Komutlar.Add(this.zCommandAnlasmaliKurumdan);
			this.ZCommandEkle.Komutlar.Add(this.zCommandSaticiFirmadanTahsilat);
			this.ZCommandEkle.Komutlar.Add(this.zCommandPersoneldenTahsilat);
			this.ZCommandEkle.Komutlar.Add(this.zCommandDigerTahsilatlar);
			this.ZCommandEkle.Komutlar.Add(this.zCommandBankadanTahsilat);
			// 
			// zKomutlarOzel
			// 
			this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
			this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestirme);
			this.zKomutlarOzel.Komutlar.Add(this.zCommandAyriMuhasebelestir);
			// 
			// DovizTutariClm
			// 
			this.DovizTutariClm.DataPropertyName = "DovizTutari";
			this.DovizTutariClm.HeaderText = "Doviz Tutarı";
			this.DovizTutariClm.Name = "DovizTutariClm";
			this.DovizTutariClm.Scale = 2;
			// 
			// AciklamaClm
			// 
			this.AciklamaClm.DataPropertyName = "Aciklama";
			this.AciklamaClm.HeaderText = "Açıklama";
			this.AciklamaClm.Name = "AciklamaClm";
			this.AciklamaClm.Width = 300;
			// 
			// SonTutarClm
			// 
			this.SonTutarClm.DataPropertyName = "SonTutar";
			this.SonTutarClm.HeaderText = "Son Tutar";
			this.SonTutarClm.Name = "SonTutarClm";
			this.SonTutarClm.Scale = 2;
			// 
			// KesintiTipiClm
			// 
			this.KesintiTipiClm.DataPropertyName = "KesintiTipi.Adi";
			this.KesintiTipiClm.HeaderText = "Kesin Tipi";
			this.KesintiTipiClm.Name = "KesintiTipiClm";
			// 
			// KesintiTutari
			// 
			this.KesintiTutari.DataPropertyName = "KesintiTutari";
			this.KesintiTutari.HeaderText = "Kesinti Tutarı";
			this.KesintiTutari.Name = "KesintiTutari";
			this.KesintiTutari.Scale = 2;
			this.KesintiTutari.Width = 80;
			// 
			// MuhFlgClm
			// 
			this.MuhFlgClm.DataPropertyName = "MuhasebeFlg";
			this.MuhFlgClm.Editable = false;
			this.MuhFlgClm.HeaderText = "MuhFlg";
			this.MuhFlgClm.Name = "MuhFlgClm";
			this.MuhFlgClm.Width = 40;
			// 
			// FisNoClm
			// 
			this.FisNoClm.DataPropertyName = "ID";
			this.FisNoClm.HeaderText = "Fiş No";
			this.FisNoClm.Name = "FisNoClm";
			this.FisNoClm.Width = 50;
			// 
			// TarihClm
			// 
			this.TarihClm.DataPropertyName = "Tarih";
			this.TarihClm.HeaderText = "Fiş Tarihi";
			this.TarihClm.Name = "TarihClm";
			// 
			// BilgiClm
			// 
			this.BilgiClm.DataPropertyName = "Bilgi";
			this.BilgiClm.HeaderText = "Bilgi";
			this.BilgiClm.Name = "BilgiClm";
			this.BilgiClm.Width = 250;
			// 
			// PosClm
			// 
			this.PosClm.DataPropertyName = "PosCihaziClm";
			this.PosClm.HeaderText = "Pos Cihazı";
			this.PosClm.Name = "PosClm";
			// 
			// TahsilatTipiClm
			// 
			this.TahsilatTipiClm.DataPropertyName = "TahsilatTipi";
			this.TahsilatTipiClm.HeaderText = "Tahsilat Tipi";
			this.TahsilatTipiClm.Name = "TahsilatTipiClm";
			// 
			// SeriNoClm
			// 
			this.SeriNoClm.DataPropertyName = "SeriNo";
			this.SeriNoClm.HeaderText = "SeriNo";
			this.SeriNoClm.Name = "SeriNoClm";
			this.SeriNoClm.Width = 30;
			// 
			// SiraNoClm
			// 
			this.SiraNoClm.DataPropertyName = "SiraNo";
			this.SiraNoClm.HeaderText = "SıraNo";
			this.SiraNoClm.Name = "SiraNoClm";
			// 
			// KasaClm
			// 
			this.KasaClm.DataPropertyName = "VezneKasa.Adi";
			this.KasaClm.HeaderText = "Kasa";
			this.KasaClm.Name = "KasaClm";
			// 
			// KullaniciClm
			// 
			this.KullaniciClm.DataPropertyName = "USERNAME";
			this.KullaniciClm.HeaderText = "Kullanıcı";
			this.KullaniciClm.Name = "KullaniciClm";
			this.KullaniciClm.Width = 80;
			// 
			// BankaClm
			// 
			this.BankaClm.DataPropertyName = "Banka.KisaAciklama";
			this.BankaClm.HeaderText = "Banka";
			this.BankaClm.Name = "BankaClm";
			// 
			// ReferansNoClm
			// 
			this.ReferansNoClm.DataPropertyName = "ReferansNo";
			this.ReferansNoClm.HeaderText = "ReferansNo";
			this.ReferansNoClm.Name = "ReferansNoClm";
			// 
			// TutarClm
			// 
			this.TutarClm.DataPropertyName = "Tutar";
			this.TutarClm.HeaderText = "Tutar (Meblağ)";
			this.TutarClm.Name = "TutarClm";
			this.TutarClm.Scale = 2;
			// 
			// VadeTarihiClm
			// 
			this.VadeTarihiClm.DataPropertyName = "VadeTarihi";
			this.VadeTarihiClm.HeaderText = "Vade Tarihi";
			this.VadeTarihiClm.Name = "VadeTarihiClm";
			// 
			// zLabel1
			// 
			this.zLabel1.AutoSize = false;
			this.zLabel1.Location = new System.Drawing.Point(6, 139);
			this.zLabel1.Name = "zLabel1";
			this.zLabel1.Size = new System.Drawing.Size(31, 13);
			this.zLabel1.TabIndex = 11;
			this.zLabel1.Text = "Kasa";
			// 
			// zDateTimeGroupBox1
			// 
			this.zDateTimeGroupBox1.Baslik = "Tahsilat Tarihi";
			this.zDateTimeGroupBox1.Kapali = false;
			this.zDateTimeGroupBox1.Location = new System.Drawing.Point(4, 40);
			this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
			this.zDateTimeGroupBox1.Size = new System.Drawing.Size(211, 96);
			this.zDateTimeGroupBox1.TabIndex = 8;
			this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
			// 
			// zSelectedTextBoxKasa
			// 
			this.zSelectedTextBoxKasa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.zSelectedTextBoxKasa.DisplayField = "KisaAciklama";
			this.zSelectedTextBoxKasa.Location = new System.Drawing.Point(6, 154);
			this.zSelectedTextBoxKasa.Name = "zSelectedTextBoxKasa";
			this.zSelectedTextBoxKasa.NullText = "<Boş>";
			this.zSelectedTextBoxKasa.SearchProperty = "KisaAciklama";
			this.zSelectedTextBoxKasa.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
			this.zSelectedTextBoxKasa.Size = new System.Drawing.Size(215, 20);
			this.zSelectedTextBoxKasa.TabIndex = 10;
			// 
			// zButton1
			// 
			this.zButton1.Command = this.zCommandAra;
			this.zButton1.Location = new System.Drawing.Point(124, 227);
			this.zButton1.Name = "zButton1";
			this.zButton1.Size = new System.Drawing.Size(91, 25);
			this.zButton1.TabIndex = 9;
			// 
			// zCommandAra
			// 
			this.zCommandAra.IconImage = global::ZaltaRio.Properties.Resources.search;
			this.zCommandAra.Name = "zCommandAra";
			this.zCommandAra.ParentForm = this;
			this.zCommandAra.ShortcutKey = System.Windows.Forms.Keys.F3;
			this.zCommandAra.ShowSplash = true;
			this.zCommandAra.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.zCommandAra.Tag = null;
			this.zCommandAra.Text = "Göster";
			// 
			// zCheckBoxHastaTahsilatlari
			// 
			this.zCheckBoxHastaTahsilatlari.LabelText = "Hasta Tahsilatlarınıda GösterME";
			this.zCheckBoxHastaTahsilatlari.Location = new System.Drawing.Point(6, 178);
			this.zCheckBoxHastaTahsilatlari.Name = "zCheckBoxHastaTahsilatlari";
			this.zCheckBoxHastaTahsilatlari.Size = new System.Drawing.Size(180, 20);
			this.zCheckBoxHastaTahsilatlari.TabIndex = 15;
			// 
			// zCommandMuhasebelestirme
			// 
			this.zCommandMuhasebelestirme.Name = "zCommandMuhasebelestirme";
			this.zCommandMuhasebelestirme.ParentForm = this;
			this.zCommandMuhasebelestirme.Tag = null;
			this.zCommandMuhasebelestirme.Text = "Toplu Muhasebeleştir";
			// 
			// zCheckBoxMuhasebelesmisleriGizle
			// 
			this.zCheckBoxMuhasebelesmisleriGizle.LabelText = "Muhasebeleşmişleri Gösterme";
			this.zCheckBoxMuhasebelesmisleriGizle.Location = new System.Drawing.Point(6, 201);
			this.zCheckBoxMuhasebelesmisleriGizle.Name = "zCheckBoxMuhasebelesmisleriGizle";
			this.zCheckBoxMuhasebelesmisleriGizle.Size = new System.Drawing.Size(168, 20);
			this.zCheckBoxMuhasebelesmisleriGizle.TabIndex = 18;
			// 
			// zCommandAyriMuhasebelestir
			// 
			this.zCommandAyriMuhasebelestir.Name = "zCommandAyriMuhasebelestir";
			this.zCommandAyriMuhasebelestir.ParentForm = this;
			this.zCommandAyriMuhasebelestir.Tag = null;
			this.zCommandAyriMuhasebelestir.Text = "Her Bir Tahsilatı Ayrı Muhsebeleştir";
			// 
			// expandoVade
			// 
			this.expandoVade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.expandoVade.CustomHeaderSettings.GradientOffset = 1F;
			this.expandoVade.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
			this.expandoVade.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.expandoVade.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
			this.expandoVade.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.expandoVade.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
			this.expandoVade.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
			this.expandoVade.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
			this.expandoVade.CustomHeaderSettings.TitleGradient = true;
			this.expandoVade.CustomHeaderSettings.TitleRadius = 3;
			this.expandoVade.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
			this.expandoVade.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
			this.expandoVade.ExpandedHeight = 258;
			this.expandoVade.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expandoVade.Items.AddRange(new System.Windows.Forms.Control[] {
									this.zCheckBoxMuhasebelesmisleriGizle,
									this.zCheckBoxHastaTahsilatlari,
									this.zLabel1,
									this.zDateTimeGroupBox1,
									this.zSelectedTextBoxKasa,
									this.zButton1});
			this.expandoVade.Location = new System.Drawing.Point(12, 12);
			this.expandoVade.Margin = new System.Windows.Forms.Padding(0);
			this.expandoVade.Name = "expandoVade";
			this.expandoVade.Size = new System.Drawing.Size(225, 258);
			this.expandoVade.TabIndex = 4;
			this.expandoVade.Text = "Genel Parametreler";
			// 
			// zCommandAnlasmaliKurumdan
			// 
			this.zCommandAnlasmaliKurumdan.IconImage = global::ZaltaRio.Properties.Resources.apply2;
			this.zCommandAnlasmaliKurumdan.Name = "zCommandAnlasmaliKurumdan";
			this.zCommandAnlasmaliKurumdan.ParentForm = this;
			this.zCommandAnlasmaliKurumdan.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
			this.zCommandAnlasmaliKurumdan.Tag = null;
			this.zCommandAnlasmaliKurumdan.Text = "Anlaşmalı Kurumdan Tahsilat";
			// 
			// zCommandSaticiFirmadanTahsilat
			// 
			this.zCommandSaticiFirmadanTahsilat.IconImage = global::ZaltaRio.Properties.Resources.app;
			this.zCommandSaticiFirmadanTahsilat.Name = "zCommandSaticiFirmadanTahsilat";
			this.zCommandSaticiFirmadanTahsilat.ParentForm = this;
			this.zCommandSaticiFirmadanTahsilat.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.zCommandSaticiFirmadanTahsilat.Tag = null;
			this.zCommandSaticiFirmadanTahsilat.Text = "Satıcı Firmadan Tahsilat";
			// 
			// zCommandPersoneldenTahsilat
			// 
			this.zCommandPersoneldenTahsilat.IconImage = global::ZaltaRio.Properties.Resources.users;
			this.zCommandPersoneldenTahsilat.Name = "zCommandPersoneldenTahsilat";
			this.zCommandPersoneldenTahsilat.ParentForm = this;
			this.zCommandPersoneldenTahsilat.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.zCommandPersoneldenTahsilat.Tag = null;
			this.zCommandPersoneldenTahsilat.Text = "Personel\'den Tahsilat";
			// 
			// zCommandDigerTahsilatlar
			// 
			this.zCommandDigerTahsilatlar.IconImage = global::ZaltaRio.Properties.Resources.hesapPlani;
			this.zCommandDigerTahsilatlar.Name = "zCommandDigerTahsilatlar";
			this.zCommandDigerTahsilatlar.ParentForm = this;
			this.zCommandDigerTahsilatlar.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
			this.zCommandDigerTahsilatlar.Tag = null;
			this.zCommandDigerTahsilatlar.Text = "Diğer Tahsilat";
			// 
			// zCommandBankadanTahsilat
			// 
			this.zCommandBankadanTahsilat.Name = "zCommandBankadanTahsilat";
			this.zCommandBankadanTahsilat.ParentForm = this;
			this.zCommandBankadanTahsilat.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
			this.zCommandBankadanTahsilat.Tag = null;
			this.zCommandBankadanTahsilat.Text = "Bankadan Tahsilat";
			// 
			// expando1
			// 
			this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.expando1.Animate = true;
			this.expando1.Collapsed = true;
			this.expando1.CustomHeaderSettings.GradientOffset = 1F;
			this.expando1.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
			this.expando1.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
			this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.expando1.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
			this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
			this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
			this.expando1.CustomHeaderSettings.TitleGradient = true;
			this.expando1.CustomHeaderSettings.TitleRadius = 3;
			this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
			this.expando1.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
			this.expando1.ExpandedHeight = 365;
			this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
									this.zDateTimeGroupBoxVade,
									this.zButton2,
									this.zLabel5,
									this.zSelectedTextBoxBanka,
									this.zLabel6,
									this.zSelectedTextBoxPersonel,
									this.zSelectedTextBoxHesapPlani,
									this.zLabel7,
									this.zLabel8,
									this.zSelectedTextBoxParaTipi,
									this.zLabel4,
									this.zSelectedTextBoxCariHesap});
			this.expando1.Location = new System.Drawing.Point(12, 282);
			this.expando1.Margin = new System.Windows.Forms.Padding(0);
			this.expando1.Name = "expando1";
			this.expando1.Size = new System.Drawing.Size(225, 23);
			this.expando1.TabIndex = 8;
			this.expando1.Text = "Diğer Parametreler";
			// 
			// zDateTimeGroupBoxVade
			// 
			this.zDateTimeGroupBoxVade.Baslik = "Vade Tarih Aralığı";
			this.zDateTimeGroupBoxVade.Kapali = false;
			this.zDateTimeGroupBoxVade.Location = new System.Drawing.Point(4, 31);
			this.zDateTimeGroupBoxVade.Name = "zDateTimeGroupBoxVade";
			this.zDateTimeGroupBoxVade.Size = new System.Drawing.Size(213, 96);
			this.zDateTimeGroupBoxVade.TabIndex = 23;
			this.zDateTimeGroupBoxVade.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
			// 
			// zButton2
			// 
			this.zButton2.Command = this.zCommandAra;
			this.zButton2.Location = new System.Drawing.Point(134, 337);
			this.zButton2.Name = "zButton2";
			this.zButton2.Size = new System.Drawing.Size(92, 22);
			this.zButton2.TabIndex = 24;
			// 
			// zLabel5
			// 
			this.zLabel5.AutoSize = false;
			this.zLabel5.Location = new System.Drawing.Point(4, 170);
			this.zLabel5.Name = "zLabel5";
			this.zLabel5.Size = new System.Drawing.Size(46, 13);
			this.zLabel5.TabIndex = 28;
			this.zLabel5.Text = "Banka";
			// 
			// zSelectedTextBoxBanka
			// 
			this.zSelectedTextBoxBanka.DisplayField = "KisaAciklama";
			this.zSelectedTextBoxBanka.Location = new System.Drawing.Point(4, 185);
			this.zSelectedTextBoxBanka.Name = "zSelectedTextBoxBanka";
			this.zSelectedTextBoxBanka.NullText = "<Boş>";
			this.zSelectedTextBoxBanka.SearchProperty = "Adi";
			this.zSelectedTextBoxBanka.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm";
			this.zSelectedTextBoxBanka.Size = new System.Drawing.Size(219, 20);
			this.zSelectedTextBoxBanka.TabIndex = 27;
			// 
			// zLabel6
			// 
			this.zLabel6.AutoSize = false;
			this.zLabel6.Location = new System.Drawing.Point(4, 208);
			this.zLabel6.Name = "zLabel6";
			this.zLabel6.Size = new System.Drawing.Size(55, 13);
			this.zLabel6.TabIndex = 30;
			this.zLabel6.Text = "Personel ";
			// 
			// zSelectedTextBoxPersonel
			// 
			this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
			this.zSelectedTextBoxPersonel.Location = new System.Drawing.Point(4, 223);
			this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
			this.zSelectedTextBoxPersonel.NullText = "<Boş>";
			this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
			this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
			this.zSelectedTextBoxPersonel.Size = new System.Drawing.Size(219, 20);
			this.zSelectedTextBoxPersonel.TabIndex = 29;
			// 
			// zSelectedTextBoxHesapPlani
			// 
			this.zSelectedTextBoxHesapPlani.DisplayField = "KisaAciklama";
			this.zSelectedTextBoxHesapPlani.FieldName = "HesapPlani";
			this.zSelectedTextBoxHesapPlani.Location = new System.Drawing.Point(4, 262);
			this.zSelectedTextBoxHesapPlani.Name = "zSelectedTextBoxHesapPlani";
			this.zSelectedTextBoxHesapPlani.NullText = "<Boş>";
			this.zSelectedTextBoxHesapPlani.SearchProperty = "";
			this.zSelectedTextBoxHesapPlani.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
			this.zSelectedTextBoxHesapPlani.Size = new System.Drawing.Size(218, 20);
			this.zSelectedTextBoxHesapPlani.TabIndex = 31;
			// 
			// zLabel7
			// 
			this.zLabel7.AutoSize = false;
			this.zLabel7.Location = new System.Drawing.Point(3, 246);
			this.zLabel7.Name = "zLabel7";
			this.zLabel7.Size = new System.Drawing.Size(69, 13);
			this.zLabel7.TabIndex = 32;
			this.zLabel7.Text = "Hesap Planı";
			// 
			// zLabel8
			// 
			this.zLabel8.AutoSize = false;
			this.zLabel8.Location = new System.Drawing.Point(3, 285);
			this.zLabel8.Name = "zLabel8";
			this.zLabel8.Size = new System.Drawing.Size(69, 13);
			this.zLabel8.TabIndex = 34;
			this.zLabel8.Text = "Para Tipi";
			// 
			// zSelectedTextBoxParaTipi
			// 
			this.zSelectedTextBoxParaTipi.DisplayField = "Adi";
			this.zSelectedTextBoxParaTipi.FieldName = "";
			this.zSelectedTextBoxParaTipi.Location = new System.Drawing.Point(4, 301);
			this.zSelectedTextBoxParaTipi.Name = "zSelectedTextBoxParaTipi";
			this.zSelectedTextBoxParaTipi.NullText = "<Boş>";
			this.zSelectedTextBoxParaTipi.SearchProperty = "Kodu,Adi";
			this.zSelectedTextBoxParaTipi.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.DovizTipiListForm";
			this.zSelectedTextBoxParaTipi.Size = new System.Drawing.Size(218, 20);
			this.zSelectedTextBoxParaTipi.TabIndex = 33;
			// 
			// zLabel4
			// 
			this.zLabel4.AutoSize = false;
			this.zLabel4.Location = new System.Drawing.Point(9, 131);
			this.zLabel4.Name = "zLabel4";
			this.zLabel4.Size = new System.Drawing.Size(106, 13);
			this.zLabel4.TabIndex = 36;
			this.zLabel4.Text = "Anlaşmalı Kurum";
			// 
			// zSelectedTextBoxCariHesap
			// 
			this.zSelectedTextBoxCariHesap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.zSelectedTextBoxCariHesap.DisplayField = "Adi";
			this.zSelectedTextBoxCariHesap.Location = new System.Drawing.Point(5, 146);
			this.zSelectedTextBoxCariHesap.Name = "zSelectedTextBoxCariHesap";
			this.zSelectedTextBoxCariHesap.NullText = "<Boş>";
			this.zSelectedTextBoxCariHesap.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
			this.zSelectedTextBoxCariHesap.Size = new System.Drawing.Size(218, 20);
			this.zSelectedTextBoxCariHesap.TabIndex = 35;
			// 
			// expando2
			// 
			this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.expando2.Animate = true;
			this.expando2.Collapsed = true;
			this.expando2.CustomHeaderSettings.GradientOffset = 1F;
			this.expando2.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
			this.expando2.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
			this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.expando2.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
			this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
			this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
			this.expando2.CustomHeaderSettings.TitleGradient = true;
			this.expando2.CustomHeaderSettings.TitleRadius = 3;
			this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
			this.expando2.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
			this.expando2.ExpandedHeight = 220;
			this.expando2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
									this.zButton3,
									this.zLabel9,
									this.zLabel10,
									this.zEnumComboBoxFisTipi,
									this.zEnumComboBoxTahsilatTipi,
									this.zTextBoxAciklama,
									this.zLabel11,
									this.zLabel2,
									this.zSelectedTextBoxKesintiTipi});
			this.expando2.Location = new System.Drawing.Point(12, 317);
			this.expando2.Margin = new System.Windows.Forms.Padding(0);
			this.expando2.Name = "expando2";
			this.expando2.Size = new System.Drawing.Size(225, 23);
			this.expando2.TabIndex = 9;
			this.expando2.Text = "Diğer Parametreler -2-";
			// 
			// zButton3
			// 
			this.zButton3.Command = this.zCommandAra;
			this.zButton3.Location = new System.Drawing.Point(136, 194);
			this.zButton3.Name = "zButton3";
			this.zButton3.Size = new System.Drawing.Size(91, 22);
			this.zButton3.TabIndex = 9;
			// 
			// zLabel9
			// 
			this.zLabel9.AutoSize = false;
			this.zLabel9.Location = new System.Drawing.Point(5, 35);
			this.zLabel9.Name = "zLabel9";
			this.zLabel9.Size = new System.Drawing.Size(54, 13);
			this.zLabel9.TabIndex = 26;
			this.zLabel9.Text = "Fiş Tipi";
			// 
			// zLabel10
			// 
			this.zLabel10.Location = new System.Drawing.Point(3, 61);
			this.zLabel10.Name = "zLabel10";
			this.zLabel10.Size = new System.Drawing.Size(63, 13);
			this.zLabel10.TabIndex = 27;
			this.zLabel10.Text = "Tahsilat Tipi";
			// 
			// zEnumComboBoxFisTipi
			// 
			this.zEnumComboBoxFisTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.zEnumComboBoxFisTipi.EnumName = "NordeZa.MuhasebeTahsilatFisiTipi";
			this.zEnumComboBoxFisTipi.Location = new System.Drawing.Point(70, 30);
			this.zEnumComboBoxFisTipi.Name = "zEnumComboBoxFisTipi";
			this.zEnumComboBoxFisTipi.Size = new System.Drawing.Size(156, 23);
			this.zEnumComboBoxFisTipi.TabIndex = 28;
			// 
			// zEnumComboBoxTahsilatTipi
			// 
			this.zEnumComboBoxTahsilatTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.zEnumComboBoxTahsilatTipi.EnumName = "NordeZa.MuhasebeTahsilFisiTipi";
			this.zEnumComboBoxTahsilatTipi.Location = new System.Drawing.Point(70, 54);
			this.zEnumComboBoxTahsilatTipi.Name = "zEnumComboBoxTahsilatTipi";
			this.zEnumComboBoxTahsilatTipi.Size = new System.Drawing.Size(156, 23);
			this.zEnumComboBoxTahsilatTipi.TabIndex = 29;
			// 
			// zTextBoxAciklama
			// 
			this.zTextBoxAciklama.Location = new System.Drawing.Point(9, 105);
			this.zTextBoxAciklama.Name = "zTextBoxAciklama";
			this.zTextBoxAciklama.Size = new System.Drawing.Size(213, 19);
			this.zTextBoxAciklama.TabIndex = 30;
			// 
			// zLabel11
			// 
			this.zLabel11.Location = new System.Drawing.Point(9, 89);
			this.zLabel11.Name = "zLabel11";
			this.zLabel11.Size = new System.Drawing.Size(48, 13);
			this.zLabel11.TabIndex = 31;
			this.zLabel11.Text = "Açıklama";
			// 
			// zLabel2
			// 
			this.zLabel2.AutoSize = false;
			this.zLabel2.Location = new System.Drawing.Point(11, 130);
			this.zLabel2.Name = "zLabel2";
			this.zLabel2.Size = new System.Drawing.Size(106, 13);
			this.zLabel2.TabIndex = 35;
			this.zLabel2.Text = "Kesinti Tiipi";
			// 
			// zSelectedTextBoxKesintiTipi
			// 
			this.zSelectedTextBoxKesintiTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.zSelectedTextBoxKesintiTipi.DisplayField = "Adi";
			this.zSelectedTextBoxKesintiTipi.Location = new System.Drawing.Point(9, 145);
			this.zSelectedTextBoxKesintiTipi.Name = "zSelectedTextBoxKesintiTipi";
			this.zSelectedTextBoxKesintiTipi.NullText = "<Boş>";
			this.zSelectedTextBoxKesintiTipi.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.KesintiTipiListForm";
			this.zSelectedTextBoxKesintiTipi.Size = new System.Drawing.Size(213, 20);
			this.zSelectedTextBoxKesintiTipi.TabIndex = 34;
			// 
			// TahsilatListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 617);
			this.IsLoadList = false;
			this.Name = "TahsilatListForm";
			this.Text = "Gelirler";
			((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
			this.taskPane1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expandoVade)).EndInit();
			this.expandoVade.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
			this.expando1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
			this.expando2.ResumeLayout(false);
			this.expando2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxFisTipi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxTahsilatTipi)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
