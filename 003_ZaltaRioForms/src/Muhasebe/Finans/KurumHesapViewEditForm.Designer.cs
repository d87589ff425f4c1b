namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class KurumHesapViewEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CHToplamBakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHToplamBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHToplamAlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHGrupAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHCiroToplamiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHFaturasizToplamiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHFaturaToplamiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHTahsilatTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturaTakipCariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaCariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TahsilatCariKurumClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KilitliClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KilitleyenKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KalanTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OdenenTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.OdendiTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OlusturmaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GonderenKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GondermeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TakipTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturaSayisiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TahsilatTarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TahsilatAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TahsilatTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VadeTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BankaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.MatbuNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KdvTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturaGenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturaNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.OlusturanKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTabControl1 = new CoreControls.Controls.ZTabControl();
            this.CariHareketler = new System.Windows.Forms.TabPage();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.zReportViewerBankaHareketleri = new CoreControls.Controls.AnotherControls.ZReportViewer();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandCariHesapExtreGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zDateTimeGroupBoxHareketTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zEditGridAylikOzet = new CoreControls.Controls.Grid.ZEditGrid();
            this.TumCariHesaplari = new System.Windows.Forms.TabPage();
            this.zEditGridTumCariHesaplari = new CoreControls.Controls.Grid.ZEditGrid();
            this.FaturaTeslimTakip = new System.Windows.Forms.TabPage();
            this.zEditGridFaturaTakip = new CoreControls.Controls.Grid.ZEditGrid();
            this.Faturalar = new System.Windows.Forms.TabPage();
            this.zEditGridTumFaturalar = new CoreControls.Controls.Grid.ZEditGrid();
            this.Alacaklar = new System.Windows.Forms.TabPage();
            this.zEditGridTahsilatlar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandOdendi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandOdenmedi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilitIslemleri = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilitle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilidiKaldir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKaydet = new CoreControls.Controls.Comm.ZCommand();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox6 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox7 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox8 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zCommandExecute = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandDigerHareketler = new CoreControls.Controls.Comm.ZCommand();
            this.zButton2 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zTabControl1.SuspendLayout();
            this.CariHareketler.SuspendLayout();
            this.TumCariHesaplari.SuspendLayout();
            this.FaturaTeslimTakip.SuspendLayout();
            this.Faturalar.SuspendLayout();
            this.Alacaklar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Visible = false;
            // 
            // Undo
            // 
            this.Undo.Visible = false;
            // 
            // zCommandSaveClose
            // 
            this.zCommandSaveClose.Visible = false;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandExecute);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandCariHesapExtreGoster);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandDigerHareketler);
            // 
            // CHToplamBakiyeTutariClm
            // 
            this.CHToplamBakiyeTutariClm.DataPropertyName = "ToplamBakiyeTutari";
            this.CHToplamBakiyeTutariClm.Editable = false;
            this.CHToplamBakiyeTutariClm.HeaderText = "Toplam Bakiye Tutarı";
            this.CHToplamBakiyeTutariClm.Name = "CHToplamBakiyeTutariClm";
            this.CHToplamBakiyeTutariClm.Scale = 2;
            this.CHToplamBakiyeTutariClm.Width = 87;
            // 
            // CHToplamBorcTutariClm
            // 
            this.CHToplamBorcTutariClm.DataPropertyName = "ToplamBorcTutari";
            this.CHToplamBorcTutariClm.Editable = false;
            this.CHToplamBorcTutariClm.HeaderText = "Toplam Borç Tutarı";
            this.CHToplamBorcTutariClm.Name = "CHToplamBorcTutariClm";
            this.CHToplamBorcTutariClm.Scale = 2;
            this.CHToplamBorcTutariClm.Width = 87;
            // 
            // CHToplamAlacakTutariClm
            // 
            this.CHToplamAlacakTutariClm.DataPropertyName = "ToplamAlacakTutari";
            this.CHToplamAlacakTutariClm.Editable = false;
            this.CHToplamAlacakTutariClm.HeaderText = "Toplam Alacak Tutarı";
            this.CHToplamAlacakTutariClm.Name = "CHToplamAlacakTutariClm";
            this.CHToplamAlacakTutariClm.Scale = 2;
            this.CHToplamAlacakTutariClm.Width = 87;
            // 
            // CHAdiClm
            // 
            this.CHAdiClm.DataPropertyName = "KurumAdi";
            this.CHAdiClm.Editable = false;
            this.CHAdiClm.HeaderText = "Kurum Adı";
            this.CHAdiClm.Name = "CHAdiClm";
            this.CHAdiClm.Width = 250;
            // 
            // CHGrupAdiClm
            // 
            this.CHGrupAdiClm.DataPropertyName = "GrupAdi";
            this.CHGrupAdiClm.Editable = false;
            this.CHGrupAdiClm.HeaderText = "Grup Adı";
            this.CHGrupAdiClm.Name = "CHGrupAdiClm";
            // 
            // CHCiroToplamiClm
            // 
            this.CHCiroToplamiClm.DataPropertyName = "CiroToplami";
            this.CHCiroToplamiClm.Editable = false;
            this.CHCiroToplamiClm.HeaderText = "Ciro Tutarı";
            this.CHCiroToplamiClm.Name = "CHCiroToplamiClm";
            this.CHCiroToplamiClm.Scale = 2;
            this.CHCiroToplamiClm.Width = 87;
            // 
            // CHFaturasizToplamiClm
            // 
            this.CHFaturasizToplamiClm.DataPropertyName = "FaturasizToplami";
            this.CHFaturasizToplamiClm.Editable = false;
            this.CHFaturasizToplamiClm.HeaderText = "Faturasız Tutar";
            this.CHFaturasizToplamiClm.Name = "CHFaturasizToplamiClm";
            this.CHFaturasizToplamiClm.Scale = 2;
            this.CHFaturasizToplamiClm.Width = 87;
            // 
            // CHFaturaToplamiClm
            // 
            this.CHFaturaToplamiClm.DataPropertyName = "FaturaToplami";
            this.CHFaturaToplamiClm.Editable = false;
            this.CHFaturaToplamiClm.HeaderText = "Fatura Tutarı";
            this.CHFaturaToplamiClm.Name = "CHFaturaToplamiClm";
            this.CHFaturaToplamiClm.Scale = 2;
            this.CHFaturaToplamiClm.Width = 87;
            // 
            // CHTahsilatTutariClm
            // 
            this.CHTahsilatTutariClm.DataPropertyName = "TahsilatTutari";
            this.CHTahsilatTutariClm.Editable = false;
            this.CHTahsilatTutariClm.HeaderText = "Tahsilat Tutarı";
            this.CHTahsilatTutariClm.Name = "CHTahsilatTutariClm";
            this.CHTahsilatTutariClm.Scale = 2;
            this.CHTahsilatTutariClm.Width = 87;
            // 
            // FaturaTakipCariHesapClm
            // 
            this.FaturaTakipCariHesapClm.DataPropertyName = "CariHesap.Adi";
            this.FaturaTakipCariHesapClm.Editable = false;
            this.FaturaTakipCariHesapClm.HeaderText = "Cari Hesabı";
            this.FaturaTakipCariHesapClm.Name = "FaturaTakipCariHesapClm";
            this.FaturaTakipCariHesapClm.Width = 200;
            // 
            // FaturaCariHesapClm
            // 
            this.FaturaCariHesapClm.DataPropertyName = "CariHesap.Adi";
            this.FaturaCariHesapClm.Editable = false;
            this.FaturaCariHesapClm.HeaderText = "Cari Hesabı";
            this.FaturaCariHesapClm.Name = "FaturaCariHesapClm";
            this.FaturaCariHesapClm.Width = 200;
            // 
            // TahsilatCariKurumClm
            // 
            this.TahsilatCariKurumClm.DataPropertyName = "CariKurum.Adi";
            this.TahsilatCariKurumClm.Editable = false;
            this.TahsilatCariKurumClm.HeaderText = "Cari Hesabı";
            this.TahsilatCariKurumClm.Name = "TahsilatCariKurumClm";
            this.TahsilatCariKurumClm.Width = 200;
            // 
            // KilitliClm
            // 
            this.KilitliClm.DataPropertyName = "Kilitli";
            this.KilitliClm.Editable = false;
            this.KilitliClm.HeaderText = "Kilitli";
            this.KilitliClm.Name = "KilitliClm";
            this.KilitliClm.Width = 50;
            // 
            // KilitleyenKullaniciClm
            // 
            this.KilitleyenKullaniciClm.DataPropertyName = "KilitleyenKullanici";
            this.KilitleyenKullaniciClm.Editable = false;
            this.KilitleyenKullaniciClm.HeaderText = "Kilitleyen Kullanıcı";
            this.KilitleyenKullaniciClm.Name = "KilitleyenKullaniciClm";
            // 
            // KalanTutarClm
            // 
            this.KalanTutarClm.DataPropertyName = "KalanTutar";
            this.KalanTutarClm.Editable = false;
            this.KalanTutarClm.HeaderText = "Kalan Tutar";
            this.KalanTutarClm.Name = "KalanTutarClm";
            this.KalanTutarClm.Scale = 2;
            this.KalanTutarClm.Width = 90;
            // 
            // OdenenTutarClm
            // 
            this.OdenenTutarClm.DataPropertyName = "OdemeTutari";
            this.OdenenTutarClm.Editable = false;
            this.OdenenTutarClm.HeaderText = "Ödenen Tutar";
            this.OdenenTutarClm.Name = "OdenenTutarClm";
            this.OdenenTutarClm.Scale = 2;
            this.OdenenTutarClm.Width = 90;
            // 
            // OdendiTarihiClm
            // 
            this.OdendiTarihiClm.DataPropertyName = "OdemeTarihi";
            this.OdendiTarihiClm.Editable = false;
            this.OdendiTarihiClm.HeaderText = "Ödeme Tarihi";
            this.OdendiTarihiClm.Name = "OdendiTarihiClm";
            this.OdendiTarihiClm.Width = 90;
            // 
            // OlusturmaTarihiClm
            // 
            this.OlusturmaTarihiClm.DataPropertyName = "OlusturmaTarihi";
            this.OlusturmaTarihiClm.Editable = false;
            this.OlusturmaTarihiClm.HeaderText = "Oluşturma Tarihi";
            this.OlusturmaTarihiClm.Name = "OlusturmaTarihiClm";
            this.OlusturmaTarihiClm.Width = 90;
            // 
            // GonderenKullaniciClm
            // 
            this.GonderenKullaniciClm.DataPropertyName = "GonderenKullanici";
            this.GonderenKullaniciClm.Editable = false;
            this.GonderenKullaniciClm.HeaderText = "Teslim Kullanıcı";
            this.GonderenKullaniciClm.Name = "GonderenKullaniciClm";
            this.GonderenKullaniciClm.Width = 90;
            // 
            // GondermeTarihiClm
            // 
            this.GondermeTarihiClm.DataPropertyName = "GondermeTarihi";
            this.GondermeTarihiClm.Editable = false;
            this.GondermeTarihiClm.HeaderText = "Teslim Tarihi";
            this.GondermeTarihiClm.Name = "GondermeTarihiClm";
            this.GondermeTarihiClm.Width = 90;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.Editable = false;
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 180;
            // 
            // TakipTutarClm
            // 
            this.TakipTutarClm.DataPropertyName = "Tutar";
            this.TakipTutarClm.Editable = false;
            this.TakipTutarClm.HeaderText = "Tutar";
            this.TakipTutarClm.Name = "TakipTutarClm";
            this.TakipTutarClm.Scale = 2;
            this.TakipTutarClm.Width = 90;
            // 
            // FaturaSayisiClm
            // 
            this.FaturaSayisiClm.DataPropertyName = "FaturaSayisi";
            this.FaturaSayisiClm.Editable = false;
            this.FaturaSayisiClm.HeaderText = "Fatura Sayısı";
            this.FaturaSayisiClm.Name = "FaturaSayisiClm";
            this.FaturaSayisiClm.Width = 50;
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.Editable = false;
            this.IDClm.HeaderText = "TahsilatNo";
            this.IDClm.Name = "IDClm";
            // 
            // TahsilatTarihClm
            // 
            this.TahsilatTarihClm.DataPropertyName = "Tarih";
            this.TahsilatTarihClm.Editable = false;
            this.TahsilatTarihClm.HeaderText = "Tarih";
            this.TahsilatTarihClm.Name = "TahsilatTarihClm";
            // 
            // TahsilatAciklamaClm
            // 
            this.TahsilatAciklamaClm.DataPropertyName = "Aciklama";
            this.TahsilatAciklamaClm.Editable = false;
            this.TahsilatAciklamaClm.HeaderText = "Açıklama";
            this.TahsilatAciklamaClm.Name = "TahsilatAciklamaClm";
            this.TahsilatAciklamaClm.Width = 200;
            // 
            // TahsilatTipiClm
            // 
            this.TahsilatTipiClm.DataPropertyName = "TahsilatTipi";
            this.TahsilatTipiClm.Editable = false;
            this.TahsilatTipiClm.HeaderText = "Tahsilat Tipi";
            this.TahsilatTipiClm.Name = "TahsilatTipiClm";
            // 
            // VadeTarihiClm
            // 
            this.VadeTarihiClm.DataPropertyName = "VadeTarihi";
            this.VadeTarihiClm.Editable = false;
            this.VadeTarihiClm.HeaderText = "Vade Tarihi";
            this.VadeTarihiClm.Name = "VadeTarihiClm";
            // 
            // BankaClm
            // 
            this.BankaClm.DataPropertyName = "Banka.Adi";
            this.BankaClm.Editable = false;
            this.BankaClm.HeaderText = "Banka";
            this.BankaClm.Name = "BankaClm";
            this.BankaClm.Width = 150;
            // 
            // TutarClm
            // 
            this.TutarClm.DataPropertyName = "Tutar";
            this.TutarClm.Editable = false;
            this.TutarClm.HeaderText = "Tutar";
            this.TutarClm.Name = "TutarClm";
            this.TutarClm.Scale = 2;
            // 
            // MatbuNoClm
            // 
            this.MatbuNoClm.DataPropertyName = "SiraNo";
            this.MatbuNoClm.Editable = false;
            this.MatbuNoClm.HeaderText = "Matbu No";
            this.MatbuNoClm.Name = "MatbuNoClm";
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            // 
            // FaturaTutariClm
            // 
            this.FaturaTutariClm.DataPropertyName = "FaturaTutari";
            this.FaturaTutariClm.Editable = false;
            this.FaturaTutariClm.HeaderText = "Kdv Hariç Tutar";
            this.FaturaTutariClm.Name = "FaturaTutariClm";
            this.FaturaTutariClm.Scale = 2;
            // 
            // KdvTutariClm
            // 
            this.KdvTutariClm.DataPropertyName = "KdvTutari";
            this.KdvTutariClm.Editable = false;
            this.KdvTutariClm.HeaderText = "Kdv Tutarı";
            this.KdvTutariClm.Name = "KdvTutariClm";
            this.KdvTutariClm.Scale = 2;
            // 
            // FaturaGenelToplamClm
            // 
            this.FaturaGenelToplamClm.DataPropertyName = "FaturaGenelToplam";
            this.FaturaGenelToplamClm.Editable = false;
            this.FaturaGenelToplamClm.HeaderText = "Genel Toplam";
            this.FaturaGenelToplamClm.Name = "FaturaGenelToplamClm";
            this.FaturaGenelToplamClm.Scale = 2;
            // 
            // FaturaNoClm
            // 
            this.FaturaNoClm.DataPropertyName = "ID";
            this.FaturaNoClm.Editable = false;
            this.FaturaNoClm.HeaderText = "Fatura No";
            this.FaturaNoClm.Name = "FaturaNoClm";
            // 
            // OlusturanKullaniciClm
            // 
            this.OlusturanKullaniciClm.DataPropertyName = "OlusturanKullanici";
            this.OlusturanKullaniciClm.Editable = false;
            this.OlusturanKullaniciClm.HeaderText = "Oluşturan Kullanıcı";
            this.OlusturanKullaniciClm.Name = "OlusturanKullaniciClm";
            this.OlusturanKullaniciClm.Width = 90;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "KurumAdi";
            this.zTextBox2.Location = new System.Drawing.Point(66, 32);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(508, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(16, 38);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Adı";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "GrupAdi";
            this.zTextBox3.Location = new System.Drawing.Point(66, 53);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(277, 19);
            this.zTextBox3.TabIndex = 5;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(12, 59);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(53, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Grup Adı";
            // 
            // zTabControl1
            // 
            this.zTabControl1.ActivePageColor = System.Drawing.Color.Empty;
            this.zTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zTabControl1.Controls.Add(this.CariHareketler);
            this.zTabControl1.Controls.Add(this.TumCariHesaplari);
            this.zTabControl1.Controls.Add(this.FaturaTeslimTakip);
            this.zTabControl1.Controls.Add(this.Faturalar);
            this.zTabControl1.Controls.Add(this.Alacaklar);
            this.zTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.FontColor = System.Drawing.Color.Empty;
            this.zTabControl1.Location = new System.Drawing.Point(1, 137);
            this.zTabControl1.Name = "zTabControl1";
            this.zTabControl1.PageColor = System.Drawing.Color.Empty;
            this.zTabControl1.PageFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.ReadOnly = false;
            this.zTabControl1.SelectedIndex = 0;
            this.zTabControl1.Size = new System.Drawing.Size(1018, 607);
            this.zTabControl1.TabIndex = 6;
            this.zTabControl1.Zorunlu = false;
            this.zTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.zTabControl1_Selected);
            // 
            // CariHareketler
            // 
            this.CariHareketler.BackColor = System.Drawing.Color.White;
            this.CariHareketler.Controls.Add(this.zCheckBox1);
            this.CariHareketler.Controls.Add(this.zReportViewerBankaHareketleri);
            this.CariHareketler.Controls.Add(this.zButton1);
            this.CariHareketler.Controls.Add(this.zDateTimeGroupBoxHareketTarihi);
            this.CariHareketler.Controls.Add(this.zEditGridAylikOzet);
            this.CariHareketler.Location = new System.Drawing.Point(4, 22);
            this.CariHareketler.Name = "CariHareketler";
            this.CariHareketler.Size = new System.Drawing.Size(1010, 581);
            this.CariHareketler.TabIndex = 3;
            this.CariHareketler.Text = "Cari Hareketler Extresi";
            this.CariHareketler.UseVisualStyleBackColor = true;
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.Checked = true;
            this.zCheckBox1.LabelText = "Diğer Formatta Çıktı Al";
            this.zCheckBox1.Location = new System.Drawing.Point(345, 13);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(133, 20);
            this.zCheckBox1.TabIndex = 15;
            // 
            // zReportViewerBankaHareketleri
            // 
            this.zReportViewerBankaHareketleri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zReportViewerBankaHareketleri.Location = new System.Drawing.Point(1, 116);
            this.zReportViewerBankaHareketleri.Name = "zReportViewerBankaHareketleri";
            this.zReportViewerBankaHareketleri.Size = new System.Drawing.Size(1008, 463);
            this.zReportViewerBankaHareketleri.TabIndex = 14;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandCariHesapExtreGoster;
            this.zButton1.Location = new System.Drawing.Point(242, 11);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 94);
            this.zButton1.TabIndex = 13;
            // 
            // zCommandCariHesapExtreGoster
            // 
            this.zCommandCariHesapExtreGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandCariHesapExtreGoster.Name = "zCommandCariHesapExtreGoster";
            this.zCommandCariHesapExtreGoster.ParentForm = this;
            this.zCommandCariHesapExtreGoster.ShowMenu = false;
            this.zCommandCariHesapExtreGoster.ShowSplash = true;
            this.zCommandCariHesapExtreGoster.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.zCommandCariHesapExtreGoster.Tag = null;
            this.zCommandCariHesapExtreGoster.Text = "Göster";
            this.zCommandCariHesapExtreGoster.YetkilendirmeYapilacak = false;
            // 
            // zDateTimeGroupBoxHareketTarihi
            // 
            this.zDateTimeGroupBoxHareketTarihi.Baslik = "Hareket Tarihi";
            this.zDateTimeGroupBoxHareketTarihi.Kapali = false;
            this.zDateTimeGroupBoxHareketTarihi.Location = new System.Drawing.Point(9, 11);
            this.zDateTimeGroupBoxHareketTarihi.Name = "zDateTimeGroupBoxHareketTarihi";
            this.zDateTimeGroupBoxHareketTarihi.Size = new System.Drawing.Size(212, 94);
            this.zDateTimeGroupBoxHareketTarihi.TabIndex = 12;
            this.zDateTimeGroupBoxHareketTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            // 
            // zEditGridAylikOzet
            // 
            this.zEditGridAylikOzet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridAylikOzet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridAylikOzet.Location = new System.Drawing.Point(0, 0);
            this.zEditGridAylikOzet.Name = "zEditGridAylikOzet";
            this.zEditGridAylikOzet.Size = new System.Drawing.Size(1010, 581);
            this.zEditGridAylikOzet.TabIndex = 0;
            // 
            // TumCariHesaplari
            // 
            this.TumCariHesaplari.BackColor = System.Drawing.Color.White;
            this.TumCariHesaplari.Controls.Add(this.zEditGridTumCariHesaplari);
            this.TumCariHesaplari.Location = new System.Drawing.Point(4, 22);
            this.TumCariHesaplari.Name = "TumCariHesaplari";
            this.TumCariHesaplari.Size = new System.Drawing.Size(1010, 581);
            this.TumCariHesaplari.TabIndex = 4;
            this.TumCariHesaplari.Text = "Tüm Cari Hesapları";
            this.TumCariHesaplari.UseVisualStyleBackColor = true;
            // 
            // zEditGridTumCariHesaplari
            // 
            this.zEditGridTumCariHesaplari.AramaYapilsin = true;
            this.zEditGridTumCariHesaplari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridTumCariHesaplari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CHGrupAdiClm,
            this.CHAdiClm,
            this.CHCiroToplamiClm,
            this.CHFaturasizToplamiClm,
            this.CHFaturaToplamiClm,
            this.CHTahsilatTutariClm,
            this.CHToplamBorcTutariClm,
            this.CHToplamAlacakTutariClm,
            this.CHToplamBakiyeTutariClm});
            this.zEditGridTumCariHesaplari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridTumCariHesaplari.EkleVisible = false;
            this.zEditGridTumCariHesaplari.Location = new System.Drawing.Point(0, 0);
            this.zEditGridTumCariHesaplari.ManuelEdit = false;
            this.zEditGridTumCariHesaplari.Name = "zEditGridTumCariHesaplari";
            this.zEditGridTumCariHesaplari.ReadOnly = true;
            this.zEditGridTumCariHesaplari.ShowSubTotals = true;
            this.zEditGridTumCariHesaplari.ShowToolBar = true;
            this.zEditGridTumCariHesaplari.SilVisible = false;
            this.zEditGridTumCariHesaplari.Size = new System.Drawing.Size(1010, 581);
            this.zEditGridTumCariHesaplari.TabIndex = 0;
            this.zEditGridTumCariHesaplari.DuzenleCommandExecute += new System.EventHandler(this.zEditGridTumCariHesaplari_DuzenleCommandExecute);
            // 
            // FaturaTeslimTakip
            // 
            this.FaturaTeslimTakip.BackColor = System.Drawing.Color.White;
            this.FaturaTeslimTakip.Controls.Add(this.zEditGridFaturaTakip);
            this.FaturaTeslimTakip.Location = new System.Drawing.Point(4, 22);
            this.FaturaTeslimTakip.Name = "FaturaTeslimTakip";
            this.FaturaTeslimTakip.Padding = new System.Windows.Forms.Padding(3);
            this.FaturaTeslimTakip.Size = new System.Drawing.Size(1010, 581);
            this.FaturaTeslimTakip.TabIndex = 1;
            this.FaturaTeslimTakip.Text = "Fatura Teslim Takip";
            this.FaturaTeslimTakip.UseVisualStyleBackColor = true;
            // 
            // zEditGridFaturaTakip
            // 
            this.zEditGridFaturaTakip.AramaYapilsin = true;
            this.zEditGridFaturaTakip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridFaturaTakip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FaturaTakipCariHesapClm,
            this.OlusturanKullaniciClm,
            this.OlusturmaTarihiClm,
            this.GonderenKullaniciClm,
            this.GondermeTarihiClm,
            this.AciklamaClm,
            this.TakipTutarClm,
            this.FaturaSayisiClm,
            this.OdenenTutarClm,
            this.KalanTutarClm,
            this.OdendiTarihiClm,
            this.KilitliClm,
            this.KilitleyenKullaniciClm});
            this.zEditGridFaturaTakip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridFaturaTakip.EditFormName = "ZaltaRio.Forms.Muhasebe.Finans.FaturaTakipEditForm";
            this.zEditGridFaturaTakip.EkleVisible = false;
            this.zEditGridFaturaTakip.Location = new System.Drawing.Point(3, 3);
            this.zEditGridFaturaTakip.ManuelEdit = false;
            this.zEditGridFaturaTakip.Name = "zEditGridFaturaTakip";
            this.zEditGridFaturaTakip.ReadOnly = true;
            this.zEditGridFaturaTakip.ShowSubTotals = true;
            this.zEditGridFaturaTakip.ShowToolBar = true;
            this.zEditGridFaturaTakip.SilVisible = false;
            this.zEditGridFaturaTakip.Size = new System.Drawing.Size(1004, 575);
            this.zEditGridFaturaTakip.TabIndex = 0;
            this.zEditGridFaturaTakip.RowPrePaint += this.zEditGridFaturaTakip_RowPrePaint;
            // 
            // Faturalar
            // 
            this.Faturalar.BackColor = System.Drawing.Color.White;
            this.Faturalar.Controls.Add(this.zEditGridTumFaturalar);
            this.Faturalar.Location = new System.Drawing.Point(4, 22);
            this.Faturalar.Name = "Faturalar";
            this.Faturalar.Padding = new System.Windows.Forms.Padding(3);
            this.Faturalar.Size = new System.Drawing.Size(1010, 581);
            this.Faturalar.TabIndex = 0;
            this.Faturalar.Text = "Tüm Faturalar";
            this.Faturalar.UseVisualStyleBackColor = true;
            // 
            // zEditGridTumFaturalar
            // 
            this.zEditGridTumFaturalar.AramaYapilsin = true;
            this.zEditGridTumFaturalar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridTumFaturalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FaturaCariHesapClm,
            this.FaturaNoClm,
            this.MatbuNoClm,
            this.TarihClm,
            this.FaturaTutariClm,
            this.KdvTutariClm,
            this.FaturaGenelToplamClm});
            this.zEditGridTumFaturalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridTumFaturalar.Location = new System.Drawing.Point(3, 3);
            this.zEditGridTumFaturalar.ManuelEdit = false;
            this.zEditGridTumFaturalar.Name = "zEditGridTumFaturalar";
            this.zEditGridTumFaturalar.ReadOnly = true;
            this.zEditGridTumFaturalar.ShowStandartCommands = false;
            this.zEditGridTumFaturalar.ShowSubTotals = true;
            this.zEditGridTumFaturalar.Size = new System.Drawing.Size(1004, 575);
            this.zEditGridTumFaturalar.TabIndex = 0;
            // 
            // Alacaklar
            // 
            this.Alacaklar.BackColor = System.Drawing.Color.White;
            this.Alacaklar.Controls.Add(this.zEditGridTahsilatlar);
            this.Alacaklar.Location = new System.Drawing.Point(4, 22);
            this.Alacaklar.Name = "Alacaklar";
            this.Alacaklar.Size = new System.Drawing.Size(1010, 581);
            this.Alacaklar.TabIndex = 2;
            this.Alacaklar.Text = "Ödemeleri";
            this.Alacaklar.UseVisualStyleBackColor = true;
            // 
            // zEditGridTahsilatlar
            // 
            this.zEditGridTahsilatlar.AramaYapilsin = true;
            this.zEditGridTahsilatlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridTahsilatlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TahsilatCariKurumClm,
            this.IDClm,
            this.TahsilatTarihClm,
            this.TahsilatAciklamaClm,
            this.TahsilatTipiClm,
            this.VadeTarihiClm,
            this.BankaClm,
            this.TutarClm});
            this.zEditGridTahsilatlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridTahsilatlar.Location = new System.Drawing.Point(0, 0);
            this.zEditGridTahsilatlar.ManuelEdit = false;
            this.zEditGridTahsilatlar.Name = "zEditGridTahsilatlar";
            this.zEditGridTahsilatlar.ReadOnly = true;
            this.zEditGridTahsilatlar.ShowStandartCommands = false;
            this.zEditGridTahsilatlar.ShowSubTotals = true;
            this.zEditGridTahsilatlar.Size = new System.Drawing.Size(1010, 581);
            this.zEditGridTahsilatlar.TabIndex = 0;
            // 
            // zCommandOdendi
            // 
            this.zCommandOdendi.Name = "zCommandOdendi";
            this.zCommandOdendi.ParentForm = this;
            this.zCommandOdendi.Tag = null;
            this.zCommandOdendi.Text = "Ödendi";
            // 
            // zCommandOdenmedi
            // 
            this.zCommandOdenmedi.Name = "zCommandOdenmedi";
            this.zCommandOdenmedi.ParentForm = this;
            this.zCommandOdenmedi.Tag = null;
            this.zCommandOdenmedi.Text = "ÖdenMEdi";
            // 
            // zCommandKilitIslemleri
            // 
            this.zCommandKilitIslemleri.Komutlar.Add(this.zCommandKilitle);
            this.zCommandKilitIslemleri.Komutlar.Add(this.zCommandKilidiKaldir);
            this.zCommandKilitIslemleri.Name = "zCommandKilitIslemleri";
            this.zCommandKilitIslemleri.ParentForm = this;
            this.zCommandKilitIslemleri.Tag = null;
            this.zCommandKilitIslemleri.Text = "Kilit İşlemleri";
            // 
            // zCommandKilitle
            // 
            this.zCommandKilitle.Name = "zCommandKilitle";
            this.zCommandKilitle.ParentForm = this;
            this.zCommandKilitle.Tag = null;
            this.zCommandKilitle.Text = "Kilitle";
            // 
            // zCommandKilidiKaldir
            // 
            this.zCommandKilidiKaldir.Name = "zCommandKilidiKaldir";
            this.zCommandKilidiKaldir.ParentForm = this;
            this.zCommandKilidiKaldir.Tag = null;
            this.zCommandKilidiKaldir.Text = "Kilidi Kaldır";
            // 
            // zCommandKaydet
            // 
            this.zCommandKaydet.IconImage = global::ZaltaRio.Properties.Resources.save;
            this.zCommandKaydet.Name = "zCommandKaydet";
            this.zCommandKaydet.ParentForm = this;
            this.zCommandKaydet.Tag = null;
            this.zCommandKaydet.Text = "Cari Hareketleri Kaydet";
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "CiroToplami";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(872, 28);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.ReadOnly = true;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox4.TabIndex = 22;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(781, 32);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(88, 13);
            this.zLabel11.TabIndex = 21;
            this.zLabel11.Text = "Ciro Tutarı";
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "FaturaToplami";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(872, 48);
            this.zCurrencyTextBox5.Name = "zCurrencyTextBox5";
            this.zCurrencyTextBox5.NumericPrecision = 20;
            this.zCurrencyTextBox5.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox5.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox5.ReadOnly = true;
            this.zCurrencyTextBox5.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox5.TabIndex = 24;
            this.zCurrencyTextBox5.ZeroIsValid = false;
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(781, 52);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(88, 13);
            this.zLabel12.TabIndex = 23;
            this.zLabel12.Text = "Fatura Tutarı";
            // 
            // zCurrencyTextBox6
            // 
            this.zCurrencyTextBox6.AllowNegative = true;
            this.zCurrencyTextBox6.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox6.FieldName = "FaturasizToplami";
            this.zCurrencyTextBox6.Location = new System.Drawing.Point(872, 68);
            this.zCurrencyTextBox6.Name = "zCurrencyTextBox6";
            this.zCurrencyTextBox6.NumericPrecision = 20;
            this.zCurrencyTextBox6.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox6.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox6.ReadOnly = true;
            this.zCurrencyTextBox6.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox6.TabIndex = 26;
            this.zCurrencyTextBox6.ZeroIsValid = false;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(781, 72);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(88, 13);
            this.zLabel1.TabIndex = 25;
            this.zLabel1.Text = "Faturasiz Tutarı";
            // 
            // zCurrencyTextBox7
            // 
            this.zCurrencyTextBox7.AllowNegative = true;
            this.zCurrencyTextBox7.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox7.FieldName = "TahsilatTutari";
            this.zCurrencyTextBox7.Location = new System.Drawing.Point(872, 88);
            this.zCurrencyTextBox7.Name = "zCurrencyTextBox7";
            this.zCurrencyTextBox7.NumericPrecision = 20;
            this.zCurrencyTextBox7.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox7.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox7.ReadOnly = true;
            this.zCurrencyTextBox7.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox7.TabIndex = 28;
            this.zCurrencyTextBox7.ZeroIsValid = false;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(781, 92);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(88, 13);
            this.zLabel10.TabIndex = 27;
            this.zLabel10.Text = "Tahsilat Tutarı";
            // 
            // zCurrencyTextBox8
            // 
            this.zCurrencyTextBox8.AllowNegative = true;
            this.zCurrencyTextBox8.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox8.FieldName = "ToplamBakiyeTutari";
            this.zCurrencyTextBox8.Location = new System.Drawing.Point(872, 108);
            this.zCurrencyTextBox8.Name = "zCurrencyTextBox8";
            this.zCurrencyTextBox8.NumericPrecision = 20;
            this.zCurrencyTextBox8.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox8.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox8.ReadOnly = true;
            this.zCurrencyTextBox8.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox8.TabIndex = 30;
            this.zCurrencyTextBox8.ZeroIsValid = false;
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(781, 112);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(88, 13);
            this.zLabel13.TabIndex = 29;
            this.zLabel13.Text = "BAKİYE Tutarı";
            // 
            // zCommandExecute
            // 
            this.zCommandExecute.Name = "zCommandExecute";
            this.zCommandExecute.ParentForm = this;
            this.zCommandExecute.ShowMenu = false;
            this.zCommandExecute.ShowSplash = true;
            this.zCommandExecute.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.zCommandExecute.Tag = null;
            this.zCommandExecute.Text = "Execute";
            this.zCommandExecute.YetkilendirmeYapilacak = false;
            // 
            // zCommandDigerHareketler
            // 
            this.zCommandDigerHareketler.Name = "zCommandDigerHareketler";
            this.zCommandDigerHareketler.ParentForm = this;
            this.zCommandDigerHareketler.Tag = null;
            this.zCommandDigerHareketler.Text = "Diğer Hareketler";
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandDigerHareketler;
            this.zButton2.Location = new System.Drawing.Point(66, 78);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(108, 23);
            this.zButton2.TabIndex = 31;
            // 
            // KurumHesapViewEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zCurrencyTextBox8);
            this.Controls.Add(this.zLabel13);
            this.Controls.Add(this.zCurrencyTextBox7);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zCurrencyTextBox6);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zTabControl1);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Name = "KurumHesapViewEditForm";
            this.Text = "Cari Hesap (Anlaşmalı Kurum)";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zTabControl1.ResumeLayout(false);
            this.CariHareketler.ResumeLayout(false);
            this.TumCariHesaplari.ResumeLayout(false);
            this.FaturaTeslimTakip.ResumeLayout(false);
            this.Faturalar.ResumeLayout(false);
            this.Alacaklar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZTabControl zTabControl1;
        private System.Windows.Forms.TabPage Faturalar;
        private System.Windows.Forms.TabPage FaturaTeslimTakip;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridTumFaturalar;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridFaturaTakip;
        private CoreControls.Controls.Grid.ZTextBoxColumn OlusturanKullaniciClm;
        private System.Windows.Forms.TabPage Alacaklar;
        private System.Windows.Forms.TabPage CariHareketler;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn MatbuNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn FaturaTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KdvTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn FaturaGenelToplamClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridTahsilatlar;
        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TahsilatTarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TahsilatAciklamaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TahsilatTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn VadeTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BankaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OlusturmaTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GonderenKullaniciClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GondermeTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn TakipTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaSayisiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn OdendiTarihiClm;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridAylikOzet;
        private CoreControls.Controls.Comm.ZCommand zCommandOdendi;
        private CoreControls.Controls.Comm.ZCommand zCommandOdenmedi;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn OdenenTutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KalanTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KilitliClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KilitleyenKullaniciClm;
        private CoreControls.Controls.Comm.ZCommand zCommandKilitIslemleri;
        private CoreControls.Controls.Comm.ZCommand zCommandKilitle;
        private CoreControls.Controls.Comm.ZCommand zCommandKilidiKaldir;
        private CoreControls.Controls.Comm.ZCommand zCommandKaydet;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaTakipCariHesapClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaCariHesapClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TahsilatCariKurumClm;
        private System.Windows.Forms.TabPage TumCariHesaplari;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridTumCariHesaplari;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHGrupAdiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHCiroToplamiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHFaturasizToplamiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHFaturaToplamiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHTahsilatTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHToplamBorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHToplamAlacakTutariClm;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox6;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox8;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox7;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.Comm.ZCommand zCommandExecute;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHToplamBakiyeTutariClm;
        private CoreControls.Controls.ZCheckBox zCheckBox1;
        private CoreControls.Controls.AnotherControls.ZReportViewer zReportViewerBankaHareketleri;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxHareketTarihi;
        private CoreControls.Controls.Comm.ZCommand zCommandCariHesapExtreGoster;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandDigerHareketler;
    }
}
