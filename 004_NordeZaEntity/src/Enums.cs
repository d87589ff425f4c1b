using System.Windows.Forms;

namespace NordeZa
{
    // The enums the entities and forms name as NordeZa.X (the ZEnumComboBox EnumName strings).
    // The ORM stores an enum as its int value, so the numbers below are what the tables hold.

    public enum MuhasebeFisTipi
    {
        Açılış = 0,
        Kapanış = 1,
        Mahsup = 2,
        Tahsil = 3,
        Tediye = 4
    }

    /// <summary>
    /// How a receipt (VezneKasaAlindisi.TahsilatTipi, column TIP) was paid.
    /// </summary>
    public enum MuhasebeTahsilFisiTipi
    {
        Nakit = 0,
        Çek = 1,
        Havale = 2,
        Senet = 3,
        EFT = 4,
        KrediKartı = 5
    }

    /// <summary>
    /// Whom a receipt comes from (VezneKasaAlindisi.IslemTipi, column ISLEM_TIPI); it picks the
    /// posting account and the edit screen.
    /// </summary>
    public enum MuhasebeTahsilatFisiTipi
    {
        HastaÖdemesi = 0,
        CariHesap = 1,
        Diğer = 2,
        Personel = 3,
        SaticiFirma = 4,
        Banka = 5,
        KasalarArasıTransfer = 6,
        Muadil = 7,
        StokGelirleri = 8
    }

    /// <summary>
    /// Whom a payment voucher pays (TediyeFisi.TediyeFisTipi, column TIP).
    /// </summary>
    public enum MuhasebeTediyeFisiTipi
    {
        Firma = 0,
        Personel = 1,
        Diğer = 2,
        Banka = 3,
        AnlaşmalıKurum = 4
    }

    /// <summary>
    /// How a payment voucher pays (TediyeFisi.OdemeTipi, column ISLEM_TIPI). The cheque report
    /// reads HIZLI_TEDIYE_FISI.ISLEM_TIPI = 3 as the firm's own cheques.
    /// </summary>
    public enum MuhasebeTediyeFisiOdemeTipi
    {
        Nakit = 0,
        Havale = 1,
        Firma_Senedi = 2,
        Firma_Çeki = 3,
        Müşteri_Çeki = 4,
        Müşteri_Senedi = 5,
        EFT = 6,
        KrediKartı = 7,
        PeşinKrediKartı = 8,
        MailOrder = 9,
        Taksitli = 10,
        Tahvil = 11,
        Demirbas = 12
    }

    /// <summary>
    /// Purchase or sale side of a VAT constant (KdvSabiti.GirisTipi).
    /// </summary>
    public enum MuhasebeGirisTipi
    {
        Alış = 0,
        Satış = 1
    }

    /// <summary>
    /// Which document a voucher was posted from; deleting the voucher unlinks those documents.
    /// </summary>
    public enum MuhasebelestirmeTipi
    {
        AktarımdanGelen = 0,
        AlışFaturası = 1,
        SatışFaturası = 2,
        TediyeFişi = 3,
        TahsilFişi = 4,
        Kasa = 5
    }

    /// <summary>
    /// Each name is the HesapPlaniView property that HesapPlani.TariheGoreToplamVer sums.
    /// </summary>
    public enum FisTutarTipi
    {
        BorcTutari = 0,
        AlacakTutari = 1,
        Bakiye = 2
    }

    /// <summary>
    /// Result of a waybill line (AlisIrsaliyeItem.SonucTipi).
    /// </summary>
    public enum IrsaliyeSatiriTipi
    {
        Boş = 0,
        Fatura_Edildi = 1,
        Fatura_Gelmeyecek = 2,
        İade_Edildi = 3,
        Karsilandi = 4,
        KismiKarsilandi = 5,
        Karsilanmadi = 6
    }

    /// <summary>
    /// Invoicing state of a waybill, worked out from its lines (AlisIrsaliye.FaturaDurumu).
    /// </summary>
    public enum IrsaliyeDurumu
    {
        Faturasız = 0,
        Fatura_Edildi = 1,
        BirKısmıFaturaEdildi = 2,
        Fatura_Gelmeyecek = 3,
        İade_Edildi = 4,
        FazlaMalAlimi = 5
    }

    public enum IrsaliyeTipi
    {
        ALIS = 0,
        SATISIADE = 1
    }

    /// <summary>
    /// Value kind of a parameter or authority item; it picks the column (Deger1/2/3) that holds
    /// the value.
    /// </summary>
    public enum YetkiDataTipi
    {
        String = 0,
        Text = 1,
        FormatlıText = 2,
        SabitDeğerliString = 3,
        Sayısal = 4,
        ReferansAlır = 5
    }

    /// <summary>
    /// Shortcut keys of the VAT commands; the values are those of System.Windows.Forms.Keys, so
    /// a value ORs with the modifier keys.
    /// </summary>
    public enum Anahtarlar
    {
        F1 = Keys.F1,
        F2 = Keys.F2,
        F3 = Keys.F3,
        F4 = Keys.F4,
        F5 = Keys.F5,
        F6 = Keys.F6,
        F7 = Keys.F7,
        F8 = Keys.F8,
        F9 = Keys.F9,
        F10 = Keys.F10,
        F11 = Keys.F11,
        F12 = Keys.F12
    }

    public enum PersonelBorcTipi
    {
        Avans = 0,
        Kesinti = 1,
        Diğer = 2
    }

    public enum MedeniHal
    {
        Bekar = 0,
        Evli = 1
    }

    public enum Cinsiyet
    {
        Erkek = 0,
        Kadın = 1
    }

    /// <summary>
    /// The enum view of the one-letter TEDAVI_TURU code: A, G, Y.
    /// </summary>
    public enum HastaTedaviTuru
    {
        Ayaktan = 0,
        Günü_Birlik = 1,
        Yatan = 2
    }

    public enum FormTipi
    {
        Ayaktan = 0,
        Yatan = 1
    }

    public enum KimlikTuru
    {
        NüfusCüzdanı = 0,
        Pasaport = 1,
        SürücüBelgesi = 2,
        Diğer = 3
    }

    public enum WebServisTipi
    {
        MedulaProvizyon = 0,
        MedulaYardimciIslemler = 1,
        TcKimlikSorgulama = 2
    }

    public enum EgitimDurumu
    {
        İlkokul = 0,
        Ortaokul = 1,
        Lise = 2,
        ÖnLisans = 3,
        Lisans = 4,
        YüksekLisans = 5,
        Doktora = 6
    }

    public enum YabanciDil
    {
        İngilizce = 0,
        Almanca = 1,
        Fransızca = 2,
        Arapça = 3,
        Rusça = 4,
        Diğer = 5
    }

    // The Apgar criteria: each value is the points it scores (0, 1 or 2), and the score is their sum.

    public enum ApgarKalpHizi
    {
        Yok = 0,
        DakikadaYuzdenAz = 1,
        DakikadaYuzdenFazla = 2
    }

    public enum ApgarSolunum
    {
        Yok = 0,
        YavasDuzensiz = 1,
        IyiAgliyor = 2
    }

    public enum ApgarKasTonusu
    {
        Gevsek = 0,
        HafifFleksiyon = 1,
        AktifHareket = 2
    }

    public enum ApgarUyarilaraCevap
    {
        CevapYok = 0,
        YuzBurusturma = 1,
        AglamaOksurme = 2
    }

    public enum ApgarCiltRengi
    {
        MaviSoluk = 0,
        GovdePembeUclarMavi = 1,
        TamamenPembe = 2
    }
}
