/*
 * Declares entity classes for a data layer. Each class carries a DataTableName string, derives
 * from BaseEntity, and exposes public properties backed by private fields, with attributes giving
 * each property a column string and, where marked, a key role through Id or PrimaryKey. Reads
 * return the backing field directly. Writes store the new value and call the inherited
 * RaisePropertyChange with the property's name and new value. Most setters skip both steps when
 * the value equals the current one, while HastaFormGelisSekli always stores and raises;
 * HastaFormKomisyonDurum alone declares a Relation to another entity type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Holds a flat set of int, bool and string properties with no relations or nested objects.
    /// Some values are bools while others, such as Aktif, KayitSilmeYetkisiYok and the Satin group,
    /// are ints, so the int ones are read and compared as numbers, not as true or false.
    /// </summary>
    [DataTableName("GRUP_USER")]
    public class GrupUser : BaseEntity
    {
        /// <summary>
        /// As an int the backing field starts at 0 on a new instance, so assigning 0 the first time
        /// finds no change and raises nothing.
        /// </summary>
        private int _grupid;
        /// <summary>
        /// Required from DataAnnotations tests only for null, and a boxed int is never null, so on
        /// this int property any value passes, 0 included.
        /// </summary>
        [Required]
        [DataField("GRUP_ID")]
        public int GrupID
        {
            get
            {
                return _grupid;
            }
            set
            {
                // The setter stores and notifies only when the incoming value differs. For
                // example, assigning 5 over 5 leaves the field untouched and makes no
                // RaisePropertyChange call. Every GrupUser setter follows this same pattern.
                if (_grupid != value)
                {
                    _grupid = value;
                    // The name is passed as a literal rather than derived from the property, so
                    // renaming the property means editing this string too to keep the reported
                    // name matching.
                    RaisePropertyChange("GrupID", value);
                }
            }
        }
        /// <summary>
        /// Strings start as null, so assigning null to a new instance raises nothing, while
        /// assigning an empty string does, since null and an empty string are unequal.
        /// </summary>
        private string _username;
        [Required]
        [DataField("USERNAME")]
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                // String != compares content ordinally and case-sensitively: "abc" over "abc" is
                // skipped, but "ABC" over "abc" is stored and raised.
                if (_username != value)
                {
                    _username = value;
                    RaisePropertyChange("Username", value);
                }
            }
        }
        /// <summary>
        /// The setter stores any int, negative values included, since nothing here bounds it.
        /// </summary>
        private int _tekrarsifresormasuresi;
        [DataField("TEKRAR_SIFRE_SORMA_SURESI")]
        public int TekrarSifreSormaSuresi
        {
            get
            {
                return _tekrarsifresormasuresi;
            }
            set
            {
                if (_tekrarsifresormasuresi != value)
                {
                    _tekrarsifresormasuresi = value;
                    RaisePropertyChange("TekrarSifreSormaSuresi", value);
                }
            }
        }
        /// <summary>
        /// Version is held as a string, so the guard compares it as text: "1.10" and "1.1" differ
        /// and both count as a change.
        /// </summary>
        private string _version;
        [DataField("VERSION")]
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                if (_version != value)
                {
                    _version = value;
                    RaisePropertyChange("Version", value);
                }
            }
        }
        /// <summary>
        /// Stored as given; the setter neither trims nor normalises the text, so trailing spaces or
        /// a different separator make it a new value for the guard.
        /// </summary>
        private string _dosyayolu;
        [DataField("DOSYA_YOLU")]
        public string DosyaYolu
        {
            get
            {
                return _dosyayolu;
            }
            set
            {
                if (_dosyayolu != value)
                {
                    _dosyayolu = value;
                    RaisePropertyChange("DosyaYolu", value);
                }
            }
        }
        /// <summary>
        /// This is an int rather than a bool, so any int is kept as is, and the setter does not
        /// fold non-zero values to 1.
        /// </summary>
        private int _bekleyentalepleruyarisi;
        [DataField("BEKLEYEN_TALEPLER_UYARISI")]
        public int BekleyenTaleplerUyarisi
        {
            get
            {
                return _bekleyentalepleruyarisi;
            }
            set
            {
                if (_bekleyentalepleruyarisi != value)
                {
                    _bekleyentalepleruyarisi = value;
                    RaisePropertyChange("BekleyenTaleplerUyarisi", value);
                }
            }
        }
        /// <summary>
        /// On GrupUser, ID carries DataField rather than the Id or PrimaryKey attribute used for
        /// the keys of the other classes here, so the attributes do not mark it as a key.
        /// </summary>
        private int _id;
        [Required]
        [DataField("ID")]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("ID", value);
                }
            }
        }
        /// <summary>
        /// VezneKasaID is a plain int with no Relation attribute, so this class exposes no linked
        /// object for it, unlike KomisyonKabulSekliId in HastaFormKomisyonDurum.
        /// </summary>
        private int _veznekasaid;
        [DataField("VEZNE_KASA_ID")]
        public int VezneKasaID
        {
            get
            {
                return _veznekasaid;
            }
            set
            {
                if (_veznekasaid != value)
                {
                    _veznekasaid = value;
                    RaisePropertyChange("VezneKasaID", value);
                }
            }
        }
        /// <summary>
        /// Bools default to false, so a fresh instance reads false for every bool here until set,
        /// and setting false the first time raises nothing.
        /// </summary>
        private bool _fiyatdegistirmeyetkisi;
        [DataField("FIYAT_DEGISTIRME_YETKISI")]
        public bool FiyatDegistirmeYetkisi
        {
            get
            {
                return _fiyatdegistirmeyetkisi;
            }
            set
            {
                if (_fiyatdegistirmeyetkisi != value)
                {
                    _fiyatdegistirmeyetkisi = value;
                    RaisePropertyChange("FiyatDegistirmeYetkisi", value);
                }
            }
        }
        private bool _hizmettarihidegistirmeyetkisi;
        [DataField("HIZMET_TARIHI_DEGISTIRME_YETKISI")]
        public bool HizmetTarihiDegistirmeYetkisi
        {
            get
            {
                return _hizmettarihidegistirmeyetkisi;
            }
            set
            {
                if (_hizmettarihidegistirmeyetkisi != value)
                {
                    _hizmettarihidegistirmeyetkisi = value;
                    RaisePropertyChange("HizmetTarihiDegistirmeYetkisi", value);
                }
            }
        }
        private bool _hizmetmiktarinidegirtirmeyetkisi;
        [DataField("HIZMET_MIKTARINI_DEGIRTIRME_YETKISI")]
        public bool HizmetMiktariniDegirtirmeYetkisi
        {
            get
            {
                return _hizmetmiktarinidegirtirmeyetkisi;
            }
            set
            {
                if (_hizmetmiktarinidegirtirmeyetkisi != value)
                {
                    _hizmetmiktarinidegirtirmeyetkisi = value;
                    RaisePropertyChange("HizmetMiktariniDegirtirmeYetkisi", value);
                }
            }
        }
        /// <summary>
        /// Stored as any string; nothing here parses it or removes surrounding spaces, and those
        /// spaces count in the change guard.
        /// </summary>
        private string _dicomviewerip;
        [DataField("DICOM_VIEWER_IP")]
        public string DicomViewerIp
        {
            get
            {
                return _dicomviewerip;
            }
            set
            {
                if (_dicomviewerip != value)
                {
                    _dicomviewerip = value;
                    RaisePropertyChange("DicomViewerIp", value);
                }
            }
        }
        private string _raporonaybilgisayaradi;
        [DataField("RAPOR_ONAY_BILGISAYAR_ADI")]
        public string RaporOnayBilgisayarAdi
        {
            get
            {
                return _raporonaybilgisayaradi;
            }
            set
            {
                if (_raporonaybilgisayaradi != value)
                {
                    _raporonaybilgisayaradi = value;
                    RaisePropertyChange("RaporOnayBilgisayarAdi", value);
                }
            }
        }
        private bool _saglikkuruluraporonaylamayetkisi;
        [DataField("SAGLIK_KURULU_RAPOR_ONAYLAMA_YETKISI")]
        public bool SaglikKuruluRaporOnaylamaYetkisi
        {
            get
            {
                return _saglikkuruluraporonaylamayetkisi;
            }
            set
            {
                if (_saglikkuruluraporonaylamayetkisi != value)
                {
                    _saglikkuruluraporonaylamayetkisi = value;
                    RaisePropertyChange("SaglikKuruluRaporOnaylamaYetkisi", value);
                }
            }
        }
        private bool _rapornumarasinivermeyetkisi;
        [DataField("RAPOR_NUMARASINI_VERME_YETKISI")]
        public bool RaporNumarasiniVermeYetkisi
        {
            get
            {
                return _rapornumarasinivermeyetkisi;
            }
            set
            {
                if (_rapornumarasinivermeyetkisi != value)
                {
                    _rapornumarasinivermeyetkisi = value;
                    RaisePropertyChange("RaporNumarasiniVermeYetkisi", value);
                }
            }
        }
        private bool _ilacraporuonaylamayetkisi;
        [DataField("ILAC_RAPORU_ONAYLAMA_YETKISI")]
        public bool IlacRaporuOnaylamaYetkisi
        {
            get
            {
                return _ilacraporuonaylamayetkisi;
            }
            set
            {
                if (_ilacraporuonaylamayetkisi != value)
                {
                    _ilacraporuonaylamayetkisi = value;
                    RaisePropertyChange("IlacRaporuOnaylamaYetkisi", value);
                }
            }
        }
        private bool _muhasebelesmisfaturaiptalyetkisi;
        [DataField("MUHASEBELESMIS_FATURA_IPTAL_YETKISI")]
        public bool MuhasebelesmisFaturaIptalYetkisi
        {
            get
            {
                return _muhasebelesmisfaturaiptalyetkisi;
            }
            set
            {
                if (_muhasebelesmisfaturaiptalyetkisi != value)
                {
                    _muhasebelesmisfaturaiptalyetkisi = value;
                    RaisePropertyChange("MuhasebelesmisFaturaIptalYetkisi", value);
                }
            }
        }
        private bool _operatorhizmetdegistirmeyetkisi;
        [DataField("OPERATOR_HIZMET_DEGISTIRME_YETKISI")]
        public bool OperatorHizmetDegistirmeYetkisi
        {
            get
            {
                return _operatorhizmetdegistirmeyetkisi;
            }
            set
            {
                if (_operatorhizmetdegistirmeyetkisi != value)
                {
                    _operatorhizmetdegistirmeyetkisi = value;
                    RaisePropertyChange("OperatorHizmetDegistirmeYetkisi", value);
                }
            }
        }
        private bool _geriyedonukrandevuvermeyetkisi;
        [DataField("GERIYE_DONUK_RANDEVU_VERME_YETKISI")]
        public bool GeriyeDonukRandevuVermeYetkisi
        {
            get
            {
                return _geriyedonukrandevuvermeyetkisi;
            }
            set
            {
                if (_geriyedonukrandevuvermeyetkisi != value)
                {
                    _geriyedonukrandevuvermeyetkisi = value;
                    RaisePropertyChange("GeriyeDonukRandevuVermeYetkisi", value);
                }
            }
        }
        private bool _mesajyazmayetkisi;
        [DataField("MESAJ_YAZMA_YETKISI")]
        public bool MesajYazmaYetkisi
        {
            get
            {
                return _mesajyazmayetkisi;
            }
            set
            {
                if (_mesajyazmayetkisi != value)
                {
                    _mesajyazmayetkisi = value;
                    RaisePropertyChange("MesajYazmaYetkisi", value);
                }
            }
        }
        private bool _kasatahsilatiiptaletmeyetkisi;
        [DataField("KASA_TAHSILATI_IPTALETME_YETKISI")]
        public bool KasaTahsilatiIptaletmeYetkisi
        {
            get
            {
                return _kasatahsilatiiptaletmeyetkisi;
            }
            set
            {
                if (_kasatahsilatiiptaletmeyetkisi != value)
                {
                    _kasatahsilatiiptaletmeyetkisi = value;
                    RaisePropertyChange("KasaTahsilatiIptaletmeYetkisi", value);
                }
            }
        }
        private bool _mesajyanitlamayetkisi;
        [DataField("MESAJ_YANITLAMA_YETKISI")]
        public bool MesajYanitlamaYetkisi
        {
            get
            {
                return _mesajyanitlamayetkisi;
            }
            set
            {
                if (_mesajyanitlamayetkisi != value)
                {
                    _mesajyanitlamayetkisi = value;
                    RaisePropertyChange("MesajYanitlamaYetkisi", value);
                }
            }
        }
        private string _mesajsikkullandiklarim;
        [DataField("MESAJ_SIK_KULLANDIKLARIM")]
        public string MesajSikKullandiklarim
        {
            get
            {
                return _mesajsikkullandiklarim;
            }
            set
            {
                if (_mesajsikkullandiklarim != value)
                {
                    _mesajsikkullandiklarim = value;
                    RaisePropertyChange("MesajSikKullandiklarim", value);
                }
            }
        }
        private string _dosyapaylasimkullaniciadi;
        [DataField("DOSYA_PAYLASIM_KULLANICI_ADI")]
        public string DosyaPaylasimKullaniciAdi
        {
            get
            {
                return _dosyapaylasimkullaniciadi;
            }
            set
            {
                if (_dosyapaylasimkullaniciadi != value)
                {
                    _dosyapaylasimkullaniciadi = value;
                    RaisePropertyChange("DosyaPaylasimKullaniciAdi", value);
                }
            }
        }
        private string _dosyapaylasimsifre;
        [DataField("DOSYA_PAYLASIM_SIFRE")]
        public string DosyaPaylasimSifre
        {
            get
            {
                return _dosyapaylasimsifre;
            }
            set
            {
                if (_dosyapaylasimsifre != value)
                {
                    _dosyapaylasimsifre = value;
                    RaisePropertyChange("DosyaPaylasimSifre", value);
                }
            }
        }
        private bool _hastaformdatumaramayetkisi;
        [DataField("HASTA_FORMDA_TUM_ARAMA_YETKISI")]
        public bool HastaFormdaTumAramaYetkisi
        {
            get
            {
                return _hastaformdatumaramayetkisi;
            }
            set
            {
                if (_hastaformdatumaramayetkisi != value)
                {
                    _hastaformdatumaramayetkisi = value;
                    RaisePropertyChange("HastaFormdaTumAramaYetkisi", value);
                }
            }
        }
        private bool _stoksuzmalzemekayityetkisi;
        [DataField("STOKSUZ_MALZEME_KAYIT_YETKISI")]
        public bool StoksuzMalzemeKayitYetkisi
        {
            get
            {
                return _stoksuzmalzemekayityetkisi;
            }
            set
            {
                if (_stoksuzmalzemekayityetkisi != value)
                {
                    _stoksuzmalzemekayityetkisi = value;
                    RaisePropertyChange("StoksuzMalzemeKayitYetkisi", value);
                }
            }
        }
        /// <summary>
        /// Because Aktif is an int, 0, 1 and any other int are distinct stored values, and each new
        /// one passes the guard and produces a RaisePropertyChange call.
        /// </summary>
        private int _aktif;
        [DataField("AKTIF")]
        public int Aktif
        {
            get
            {
                return _aktif;
            }
            set
            {
                if (_aktif != value)
                {
                    _aktif = value;
                    RaisePropertyChange("Aktif", value);
                }
            }
        }
        private int _kayitsilmeyetkisiyok;
        [DataField("KAYIT_SILME_YETKISI_YOK")]
        public int KayitSilmeYetkisiYok
        {
            get
            {
                return _kayitsilmeyetkisiyok;
            }
            set
            {
                if (_kayitsilmeyetkisiyok != value)
                {
                    _kayitsilmeyetkisiyok = value;
                    RaisePropertyChange("KayitSilmeYetkisiYok", value);
                }
            }
        }
        /// <summary>
        /// This is a separate int from MedulaFaturaDonemYil with an independent setter. Setting
        /// both makes two separate calls, and nothing checks the pair together or limits either
        /// range.
        /// </summary>
        private int _medulafaturadonemay;
        [DataField("MEDULA_FATURA_DONEM_AY")]
        public int MedulaFaturaDonemAy
        {
            get
            {
                return _medulafaturadonemay;
            }
            set
            {
                if (_medulafaturadonemay != value)
                {
                    _medulafaturadonemay = value;
                    RaisePropertyChange("MedulaFaturaDonemAy", value);
                }
            }
        }
        private int _medulafaturadonemyil;
        [DataField("MEDULA_FATURA_DONEM_YIL")]
        public int MedulaFaturaDonemYil
        {
            get
            {
                return _medulafaturadonemyil;
            }
            set
            {
                if (_medulafaturadonemyil != value)
                {
                    _medulafaturadonemyil = value;
                    RaisePropertyChange("MedulaFaturaDonemYil", value);
                }
            }
        }
        private int _tediyefisiyapamaz;
        [DataField("TEDIYE_FISI_YAPAMAZ")]
        public int TediyeFisiYapamaz
        {
            get
            {
                return _tediyefisiyapamaz;
            }
            set
            {
                if (_tediyefisiyapamaz != value)
                {
                    _tediyefisiyapamaz = value;
                    RaisePropertyChange("TediyeFisiYapamaz", value);
                }
            }
        }
        private int _tcsorgulamaaktif;
        [DataField("TC_SORGULAMA_AKTIF")]
        public int TcSorgulamaAktif
        {
            get
            {
                return _tcsorgulamaaktif;
            }
            set
            {
                if (_tcsorgulamaaktif != value)
                {
                    _tcsorgulamaaktif = value;
                    RaisePropertyChange("TcSorgulamaAktif", value);
                }
            }
        }
        /// <summary>
        /// The whole string is held and compared as one value, so changing any single character
        /// inside it counts as a change.
        /// </summary>
        private string _hastaformmanuellist;
        [DataField("HASTA_FORM_MANUEL_LIST")]
        public string HastaFormManuelList
        {
            get
            {
                return _hastaformmanuellist;
            }
            set
            {
                if (_hastaformmanuellist != value)
                {
                    _hastaformmanuellist = value;
                    RaisePropertyChange("HastaFormManuelList", value);
                }
            }
        }
        /// <summary>
        /// Unlike most column strings here, this DataField literal has no underscores. The
        /// attribute literal, not the property name, carries the column string, so keep it as
        /// written.
        /// </summary>
        private string _bilsammesajtipleri;
        [DataField("BILSAMMESAJTIPLERI")]
        public string Bilsammesajtipleri
        {
            get
            {
                return _bilsammesajtipleri;
            }
            set
            {
                if (_bilsammesajtipleri != value)
                {
                    _bilsammesajtipleri = value;
                    RaisePropertyChange("Bilsammesajtipleri", value);
                }
            }
        }
        /// <summary>
        /// The Satin values from here through SatinalmaTanimlamaYetkisi are all ints, each with its
        /// own column string and setter, and setting one never touches another.
        /// </summary>
        private int _satinalmalistesi;
        [DataField("SATIN_ALMA_LISTESI")]
        public int SatinAlmaListesi
        {
            get
            {
                return _satinalmalistesi;
            }
            set
            {
                if (_satinalmalistesi != value)
                {
                    _satinalmalistesi = value;
                    RaisePropertyChange("SatinAlmaListesi", value);
                }
            }
        }
        private int _satinalmataleplistesi;
        [DataField("SATIN_ALMA_TALEP_LISTESI")]
        public int SatinAlmaTalepListesi
        {
            get
            {
                return _satinalmataleplistesi;
            }
            set
            {
                if (_satinalmataleplistesi != value)
                {
                    _satinalmataleplistesi = value;
                    RaisePropertyChange("SatinAlmaTalepListesi", value);
                }
            }
        }
        private int _satinalmataleptemindonusum;
        [DataField("SATINALMA_TALEP_TEMIN_DONUSUM")]
        public int SatinalmaTalepTeminDonusum
        {
            get
            {
                return _satinalmataleptemindonusum;
            }
            set
            {
                if (_satinalmataleptemindonusum != value)
                {
                    _satinalmataleptemindonusum = value;
                    RaisePropertyChange("SatinalmaTalepTeminDonusum", value);
                }
            }
        }
        private int _satinalmasonucyetkisi;
        [DataField("SATINALMA_SONUC_YETKISI")]
        public int SatinalmaSonucYetkisi
        {
            get
            {
                return _satinalmasonucyetkisi;
            }
            set
            {
                if (_satinalmasonucyetkisi != value)
                {
                    _satinalmasonucyetkisi = value;
                    RaisePropertyChange("SatinalmaSonucYetkisi", value);
                }
            }
        }
        private int _satinalmatanimlamayetkisi;
        [DataField("SATINALMA_TANIMLAMA_YETKISI")]
        public int SatinalmaTanimlamaYetkisi
        {
            get
            {
                return _satinalmatanimlamayetkisi;
            }
            set
            {
                if (_satinalmatanimlamayetkisi != value)
                {
                    _satinalmatanimlamayetkisi = value;
                    RaisePropertyChange("SatinalmaTanimlamaYetkisi", value);
                }
            }
        }
        private string _password;
        [DataField("PASSWORD")]
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    RaisePropertyChange("Password", value);
                }
            }
        }
        /// <summary>
        /// This is the last GrupUser value: an int like the Satin group above, guarded the same
        /// way.
        /// </summary>
        private int _randevurezerveyetkisi;
        [DataField("RANDEVU_REZERVE_YETKISI")]
        public int RandevuRezerveYetkisi
        {
            get
            {
                return _randevurezerveyetkisi;
            }
            set
            {
                if (_randevurezerveyetkisi != value)
                {
                    _randevurezerveyetkisi = value;
                    RaisePropertyChange("RandevuRezerveYetkisi", value);
                }
            }
        }
    }

    /// <summary>
    /// These setters have no change guard, so each write makes one RaisePropertyChange call. For
    /// example, setting Kodu to the same text twice makes two calls.
    /// </summary>
    [DataTableName("HASTA_FORM_GELIS_SEKLI")]
    public class HastaFormGelisSekli : BaseEntity
    {
        /// <summary>
        /// ID uses Id("ID") as its key attribute, where HastaFormKomisyonDurum and HastaFormNot use
        /// PrimaryKey.
        /// </summary>
        private int _id;
        [Required]
        [Id("ID")]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                // With no equality check before storing, assigning 3 over 3 still runs both lines.
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        /// <summary>
        /// Here DataField comes before Required, unlike on Kodu; attribute order on a property does
        /// not change which attributes apply.
        /// </summary>
        private string _adi;
        [DataField("ADI")]
        [Required]
        public string Adi
        {
            get
            {
                return _adi;
            }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        private string _kodu;
        [Required]
        [DataField("KODU")]
        public string Kodu
        {
            get
            {
                return _kodu;
            }
            set
            {
                _kodu = value;
                RaisePropertyChange("Kodu", value);
            }
        }
    }

    /// <summary>
    /// The Id attribute sits on the IslemDurum int, so this class has no property named ID.
    /// </summary>
    [DataTableName("HASTA_FORM_ITEM_ISLEMDURUM")]
    public class HastaFormItemIslemDurum : BaseEntity
    {
        private int _islemdurum;
        [Required]
        [Id("ISLEMDURUM")]
        public int IslemDurum
        {
            get
            {
                return _islemdurum;
            }
            set
            {
                if (_islemdurum != value)
                {
                    _islemdurum = value;
                    RaisePropertyChange("IslemDurum", value);
                }
            }
        }

        private string _islemadi;
        [Required]
        [DataField("ISLEMADI")]
        public string IslemAdi
        {
            get
            {
                return _islemadi;
            }
            set
            {
                if (_islemadi != value)
                {
                    _islemadi = value;
                    RaisePropertyChange("IslemAdi", value);
                }
            }
        }

        /// <summary>
        /// A double defaults to 0.0 on a new instance, so setting 0.0 the first time raises
        /// nothing.
        /// </summary>
        private double _paketcarpan;
        [DataField("PAKET_CARPAN")]
        public double PaketCarpan
        {
            get
            {
                return _paketcarpan;
            }
            set
            {
                // Double != follows IEEE rules. NaN never equals itself, so assigning NaN raises a
                // change on every write. 0.0 and -0.0 compare equal, so switching between them
                // stores nothing.
                if (_paketcarpan != value)
                {
                    _paketcarpan = value;
                    RaisePropertyChange("PaketCarpan", value);
                }
            }
        }
    }

    /// <summary>
    /// All three properties are Required and all have guarded setters; ID carries the Id attribute.
    /// </summary>
    [DataTableName("HASTA_FORM_ITEM_MEDULA_OZEL_DURUM")]
    public class HastaFormItemMedulaOzelDurum : BaseEntity
    {
        private int _id;
        [Required]
        [Id("ID")]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("ID", value);
                }
            }
        }

        private string _adi;
        [Required]
        [DataField("ADI")]
        public string Adi
        {
            get
            {
                return _adi;
            }
            set
            {
                if (_adi != value)
                {
                    _adi = value;
                    RaisePropertyChange("Adi", value);
                }
            }
        }

        /// <summary>
        /// The property name and the DataField string differ in underscore placement; the attribute
        /// literal is the column string to keep.
        /// </summary>
        private string _medulaozeldurum;
        [Required]
        [DataField("MEDULA_OZELDURUM")]
        public string MedulaOzeldurum
        {
            get
            {
                return _medulaozeldurum;
            }
            set
            {
                if (_medulaozeldurum != value)
                {
                    _medulaozeldurum = value;
                    RaisePropertyChange("MedulaOzeldurum", value);
                }
            }
        }
    }

    /// <summary>
    /// FormId is the only PrimaryKey-marked property. KomisyonKabulSekliId and the
    /// KomisyonKabulSekilleri property both name the KOMISYON_KABUL_SEKLI_ID column.
    /// </summary>
    [DataTableName("HASTA_FORM_KOMISYON_DURUM")]
    public class HastaFormKomisyonDurum : BaseEntity
    {
        private int _formid;
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormId
        {
            get
            {
                return _formid;
            }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormId", value);
                }
            }
        }

        /// <summary>
        /// This int and the Relation below use the same column string. Changing the int does not
        /// clear or refresh the object held in KomisyonKabulSekilleri, since this setter touches
        /// only _komisyonkabulsekliid.
        /// </summary>
        private int _komisyonkabulsekliid;
        [Required]
        [DataField("KOMISYON_KABUL_SEKLI_ID")]
        public int KomisyonKabulSekliId
        {
            get
            {
                return _komisyonkabulsekliid;
            }
            set
            {
                if (_komisyonkabulsekliid != value)
                {
                    _komisyonkabulsekliid = value;
                    RaisePropertyChange("KomisyonKabulSekliId", value);
                }
            }
        }

        private string _komisyonnot;
        [DataField("KOMISYON_NOT")]
        public string KomisyonNot
        {
            get
            {
                return _komisyonnot;
            }
            set
            {
                if (_komisyonnot != value)
                {
                    _komisyonnot = value;
                    RaisePropertyChange("KomisyonNot", value);
                }
            }
        }

        /// <summary>
        /// InsertUser, InsertPc and InsertTime are ordinary settable values. Nothing in this class
        /// fills them in, so the code creating the record has to assign them.
        /// </summary>
        private string _insertuser;
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get
            {
                return _insertuser;
            }
            set
            {
                if (_insertuser != value)
                {
                    _insertuser = value;
                    RaisePropertyChange("InsertUser", value);
                }
            }
        }

        private string _insertpc;
        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get
            {
                return _insertpc;
            }
            set
            {
                if (_insertpc != value)
                {
                    _insertpc = value;
                    RaisePropertyChange("InsertPc", value);
                }
            }
        }

        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so an unassigned InsertTime reads as that value
        /// rather than as no value.
        /// </summary>
        private DateTime _inserttime;
        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get
            {
                return _inserttime;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A Local and a Utc value with
                // equal ticks therefore count as equal, and the second assignment is skipped.
                if (_inserttime != value)
                {
                    _inserttime = value;
                    RaisePropertyChange("InsertTime", value);
                }
            }
        }

        /// <summary>
        /// This auto-property has no backing field or RaisePropertyChange call, so assigning it
        /// raises nothing. It is tied to the KomisyonKabulSekliId column only through
        /// RelationColumns.
        /// </summary>
        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "KOMISYON_KABUL_SEKLI_ID")]
        public KomisyonKabulSekilleri KomisyonKabulSekilleri { get; set; }
    }

    /// <summary>
    /// Key attributes are split here: FormID and Tarih both carry PrimaryKey, while ItemId carries
    /// Id.
    /// </summary>
    [DataTableName("HASTA_FORM_NOT")]
    public class HastaFormNot : BaseEntity
    {
        private int _formid;
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get
            {
                return _formid;
            }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        /// <summary>
        /// Tarih is one half of the PrimaryKey pair with FormID. Because the guard compares ticks,
        /// a value that differs from the current one only below a second still counts as a change.
        /// </summary>
        private DateTime _tarih;
        [Required]
        [PrimaryKey("TARIH")]
        public DateTime Tarih
        {
            get
            {
                return _tarih;
            }
            set
            {
                if (_tarih != value)
                {
                    _tarih = value;
                    RaisePropertyChange("Tarih", value);
                }
            }
        }

        private string _username;
        [Required]
        [DataField("USERNAME")]
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                if (_username != value)
                {
                    _username = value;
                    RaisePropertyChange("Username", value);
                }
            }
        }

        private string _aciklama;
        [Required]
        [DataField("ACIKLAMA")]
        public string Aciklama
        {
            get
            {
                return _aciklama;
            }
            set
            {
                if (_aciklama != value)
                {
                    _aciklama = value;
                    RaisePropertyChange("Aciklama", value);
                }
            }
        }

        /// <summary>
        /// PasifTarih is not nullable, so a note whose PasifTarih was never assigned reads
        /// DateTime.MinValue, and a test for an unset value has to compare against that.
        /// </summary>
        private DateTime _pasiftarih;
        [DataField("PASIF_TARIH")]
        public DateTime PasifTarih
        {
            get
            {
                return _pasiftarih;
            }
            set
            {
                if (_pasiftarih != value)
                {
                    _pasiftarih = value;
                    RaisePropertyChange("PasifTarih", value);
                }
            }
        }

        /// <summary>
        /// PasifUsername is independent of PasifTarih: each has its own setter, and nothing keeps
        /// them set together.
        /// </summary>
        private string _pasifusername;
        [DataField("PASIF_USERNAME")]
        public string PasifUsername
        {
            get
            {
                return _pasifusername;
            }
            set
            {
                if (_pasifusername != value)
                {
                    _pasifusername = value;
                    RaisePropertyChange("PasifUsername", value);
                }
            }
        }

        /// <summary>
        /// ItemId is Required and marked Id alongside the PrimaryKey pair above. As an int it
        /// starts at 0, and Required accepts that.
        /// </summary>
        private int _itemid;
        [Required]
        [Id("ITEM_ID")]
        public int ItemId
        {
            get
            {
                return _itemid;
            }
            set
            {
                if (_itemid != value)
                {
                    _itemid = value;
                    RaisePropertyChange("ItemId", value);
                }
            }
        }
    }
}
