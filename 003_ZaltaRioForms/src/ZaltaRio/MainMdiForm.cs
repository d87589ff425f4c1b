/*
 * Builds the application's main MDI window and its menu tree. Each MenuItem carries a display text
 * and, when it opens a form, that form's full type name as a string in FormFullName. Items whose
 * FormFullName is null or empty only group children through SubMenu. InitializeComponent creates
 * every item, nests the children under SolriRa, Tanimlar, EntegreKayitlar, Aktarimlar, Muhasebe
 * and Tanimlamalar, and then adds the seven top-level items to Menus. The constructor and Tool
 * both go through FenromexTools.Araclar.
 */
using System.ComponentModel;
using System.Drawing;
using Core.Model;

namespace ZaltaRio
{
    public class MainMdiForm : CoreControls.Forms.MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private MenuItem Hastalar;
        private MenuItem SiradakiHastalar;
        private MenuItem Hizmetler;
        private MenuItem SolriRa;
        private MenuItem Tanimlar;
        private MenuItem CinsiyetResmi;
        private MenuItem Kurumlar;
        private MenuItem EntegreKayitlar;
        private MenuItem YeniDogan;
        private MenuItem Aktarimlar;
        private MenuItem AkbsAktarim;
        private MenuItem ServisMonitoru;
        private MenuItem Muhasebe;
        private MenuItem MuhasebeHesapPlani;
        private MenuItem MuhasebeFisleri;
        private MenuItem HizmetTuru;
        private MenuItem CariHesaplar;
        private MenuItem Personeller;
        private MenuItem KdvSabitleri;
        private MenuItem Faturalar;
        private MenuItem MuhasebeHizmetler;
        private MenuItem Parametre;
        private MenuItem VezneKasalar;
        private MenuItem PosCihazi;
        private MenuItem Kasalar;
        private MenuItem TediyeTipleri;
        private MenuItem Tanimlamalar;
        private MenuItem HizmetTuruUstGrup;
        private MenuItem TediyeFisleri;

        public MainMdiForm()
        {
            InitializeComponent();
            // The main form opens after sign-in: NordeZa's entity definitions and parameters are
            // loaded here, once, through the program's own loader, before any menu form needs them.
            CoreControls.Tool araclar = FenromexTools.Araclar;
        }

        /// <summary>The menu's forms open through FenromexTools.Araclar, which loads the entities and parameters once.</summary>
        public override CoreControls.Tool Tool
        {
            get { return FenromexTools.Araclar; }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items appear in the order they are added to Menus and to each SubMenu, so moving those
        /// Add calls changes what the user sees. A misspelled FormFullName is not caught here,
        /// because it is only a string.
        /// </summary>
        private void InitializeComponent()
        {
            this.Hastalar = new Core.Model.MenuItem();
            this.SiradakiHastalar = new Core.Model.MenuItem();
            this.Hizmetler = new Core.Model.MenuItem();
            this.SolriRa = new Core.Model.MenuItem();
            this.Tanimlar = new Core.Model.MenuItem();
            this.CinsiyetResmi = new Core.Model.MenuItem();
            this.Kurumlar = new Core.Model.MenuItem();
            this.EntegreKayitlar = new Core.Model.MenuItem();
            this.YeniDogan = new Core.Model.MenuItem();
            this.Aktarimlar = new Core.Model.MenuItem();
            this.AkbsAktarim = new Core.Model.MenuItem();
            this.ServisMonitoru = new Core.Model.MenuItem();
            this.Muhasebe = new Core.Model.MenuItem();
            this.MuhasebeFisleri = new Core.Model.MenuItem();
            this.Faturalar = new Core.Model.MenuItem();
            this.MuhasebeHesapPlani = new Core.Model.MenuItem();
            this.Kasalar = new Core.Model.MenuItem();
            this.Tanimlamalar = new Core.Model.MenuItem();
            this.HizmetTuruUstGrup = new Core.Model.MenuItem();
            this.HizmetTuru = new Core.Model.MenuItem();
            this.MuhasebeHizmetler = new Core.Model.MenuItem();
            this.CariHesaplar = new Core.Model.MenuItem();
            this.Personeller = new Core.Model.MenuItem();
            this.KdvSabitleri = new Core.Model.MenuItem();
            this.Parametre = new Core.Model.MenuItem();
            this.VezneKasalar = new Core.Model.MenuItem();
            this.PosCihazi = new Core.Model.MenuItem();
            this.TediyeTipleri = new Core.Model.MenuItem();
            this.TediyeFisleri = new Core.Model.MenuItem();
            this.SuspendLayout();
            // 
            // Hastalar
            // 
            this.Hastalar.FormFullName = "ZaltaRio.Forms.HastaListForm";
            this.Hastalar.Icon = null;
            this.Hastalar.LocalText = "Hastalar";
            this.Hastalar.Name = "Hastalar";
            // 
            // SiradakiHastalar
            // 
            this.SiradakiHastalar.FormFullName = "ZaltaRio.Forms.RadyolojiListForm";
            this.SiradakiHastalar.Icon = null;
            this.SiradakiHastalar.LocalText = "Sırada Bekleyenler";
            this.SiradakiHastalar.Name = "SiradakiHastalar";
            // 
            // Hizmetler
            // 
            this.Hizmetler.FormFullName = "ZaltaRio.Forms.HizmetListForm";
            this.Hizmetler.Icon = null;
            this.Hizmetler.LocalText = "Hizmetler";
            this.Hizmetler.Name = "Hizmetler";
            // 
            // SolriRa
            // 
            this.SolriRa.FormFullName = null;
            this.SolriRa.Icon = null;
            this.SolriRa.LocalText = "Sağlık.NET Entegrasyonu";
            this.SolriRa.Name = "SolriRa";
            this.SolriRa.SubMenu.Add(this.Tanimlar);
            this.SolriRa.SubMenu.Add(this.EntegreKayitlar);
            // 
            // Tanimlar
            // 
            this.Tanimlar.FormFullName = null;
            this.Tanimlar.Icon = null;
            this.Tanimlar.LocalText = "Tanımlar";
            this.Tanimlar.Name = "Tanimlar";
            this.Tanimlar.SubMenu.Add(this.CinsiyetResmi);
            this.Tanimlar.SubMenu.Add(this.Kurumlar);
            // 
            // CinsiyetResmi
            // 
            this.CinsiyetResmi.FormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.CinsiyetResmiListForm";
            this.CinsiyetResmi.Icon = null;
            this.CinsiyetResmi.LocalText = "Cinsiyet (Resmi)";
            this.CinsiyetResmi.Name = "CinsiyetResmi";
            // 
            // Kurumlar
            // 
            this.Kurumlar.FormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.KurumListForm";
            this.Kurumlar.Icon = null;
            this.Kurumlar.LocalText = "Kurumlar";
            this.Kurumlar.Name = "Kurumlar";
            // 
            // EntegreKayitlar
            // 
            this.EntegreKayitlar.FormFullName = null;
            this.EntegreKayitlar.Icon = null;
            this.EntegreKayitlar.LocalText = "Entegre Olacak Kayıtlar";
            this.EntegreKayitlar.Name = "EntegreKayitlar";
            this.EntegreKayitlar.SubMenu.Add(this.YeniDogan);
            // 
            // YeniDogan
            // 
            this.YeniDogan.FormFullName = "ZaltaRio.Forms.SolriRa.Entegrasyon.YeniDoganListForm";
            this.YeniDogan.Icon = null;
            this.YeniDogan.LocalText = "Yeni Doğan";
            this.YeniDogan.Name = "YeniDogan";
            // 
            // Aktarimlar
            // 
            this.Aktarimlar.FormFullName = null;
            this.Aktarimlar.Icon = null;
            this.Aktarimlar.LocalText = "Aktarımlar";
            this.Aktarimlar.Name = "Aktarimlar";
            this.Aktarimlar.SubMenu.Add(this.AkbsAktarim);
            // 
            // AkbsAktarim
            // 
            this.AkbsAktarim.FormFullName = "ZaltaRio.Forms.Akbs.AkbsEditForm";
            this.AkbsAktarim.Icon = null;
            this.AkbsAktarim.LocalText = "AKBS Yatan Hasta Bildirimi";
            this.AkbsAktarim.Name = "AkbsAktarim";
            // 
            // ServisMonitoru
            // 
            this.ServisMonitoru.FormFullName = "ZaltaRio.Forms.Monitorler.ServisMonitorEditForm";
            this.ServisMonitoru.Icon = null;
            this.ServisMonitoru.LocalText = "Yatan Hasta Monitörü";
            this.ServisMonitoru.Name = "ServisMonitoru";
            // 
            // Muhasebe
            // 
            this.Muhasebe.FormFullName = null;
            this.Muhasebe.Icon = null;
            this.Muhasebe.LocalText = "Muhasebe";
            this.Muhasebe.Name = "Muhasebe";
            this.Muhasebe.SubMenu.Add(this.MuhasebeFisleri);
            this.Muhasebe.SubMenu.Add(this.Faturalar);
            this.Muhasebe.SubMenu.Add(this.MuhasebeHesapPlani);
            this.Muhasebe.SubMenu.Add(this.Kasalar);
            this.Muhasebe.SubMenu.Add(this.Tanimlamalar);
            // 
            // MuhasebeFisleri
            // 
            this.MuhasebeFisleri.FormFullName = "ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm";
            this.MuhasebeFisleri.Icon = null;
            this.MuhasebeFisleri.LocalText = "Muhasebe Fişleri";
            this.MuhasebeFisleri.Name = "MuhasebeFisleri";
            // 
            // Faturalar
            // 
            this.Faturalar.FormFullName = "ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni";
            this.Faturalar.Icon = null;
            this.Faturalar.LocalText = "Faturalar";
            this.Faturalar.Name = "Faturalar";
            // 
            // MuhasebeHesapPlani
            // 
            this.MuhasebeHesapPlani.FormFullName = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.MuhasebeHesapPlani.Icon = null;
            this.MuhasebeHesapPlani.LocalText = "Muhasebe Hesap Planı";
            this.MuhasebeHesapPlani.Name = "MuhasebeHesapPlani";
            // 
            // Kasalar
            // 
            this.Kasalar.FormFullName = "ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm";
            this.Kasalar.Icon = null;
            this.Kasalar.LocalText = "Kasalar";
            this.Kasalar.Name = "Kasalar";
            // 
            // Tanimlamalar
            // 
            this.Tanimlamalar.FormFullName = "";
            this.Tanimlamalar.Icon = null;
            this.Tanimlamalar.LocalText = "Tanımlamalar";
            this.Tanimlamalar.Name = "Tanimlamalar";
            this.Tanimlamalar.SubMenu.Add(this.HizmetTuruUstGrup);
            this.Tanimlamalar.SubMenu.Add(this.HizmetTuru);
            this.Tanimlamalar.SubMenu.Add(this.MuhasebeHizmetler);
            this.Tanimlamalar.SubMenu.Add(this.CariHesaplar);
            this.Tanimlamalar.SubMenu.Add(this.Personeller);
            this.Tanimlamalar.SubMenu.Add(this.KdvSabitleri);
            this.Tanimlamalar.SubMenu.Add(this.Parametre);
            this.Tanimlamalar.SubMenu.Add(this.VezneKasalar);
            this.Tanimlamalar.SubMenu.Add(this.PosCihazi);
            this.Tanimlamalar.SubMenu.Add(this.TediyeTipleri);
            this.Tanimlamalar.SubMenu.Add(this.TediyeFisleri);
            // 
            // HizmetTuruUstGrup
            // 
            this.HizmetTuruUstGrup.FormFullName = "ZaltaRio.Forms.Muhasebe.HizmetTuruUstGrupEditForm";
            this.HizmetTuruUstGrup.Icon = null;
            this.HizmetTuruUstGrup.LocalText = "Hizmet Türü Üst Grupları";
            this.HizmetTuruUstGrup.Name = "HizmetTuruUstGrup";
            // 
            // HizmetTuru
            // 
            this.HizmetTuru.FormFullName = "ZaltaRio.Forms.Muhasebe.HizmetTuruEditForm";
            this.HizmetTuru.Icon = null;
            this.HizmetTuru.LocalText = "Hizmet Türleri";
            this.HizmetTuru.Name = "HizmetTuru";
            // 
            // MuhasebeHizmetler
            // 
            this.MuhasebeHizmetler.FormFullName = "ZaltaRio.Forms.Muhasebe.HizmetEditForm";
            this.MuhasebeHizmetler.Icon = null;
            this.MuhasebeHizmetler.LocalText = "Hizmetler";
            this.MuhasebeHizmetler.Name = "MuhasebeHizmetler";
            // 
            // CariHesaplar
            // 
            this.CariHesaplar.FormFullName = "ZaltaRio.Forms.Muhasebe.CariHesapEditForm";
            this.CariHesaplar.Icon = null;
            this.CariHesaplar.LocalText = "Cari Hesaplar";
            this.CariHesaplar.Name = "CariHesaplar";
            // 
            // Personeller
            // 
            this.Personeller.FormFullName = "ZaltaRio.Forms.Muhasebe.PersonelEditForm";
            this.Personeller.Icon = null;
            this.Personeller.LocalText = "Personeller";
            this.Personeller.Name = "Personeller";
            // 
            // KdvSabitleri
            // 
            this.KdvSabitleri.FormFullName = "ZaltaRio.Forms.Muhasebe.KdvSabitiListForm";
            this.KdvSabitleri.Icon = null;
            this.KdvSabitleri.LocalText = "Kdv Sabitleri";
            this.KdvSabitleri.Name = "KdvSabitleri";
            // 
            // Parametre
            // 
            this.Parametre.FormFullName = "ZaltaRio.Forms.ParametreEditForm";
            this.Parametre.Icon = null;
            this.Parametre.LocalText = "Parametreler";
            this.Parametre.Name = "Parametre";
            // 
            // VezneKasalar
            // 
            this.VezneKasalar.FormFullName = "ZaltaRio.Forms.Muhasebe.VezneKasaEditForm";
            this.VezneKasalar.Icon = null;
            this.VezneKasalar.LocalText = "Vezne Kasaları";
            this.VezneKasalar.Name = "VezneKasalar";
            // 
            // PosCihazi
            // 
            this.PosCihazi.FormFullName = "ZaltaRio.Forms.Muhasebe.PozCihaziEditForm";
            this.PosCihazi.Icon = null;
            this.PosCihazi.LocalText = "Pos Cihazları";
            this.PosCihazi.Name = "PosCihazi";
            // 
            // TediyeTipleri
            // 
            this.TediyeTipleri.FormFullName = "ZaltaRio.Forms.Muhasebe.TediyeTipiEditForm";
            this.TediyeTipleri.Icon = null;
            this.TediyeTipleri.LocalText = "Tediye Tipleri";
            this.TediyeTipleri.Name = "TediyeTipleri";
            // 
            // TediyeFisleri
            // 
            this.TediyeFisleri.FormFullName = "ZaltaRio.Forms.Muhasebe.TediyeFisiEditForm";
            this.TediyeFisleri.Icon = null;
            this.TediyeFisleri.LocalText = "Tediye Fişleri";
            this.TediyeFisleri.Name = "TediyeFisleri";
            // 
            // MainMdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Menus.Add(this.Hastalar);
            this.Menus.Add(this.SiradakiHastalar);
            this.Menus.Add(this.Hizmetler);
            this.Menus.Add(this.SolriRa);
            this.Menus.Add(this.Aktarimlar);
            this.Menus.Add(this.ServisMonitoru);
            this.Menus.Add(this.Muhasebe);
            this.Name = "MainMdiForm";
            this.Text = "FENROMEX.Net HBYS 2.0";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
