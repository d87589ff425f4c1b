namespace ZaltaRio.Forms.Muhasebe.Finans
{
    partial class CariHesapKurumEditForm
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
            this.CHTahakkukBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHFaturasizBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BorcTarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcCariHesapAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BorcSayiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHKurumsalKoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHKoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHGrupAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHHesapPlaniAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHHesapPlaniKoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHIlAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CHBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHAlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHBakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CHKesintiTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.FaturaTakipCariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaCariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TahsilatCariKurumClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HrkBorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HrkAciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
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
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTabControl1 = new CoreControls.Controls.ZTabControl();
            this.FaturaTeslimTakip = new System.Windows.Forms.TabPage();
            this.zEditGridFaturaTakip = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarFaturaTeslim = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandOdendi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandOdenmedi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilitIslemleri = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilitle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKilidiKaldir = new CoreControls.Controls.Comm.ZCommand();
            this.Borclari = new System.Windows.Forms.TabPage();
            this.zListGridBorclari = new CoreControls.Controls.Grid.ZListGrid();
            this.Alacaklar = new System.Windows.Forms.TabPage();
            this.zEditGridTahsilatlar = new CoreControls.Controls.Grid.ZEditGrid();
            this.Faturalar = new System.Windows.Forms.TabPage();
            this.zEditGridTumFaturalar = new CoreControls.Controls.Grid.ZEditGrid();
            this.CariHareketler = new System.Windows.Forms.TabPage();
            this.zEditGridHareketler = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarHareketler = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandKaydet = new CoreControls.Controls.Comm.ZCommand();
            this.zEditGridAylikOzet = new CoreControls.Controls.Grid.ZEditGrid();
            this.TumCariHesaplari = new System.Windows.Forms.TabPage();
            this.zEditGridTumCariHesaplari = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBoxTeslimEdilenToplamTutar = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBoxOdenenToplam = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBoxKalanTutar = new CoreControls.Controls.ZCurrencyTextBox();
            this.zTextBox4 = new CoreControls.Controls.ZTextBox();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zTabControl1.SuspendLayout();
            this.FaturaTeslimTakip.SuspendLayout();
            this.Borclari.SuspendLayout();
            this.Alacaklar.SuspendLayout();
            this.Faturalar.SuspendLayout();
            this.CariHareketler.SuspendLayout();
            this.TumCariHesaplari.SuspendLayout();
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
            // CHTahakkukBorcTutariClm
            // 
            this.CHTahakkukBorcTutariClm.DataPropertyName = "TahakkukBorcTutari";
            this.CHTahakkukBorcTutariClm.Editable = false;
            this.CHTahakkukBorcTutariClm.HeaderText = "Tahakkuk Bor. Tutari";
            this.CHTahakkukBorcTutariClm.Name = "CHTahakkukBorcTutariClm";
            this.CHTahakkukBorcTutariClm.Scale = 2;
            // 
            // CHFaturasizBorcTutariClm
            // 
            this.CHFaturasizBorcTutariClm.DataPropertyName = "FaturasizBorcTutari";
            this.CHFaturasizBorcTutariClm.Editable = false;
            this.CHFaturasizBorcTutariClm.HeaderText = "Faturasiz Borc Tutari";
            this.CHFaturasizBorcTutariClm.Name = "CHFaturasizBorcTutariClm";
            this.CHFaturasizBorcTutariClm.Scale = 2;
            // 
            // BorcTarihClm
            // 
            this.BorcTarihClm.DataPropertyName = "Tarih";
            this.BorcTarihClm.Editable = false;
            this.BorcTarihClm.HeaderText = "Tarih";
            this.BorcTarihClm.Name = "BorcTarihClm";
            // 
            // BorcCariHesapAdiClm
            // 
            this.BorcCariHesapAdiClm.DataPropertyName = "CariHesapAdi";
            this.BorcCariHesapAdiClm.Editable = false;
            this.BorcCariHesapAdiClm.HeaderText = "Cari Hesap";
            this.BorcCariHesapAdiClm.Name = "BorcCariHesapAdiClm";
            this.BorcCariHesapAdiClm.Width = 200;
            // 
            // BorcAciklamaClm
            // 
            this.BorcAciklamaClm.DataPropertyName = "Aciklama";
            this.BorcAciklamaClm.Editable = false;
            this.BorcAciklamaClm.HeaderText = "Açıklama";
            this.BorcAciklamaClm.Name = "BorcAciklamaClm";
            this.BorcAciklamaClm.Width = 200;
            // 
            // BorcTutarClm
            // 
            this.BorcTutarClm.DataPropertyName = "Tutar";
            this.BorcTutarClm.Editable = false;
            this.BorcTutarClm.HeaderText = "Tutar";
            this.BorcTutarClm.Name = "BorcTutarClm";
            this.BorcTutarClm.Scale = 2;
            // 
            // BorcSayiClm
            // 
            this.BorcSayiClm.DataPropertyName = "Sayi";
            this.BorcSayiClm.Editable = false;
            this.BorcSayiClm.HeaderText = "Sayı";
            this.BorcSayiClm.Name = "BorcSayiClm";
            this.BorcSayiClm.Scale = 0;
            // 
            // CHKurumsalKoduClm
            // 
            this.CHKurumsalKoduClm.DataPropertyName = "KurumsalKodu";
            this.CHKurumsalKoduClm.Editable = false;
            this.CHKurumsalKoduClm.HeaderText = "Kurumsal Kodu";
            this.CHKurumsalKoduClm.Name = "CHKurumsalKoduClm";
            this.CHKurumsalKoduClm.Visible = false;
            this.CHKurumsalKoduClm.Width = 90;
            // 
            // CHKoduClm
            // 
            this.CHKoduClm.Editable = false;
            this.CHKoduClm.HeaderText = "Kodu";
            this.CHKoduClm.Name = "CHKoduClm";
            this.CHKoduClm.Visible = false;
            this.CHKoduClm.Width = 80;
            // 
            // CHAdiClm
            // 
            this.CHAdiClm.DataPropertyName = "Adi";
            this.CHAdiClm.Editable = false;
            this.CHAdiClm.HeaderText = "Cari Hesap Adı";
            this.CHAdiClm.Name = "CHAdiClm";
            this.CHAdiClm.Width = 300;
            // 
            // CHGrupAdiClm
            // 
            this.CHGrupAdiClm.DataPropertyName = "GrupAdi";
            this.CHGrupAdiClm.Editable = false;
            this.CHGrupAdiClm.HeaderText = "Grup Adı";
            this.CHGrupAdiClm.Name = "CHGrupAdiClm";
            // 
            // CHHesapPlaniAciklamaClm
            // 
            this.CHHesapPlaniAciklamaClm.DataPropertyName = "HesapPlaniAciklama";
            this.CHHesapPlaniAciklamaClm.Editable = false;
            this.CHHesapPlaniAciklamaClm.HeaderText = "Hesap Adı";
            this.CHHesapPlaniAciklamaClm.Name = "CHHesapPlaniAciklamaClm";
            this.CHHesapPlaniAciklamaClm.Visible = false;
            // 
            // CHHesapPlaniKoduClm
            // 
            this.CHHesapPlaniKoduClm.DataPropertyName = "HesapPlaniKodu";
            this.CHHesapPlaniKoduClm.Editable = false;
            this.CHHesapPlaniKoduClm.HeaderText = "Hesap Kodu";
            this.CHHesapPlaniKoduClm.Name = "CHHesapPlaniKoduClm";
            this.CHHesapPlaniKoduClm.Visible = false;
            // 
            // CHIlAdiClm
            // 
            this.CHIlAdiClm.DataPropertyName = "IlAdi";
            this.CHIlAdiClm.Editable = false;
            this.CHIlAdiClm.HeaderText = "İli";
            this.CHIlAdiClm.Name = "CHIlAdiClm";
            this.CHIlAdiClm.Visible = false;
            // 
            // CHBorcTutariClm
            // 
            this.CHBorcTutariClm.DataPropertyName = "BorcTutari";
            this.CHBorcTutariClm.Editable = false;
            this.CHBorcTutariClm.HeaderText = "Borç Tutarı";
            this.CHBorcTutariClm.Name = "CHBorcTutariClm";
            this.CHBorcTutariClm.Scale = 2;
            // 
            // CHAlacakTutariClm
            // 
            this.CHAlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.CHAlacakTutariClm.Editable = false;
            this.CHAlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.CHAlacakTutariClm.Name = "CHAlacakTutariClm";
            this.CHAlacakTutariClm.Scale = 2;
            // 
            // CHBakiyeTutariClm
            // 
            this.CHBakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.CHBakiyeTutariClm.Editable = false;
            this.CHBakiyeTutariClm.HeaderText = "Bakiye Tutarı";
            this.CHBakiyeTutariClm.Name = "CHBakiyeTutariClm";
            this.CHBakiyeTutariClm.Scale = 2;
            // 
            // CHKesintiTutariClm
            // 
            this.CHKesintiTutariClm.DataPropertyName = "KesintiTutari";
            this.CHKesintiTutariClm.Editable = false;
            this.CHKesintiTutariClm.HeaderText = "Kesinti Tutarı";
            this.CHKesintiTutariClm.Name = "CHKesintiTutariClm";
            this.CHKesintiTutariClm.Scale = 2;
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
            // HrkBorcTutariClm
            // 
            this.HrkBorcTutariClm.DataPropertyName = "BorcTutari";
            this.HrkBorcTutariClm.HeaderText = "Borc Tutarı";
            this.HrkBorcTutariClm.Name = "HrkBorcTutariClm";
            this.HrkBorcTutariClm.Scale = 2;
            // 
            // HrkAciklamaClm
            // 
            this.HrkAciklamaClm.DataPropertyName = "Aciklama";
            this.HrkAciklamaClm.HeaderText = "Açıklama";
            this.HrkAciklamaClm.Name = "HrkAciklamaClm";
            this.HrkAciklamaClm.Width = 400;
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
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 33);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Kodu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(62, 27);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(90, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(62, 48);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(277, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(12, 54);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Adı";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "GrupAdi";
            this.zTextBox3.Location = new System.Drawing.Point(214, 27);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(125, 19);
            this.zTextBox3.TabIndex = 5;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(158, 32);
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
            this.zTabControl1.Controls.Add(this.FaturaTeslimTakip);
            this.zTabControl1.Controls.Add(this.Borclari);
            this.zTabControl1.Controls.Add(this.Alacaklar);
            this.zTabControl1.Controls.Add(this.Faturalar);
            this.zTabControl1.Controls.Add(this.CariHareketler);
            this.zTabControl1.Controls.Add(this.TumCariHesaplari);
            this.zTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.FontColor = System.Drawing.Color.Empty;
            this.zTabControl1.Location = new System.Drawing.Point(1, 108);
            this.zTabControl1.Name = "zTabControl1";
            this.zTabControl1.PageColor = System.Drawing.Color.Empty;
            this.zTabControl1.PageFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.ReadOnly = false;
            this.zTabControl1.SelectedIndex = 0;
            this.zTabControl1.Size = new System.Drawing.Size(1018, 636);
            this.zTabControl1.TabIndex = 6;
            this.zTabControl1.Zorunlu = false;
            this.zTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.zTabControl1_Selected);
            // 
            // FaturaTeslimTakip
            // 
            this.FaturaTeslimTakip.BackColor = System.Drawing.Color.White;
            this.FaturaTeslimTakip.Controls.Add(this.zEditGridFaturaTakip);
            this.FaturaTeslimTakip.Location = new System.Drawing.Point(4, 22);
            this.FaturaTeslimTakip.Name = "FaturaTeslimTakip";
            this.FaturaTeslimTakip.Padding = new System.Windows.Forms.Padding(3);
            this.FaturaTeslimTakip.Size = new System.Drawing.Size(1010, 610);
            this.FaturaTeslimTakip.TabIndex = 1;
            this.FaturaTeslimTakip.Text = "Fatura Teslim Takip";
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
            this.zEditGridFaturaTakip.OzelKomutlar = this.zKomutlarFaturaTeslim;
            this.zEditGridFaturaTakip.ReadOnly = true;
            this.zEditGridFaturaTakip.ShowSubTotals = true;
            this.zEditGridFaturaTakip.ShowToolBar = true;
            this.zEditGridFaturaTakip.SilVisible = false;
            this.zEditGridFaturaTakip.Size = new System.Drawing.Size(1004, 604);
            this.zEditGridFaturaTakip.TabIndex = 0;
            this.zEditGridFaturaTakip.RowPrePaint += new System.EventHandler<DataGridViewRowPaintEventArgs>(this.zEditGridFaturaTakip_RowPrePaint);
            // 
            // zKomutlarFaturaTeslim
            // 
            this.zKomutlarFaturaTeslim.Komutlar.Add(this.zCommandOdendi);
            this.zKomutlarFaturaTeslim.Komutlar.Add(this.zCommandOdenmedi);
            this.zKomutlarFaturaTeslim.Komutlar.Add(this.zCommandKilitIslemleri);
            this.zKomutlarFaturaTeslim.Name = "zKomutlarFaturaTeslim";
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
            // Borclari
            // 
            this.Borclari.BackColor = System.Drawing.Color.White;
            this.Borclari.Controls.Add(this.zListGridBorclari);
            this.Borclari.Location = new System.Drawing.Point(4, 22);
            this.Borclari.Name = "Borclari";
            this.Borclari.Padding = new System.Windows.Forms.Padding(3);
            this.Borclari.Size = new System.Drawing.Size(1010, 610);
            this.Borclari.TabIndex = 5;
            this.Borclari.Text = "Borçları";
            // 
            // zListGridBorclari
            // 
            this.zListGridBorclari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridBorclari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BorcCariHesapAdiClm,
            this.BorcAciklamaClm,
            this.BorcTarihClm,
            this.BorcTutarClm,
            this.BorcSayiClm});
            this.zListGridBorclari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zListGridBorclari.Location = new System.Drawing.Point(3, 3);
            this.zListGridBorclari.Name = "zListGridBorclari";
            this.zListGridBorclari.ReadOnly = true;
            this.zListGridBorclari.ShowSubTotals = true;
            this.zListGridBorclari.Size = new System.Drawing.Size(1004, 604);
            this.zListGridBorclari.TabIndex = 0;
            // 
            // Alacaklar
            // 
            this.Alacaklar.BackColor = System.Drawing.Color.White;
            this.Alacaklar.Controls.Add(this.zEditGridTahsilatlar);
            this.Alacaklar.Location = new System.Drawing.Point(4, 22);
            this.Alacaklar.Name = "Alacaklar";
            this.Alacaklar.Size = new System.Drawing.Size(1010, 610);
            this.Alacaklar.TabIndex = 2;
            this.Alacaklar.Text = "Alacakları";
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
            this.zEditGridTahsilatlar.Size = new System.Drawing.Size(1010, 610);
            this.zEditGridTahsilatlar.TabIndex = 0;
            // 
            // Faturalar
            // 
            this.Faturalar.BackColor = System.Drawing.Color.White;
            this.Faturalar.Controls.Add(this.zEditGridTumFaturalar);
            this.Faturalar.Location = new System.Drawing.Point(4, 22);
            this.Faturalar.Name = "Faturalar";
            this.Faturalar.Padding = new System.Windows.Forms.Padding(3);
            this.Faturalar.Size = new System.Drawing.Size(1010, 610);
            this.Faturalar.TabIndex = 0;
            this.Faturalar.Text = "Tüm Faturalar";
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
            this.zEditGridTumFaturalar.Size = new System.Drawing.Size(1004, 604);
            this.zEditGridTumFaturalar.TabIndex = 0;
            // 
            // CariHareketler
            // 
            this.CariHareketler.BackColor = System.Drawing.Color.White;
            this.CariHareketler.Controls.Add(this.zEditGridHareketler);
            this.CariHareketler.Controls.Add(this.zEditGridAylikOzet);
            this.CariHareketler.Location = new System.Drawing.Point(4, 22);
            this.CariHareketler.Name = "CariHareketler";
            this.CariHareketler.Size = new System.Drawing.Size(1010, 610);
            this.CariHareketler.TabIndex = 3;
            this.CariHareketler.Text = "Cari Hareketler";
            // 
            // zEditGridHareketler
            // 
            this.zEditGridHareketler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridHareketler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HrkAciklamaClm,
            this.HrkBorcTutariClm});
            this.zEditGridHareketler.DegistirInceleVisible = false;
            this.zEditGridHareketler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridHareketler.EkleVisible = false;
            this.zEditGridHareketler.Location = new System.Drawing.Point(0, 0);
            this.zEditGridHareketler.Name = "zEditGridHareketler";
            this.zEditGridHareketler.OzelKomutlar = this.zKomutlarHareketler;
            this.zEditGridHareketler.ShowSubTotals = true;
            this.zEditGridHareketler.ShowToolBar = true;
            this.zEditGridHareketler.SilVisible = false;
            this.zEditGridHareketler.Size = new System.Drawing.Size(1010, 610);
            this.zEditGridHareketler.TabIndex = 1;
            // 
            // zKomutlarHareketler
            // 
            this.zKomutlarHareketler.Komutlar.Add(this.zCommandKaydet);
            this.zKomutlarHareketler.Name = "zKomutlarHareketler";
            // 
            // zCommandKaydet
            // 
            this.zCommandKaydet.IconImage = global::ZaltaRio.Properties.Resources.save;
            this.zCommandKaydet.Name = "zCommandKaydet";
            this.zCommandKaydet.ParentForm = this;
            this.zCommandKaydet.Tag = null;
            this.zCommandKaydet.Text = "Cari Hareketleri Kaydet";
            // 
            // zEditGridAylikOzet
            // 
            this.zEditGridAylikOzet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridAylikOzet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridAylikOzet.Location = new System.Drawing.Point(0, 0);
            this.zEditGridAylikOzet.Name = "zEditGridAylikOzet";
            this.zEditGridAylikOzet.Size = new System.Drawing.Size(1010, 610);
            this.zEditGridAylikOzet.TabIndex = 0;
            // 
            // TumCariHesaplari
            // 
            this.TumCariHesaplari.BackColor = System.Drawing.Color.White;
            this.TumCariHesaplari.Controls.Add(this.zEditGridTumCariHesaplari);
            this.TumCariHesaplari.Location = new System.Drawing.Point(4, 22);
            this.TumCariHesaplari.Name = "TumCariHesaplari";
            this.TumCariHesaplari.Size = new System.Drawing.Size(1010, 610);
            this.TumCariHesaplari.TabIndex = 4;
            this.TumCariHesaplari.Text = "Tüm Cari Hesapları";
            // 
            // zEditGridTumCariHesaplari
            // 
            this.zEditGridTumCariHesaplari.AramaYapilsin = true;
            this.zEditGridTumCariHesaplari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridTumCariHesaplari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CHKurumsalKoduClm,
            this.CHKoduClm,
            this.CHAdiClm,
            this.CHGrupAdiClm,
            this.CHHesapPlaniAciklamaClm,
            this.CHHesapPlaniKoduClm,
            this.CHIlAdiClm,
            this.CHBorcTutariClm,
            this.CHAlacakTutariClm,
            this.CHBakiyeTutariClm,
            this.CHKesintiTutariClm,
            this.CHTahakkukBorcTutariClm,
            this.CHFaturasizBorcTutariClm});
            this.zEditGridTumCariHesaplari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zEditGridTumCariHesaplari.EkleVisible = false;
            this.zEditGridTumCariHesaplari.Location = new System.Drawing.Point(0, 0);
            this.zEditGridTumCariHesaplari.ManuelEdit = false;
            this.zEditGridTumCariHesaplari.Name = "zEditGridTumCariHesaplari";
            this.zEditGridTumCariHesaplari.ReadOnly = true;
            this.zEditGridTumCariHesaplari.ShowSubTotals = true;
            this.zEditGridTumCariHesaplari.ShowToolBar = true;
            this.zEditGridTumCariHesaplari.SilVisible = false;
            this.zEditGridTumCariHesaplari.Size = new System.Drawing.Size(1010, 610);
            this.zEditGridTumCariHesaplari.TabIndex = 0;
            this.zEditGridTumCariHesaplari.DuzenleCommandExecute += new System.EventHandler(this.zEditGridTumCariHesaplari_DuzenleCommandExecute);
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(696, 9);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(53, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "BORÇ";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(809, 9);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(53, 13);
            this.zLabel5.TabIndex = 8;
            this.zLabel5.Text = "ALACAK";
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(927, 9);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(53, 13);
            this.zLabel6.TabIndex = 9;
            this.zLabel6.Text = "BAKİYE";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "BorcTutari";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(655, 27);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.ReadOnly = true;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox1.TabIndex = 10;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = true;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "AlacakTutari";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(774, 27);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox2.ReadOnly = true;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox2.TabIndex = 11;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = false;
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "BakiyeTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(894, 27);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.ReadOnly = true;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(118, 19);
            this.zCurrencyTextBox3.TabIndex = 12;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zCurrencyTextBoxTeslimEdilenToplamTutar
            // 
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.AllowNegative = true;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.FieldName = "TeslimEdilenFaturaToplami";
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.Location = new System.Drawing.Point(800, 48);
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.Name = "zCurrencyTextBoxTeslimEdilenToplamTutar";
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.NumericPrecision = 20;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.NumericScaleOnFocus = 2;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.ReadOnly = true;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.Size = new System.Drawing.Size(130, 19);
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.TabIndex = 13;
            this.zCurrencyTextBoxTeslimEdilenToplamTutar.ZeroIsValid = false;
            // 
            // zLabel7
            // 
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(652, 54);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(145, 13);
            this.zLabel7.TabIndex = 14;
            this.zLabel7.Text = "Teslim Edilen Fatura Toplamı";
            // 
            // zLabel8
            // 
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(652, 72);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(145, 13);
            this.zLabel8.TabIndex = 16;
            this.zLabel8.Text = "Ödenen Tutar";
            // 
            // zCurrencyTextBoxOdenenToplam
            // 
            this.zCurrencyTextBoxOdenenToplam.AllowNegative = true;
            this.zCurrencyTextBoxOdenenToplam.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBoxOdenenToplam.FieldName = "OdenenFaturaToplami";
            this.zCurrencyTextBoxOdenenToplam.Location = new System.Drawing.Point(800, 66);
            this.zCurrencyTextBoxOdenenToplam.Name = "zCurrencyTextBoxOdenenToplam";
            this.zCurrencyTextBoxOdenenToplam.NumericPrecision = 20;
            this.zCurrencyTextBoxOdenenToplam.NumericScaleOnFocus = 2;
            this.zCurrencyTextBoxOdenenToplam.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBoxOdenenToplam.ReadOnly = true;
            this.zCurrencyTextBoxOdenenToplam.Size = new System.Drawing.Size(130, 19);
            this.zCurrencyTextBoxOdenenToplam.TabIndex = 15;
            this.zCurrencyTextBoxOdenenToplam.ZeroIsValid = false;
            // 
            // zLabel9
            // 
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(652, 90);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(145, 13);
            this.zLabel9.TabIndex = 18;
            this.zLabel9.Text = "Kalan Tutar";
            // 
            // zCurrencyTextBoxKalanTutar
            // 
            this.zCurrencyTextBoxKalanTutar.AllowNegative = true;
            this.zCurrencyTextBoxKalanTutar.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBoxKalanTutar.FieldName = "TeslimdenKalanTutar";
            this.zCurrencyTextBoxKalanTutar.Location = new System.Drawing.Point(800, 84);
            this.zCurrencyTextBoxKalanTutar.Name = "zCurrencyTextBoxKalanTutar";
            this.zCurrencyTextBoxKalanTutar.NumericPrecision = 20;
            this.zCurrencyTextBoxKalanTutar.NumericScaleOnFocus = 2;
            this.zCurrencyTextBoxKalanTutar.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBoxKalanTutar.ReadOnly = true;
            this.zCurrencyTextBoxKalanTutar.Size = new System.Drawing.Size(130, 19);
            this.zCurrencyTextBoxKalanTutar.TabIndex = 17;
            this.zCurrencyTextBoxKalanTutar.ZeroIsValid = false;
            // 
            // zTextBox4
            // 
            this.zTextBox4.DataSource = this.zEntitySourceGenel;
            this.zTextBox4.FieldName = "KurumsalKodu";
            this.zTextBox4.Location = new System.Drawing.Point(62, 75);
            this.zTextBox4.Name = "zTextBox4";
            this.zTextBox4.ReadOnly = true;
            this.zTextBox4.Size = new System.Drawing.Size(268, 19);
            this.zTextBox4.TabIndex = 20;
            // 
            // zLabel10
            // 
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(12, 70);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(57, 26);
            this.zLabel10.TabIndex = 19;
            this.zLabel10.Text = "Kurumsal Kodu";
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "TahakkukBorcTutari";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(369, 27);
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
            this.zLabel11.Location = new System.Drawing.Point(366, 9);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(121, 13);
            this.zLabel11.TabIndex = 21;
            this.zLabel11.Text = "Tahakkuk Toplamı";
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "FaturasizBorcTutari";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(493, 27);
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
            this.zLabel12.Location = new System.Drawing.Point(490, 8);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(121, 13);
            this.zLabel12.TabIndex = 23;
            this.zLabel12.Text = "FaturaSIZ Toplamı";
            // 
            // CariHesapKurumEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zLabel12);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zLabel11);
            this.Controls.Add(this.zTextBox4);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zCurrencyTextBoxKalanTutar);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zCurrencyTextBoxOdenenToplam);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zCurrencyTextBoxTeslimEdilenToplamTutar);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zTabControl1);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "CariHesapKurumEditForm";
            this.Text = "Cari Hesap";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zTabControl1.ResumeLayout(false);
            this.FaturaTeslimTakip.ResumeLayout(false);
            this.Borclari.ResumeLayout(false);
            this.Alacaklar.ResumeLayout(false);
            this.Faturalar.ResumeLayout(false);
            this.CariHareketler.ResumeLayout(false);
            this.TumCariHesaplari.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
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
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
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
        private CoreControls.Controls.Comm.ZKomutlar zKomutlarFaturaTeslim;
        private CoreControls.Controls.Comm.ZCommand zCommandOdendi;
        private CoreControls.Controls.Comm.ZCommand zCommandOdenmedi;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBoxTeslimEdilenToplamTutar;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBoxOdenenToplam;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBoxKalanTutar;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn OdenenTutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KalanTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KilitliClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KilitleyenKullaniciClm;
        private CoreControls.Controls.Comm.ZCommand zCommandKilitIslemleri;
        private CoreControls.Controls.Comm.ZCommand zCommandKilitle;
        private CoreControls.Controls.Comm.ZCommand zCommandKilidiKaldir;
        private CoreControls.Controls.ZTextBox zTextBox4;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridHareketler;
        private CoreControls.Controls.Grid.ZTextBoxColumn HrkAciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn HrkBorcTutariClm;
        private CoreControls.Controls.Comm.ZKomutlar zKomutlarHareketler;
        private CoreControls.Controls.Comm.ZCommand zCommandKaydet;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaTakipCariHesapClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FaturaCariHesapClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TahsilatCariKurumClm;
        private System.Windows.Forms.TabPage TumCariHesaplari;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridTumCariHesaplari;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHKurumsalKoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHKoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHGrupAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHHesapPlaniAciklamaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHHesapPlaniKoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CHIlAdiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHBorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHAlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHBakiyeTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHKesintiTutariClm;
        private System.Windows.Forms.TabPage Borclari;
        private CoreControls.Controls.Grid.ZListGrid zListGridBorclari;
        private CoreControls.Controls.Grid.ZTextBoxColumn BorcCariHesapAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BorcAciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcTutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcSayiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BorcTarihClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHTahakkukBorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CHFaturasizBorcTutariClm;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZLabel zLabel11;
    }
}
