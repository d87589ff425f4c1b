/*
 * Maps one row of the HIZMETLER table onto an entity, with one backing field and one public
 * property per column and the column name carried by a DataField or Id attribute. Nearly every
 * stored setter writes its field and then calls the inherited RaisePropertyChange with the
 * property name and the incoming value. KliKontrolSure skips that call when the value is
 * unchanged, and two string setters turn empty strings into null before storing. Two read-only
 * flags are derived from the six-character KodText, and a closing group of attributed properties
 * describes joins to related entities by column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;
using Fenromex.Helper;


namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// DataTableName ties the class to HIZMETLER. Inside it, DataField and Id name each column, and
    /// the Relation attributes at the end name the join columns against the other entity types.
    /// </summary>
    [DataTableName("HIZMETLER")]
    public class Hizmet : BaseEntity
    {

        #region Properties
        #region Fields
        /// <summary>
        /// Fields have no initializers. A freshly constructed instance therefore holds 0 in every
        /// int, long, double and decimal field, and numeric 0 in each enum field whether or not the
        /// enum names a member for 0. Every string is null and UpdateTarih holds DateTime.MinValue
        /// until the properties are assigned.
        /// </summary>
        private int _kodid;      //KOD_ID           <Primary Key>:KOD_ID
        private string _kodtext;      //KOD_TEXT
        private string _adi;      //ADI
        private int _turid;      //TUR_ID
        /// <summary>
        /// Flag-style columns use two distinct enum types, EvetHayir here and EvetHayirInt for
        /// fields such as DisFormu further down. A value of one cannot be assigned to a property of
        /// the other without a cast, so check which type a column uses before copying flags between
        /// properties.
        /// </summary>
        private EvetHayir _iptalflg;      //IPTAL_FLG
        private int _puan;      //PUAN
        private HizmetDoktorGirişDurumu _isteyendoktor;      //ISTEYEN_DOKTOR
        private HizmetDoktorGirişDurumu _uygulayandoktor;      //UYGULAYAN_DOKTOR
        private EvetHayir _sirano;      //SIRANO
        private HizmetFiyatlandirmaTuru _fiyatlandirmaturu;      //FIYATLANDIRMA_TURU
        private string _aciklama;      //ACIKLAMA
        private string _username;      //USERNAME
        private DateTime _updatetarih;      //UPDATE_TARIH
        private EvetHayirInt _disformu;      //DIS_FORMU
        private MedulaİşlemTipi _gssislemtipi;      //GSS_ISLEM_TIPI
        private MalzemeTuru _malzemeturu;      //MALZEME_TURU
        private EvetHayir _hizmetaciklamazorunlu;      //HIZMET_ACIKLAMA_ZORUNLU
        private Cinsiyet _cinsiyet;      //CINSIYET
        private int _minyas;      //MIN_YAS
        private int _maxyas;      //MAX_YAS
        private int _birim1id;      //BIRIM1_ID
        private int _birim1katsayi;      //BIRIM1_KATSAYI
        private int _birim2id;      //BIRIM2_ID
        private int _kdv;      //KDV
        private HizmetTipi _hizmettip;      //HIZMET_TIP
        private HizmetAltTip _hizmetalttip;      //HIZMET_ALT_TIP
        private int _baglihizmetid;      //BAGLI_HIZMET_ID
        private int _bagliservisid;      //BAGLI_SERVIS_ID
        private string _ubbbarkod;      //UBB_BARKOD
        private EvetHayir _riskfaktoru;      //RISK_FAKTORU
        private HizmetOnayGerekme _onaygerekli;      //ONAY_GEREKLI
        private EvetHayir _kontrolriskfaktoru;      //KONTROL_RISK_FAKTORU
        private EvetHayir _kontrolkisit;      //KONTROL_KISIT
        private EvetHayir _kontrolgunluklimit;      //KONTROL_GUNLUK_LIMIT
        private EvetHayir _kontrolsaglikraporu;      //KONTROL_SAGLIK_RAPORU
        private EvetHayir _kontrolpatolojiraporu;      //KONTROL_PATOLOJI_RAPORU
        private EvetHayir _bagliislemvar;      //BAGLI_ISLEM_VAR
        private string _kisaadi;      //KISA_ADI
        private EvetHayir _paket;      //PAKET
        private EvetHayir _hastanecalisilmiyor;      //HASTANE_CALISILMIYOR
        private int _miktar;      //MIKTAR
        private EvetHayir _hizmetdetayindagorunmesin;      //HIZMET_DETAYINDA_GORUNMESIN
        private EvetHayir _otomatikonay;      //OTOMATIK_ONAY
        /// <summary>
        /// Maliyeti and ReuseMaliyeti are decimal, whereas GssMiktar1, EtkenMaddeMiktari,
        /// GunlukMaximumDoz and BirSeferdeMaximimDoz are double. C# requires an explicit conversion
        /// to combine decimal with double in arithmetic.
        /// </summary>
        private decimal _maliyeti;      //MALIYETI
        private int _tupid;      //TUP_ID
        private string _updatebilgisayar;      //UPDATE_BILGISAYAR
        private EvetHayir _hastayacikan;      //HASTAYA_CIKAN
        private string _hizmetyeri;      //HIZMET_YERI
        private string _hizmetgirisyeri;      //HIZMET_GIRIS_YERI
        private EvetHayir _serbestfiyatli;      //SERBEST_FIYATLI
        private int _polkontrolsure;      //POL_KONTROL_SURE
        private int _klikontrolsure;      //KLI_KONTROL_SURE
        /// <summary>
        /// HesapPlaniID is a long while AlisHesapPlaniID is an int. Copying the first into the
        /// second needs an explicit narrowing cast, and a value above int.MaxValue would not fit.
        /// </summary>
        private long _hesapplaniid;      //HESAP_PLANI_ID
        private string _mesaj;      //MESAJ
        private int _alishesapplaniid;      //ALIS_HESAP_PLANI_ID
        private double _gssmiktar1;      //GSS_MIKTAR1
        private HizmetDogumTipi _dogumtipi;      //DOGUM_TIPI
        private EvetHayirInt _hizmetbirliktekisitlama;      //HIZMET_BIRLIKTE_KISITLAMA
        private EvetHayir _katkipayi;      //KATKI_PAYI
        private int _defaultuygulayandoktorid;      //DEFAULT_UYGULAYAN_DOKTOR_ID
        private int _cekimcihaztip;      //CEKIM_CIHAZ_TIP
        private int _formelliyedicinsiid;      //FORMELLIYEDICINSI_ID
        private int _medulabranskodu;      //MEDULA_BRANS_KODU
        private string _spmesaj;      //SP_MESAJ
        private string _spbaglihizmet;      //SP_BAGLI_HIZMET
        private string _depodakiyeri;      //DEPODAKI_YERI
        private int _teminsuresi;      //TEMIN_SURESI
        private FormTip _ayaktanyatan;      //AYAKTAN_YATAN
        private EvetHayirInt _hizmetlistedensecilemezsin;      //HIZMET_LISTEDEN_SECILEMEZSIN
        private string _istemformuaciklama;      //ISTEM_FORMU_ACIKLAMA
        private EvetHayirInt _istemnedenigirilsin;      //ISTEM_NEDENI_GIRILSIN
        private double _etkenmaddemiktari;      //ETKEN_MADDE_MIKTARI
        private int _ilacinformuid;      //ILACIN_FORMU_ID
        private double _gunlukmaximumdoz;      //GUNLUK_MAXIMUM_DOZ
        private int _ilacinuygulamasekliid;      //ILACIN_UYGULAMA_SEKLI_ID
        private int _defaultorderperyodcarpanid;      //DEFAULT_ORDER_PERYOD_CARPAN_ID
        private string _kamuesdegerno;      //KAMU_ESDEGER_NO
        private string _farmakoljikgripno;      //FARMAKOLJIK_GRIP_NO
        private int _medulatahlilid;      //MEDULA_TAHLIL_ID
        private EvetHayirInt _ek10c;      //EK10C
        private EvetHayirInt _puanicinraporgerekli;      //PUAN_ICIN_RAPOR_GEREKLI
        private int _mkysmalzemekayitid;      //MKYS_MALZEME_KAYIT_ID
        private string _mkysmalzemeadi;      //MKYS_MALZEME_ADI
        private string _mkysmalzemekodu;      //MKYS_MALZEME_KODU
        private TedaviRaporTuru _tedaviraporturu;      //TEDAVI_RAPOR_TURU
        private int _hizligiristextid;      //HIZLI_GIRIS_TEXT_ID
        private EvetHayirInt _sadecebarkodlucikisyap;      //SADECE_BARKODLU_CIKIS_YAP
        private HizmetReceteTip _recetetipi;      //RECETE_TIPI
        private SutGubu _sutgrubu;      //SUT_GRUBU
        private EvetHayirInt _hastasepetindenkullanilsin;      //HASTA_SEPETINDEN_KULLANILSIN
        private EvetHayirInt _gelirgideredahiletme;      //GELIR_GIDERE_DAHIL_ETME
        private EvetHayirInt _reusemalzeme;      //REUSE_MALZEME
        private EvetHayirInt _ozelliklimalzeme;      //OZELLIKLI_MALZEME
        private int _stokmalzemegrupid;      //STOK_MALZEME_GRUP_ID
        private int _satinalmafirmaid;      //SATINALMA_FIRMA_ID
        private string _barkodlucalisacakdepolar;      //BARKODLU_CALISACAK_DEPOLAR
        private double _birseferdemaximimdoz;      //BIR_SEFERDE_MAXIMIM_DOZ
        private SagSolBilgisi _sagsolbilgisi;      //SAGSOL_BILGISI
        private EvetHayirInt _yuksekriskliilac;      //YUKSEK_RISKLI_ILAC
        private string _firmatanimlayicino;      //FIRMA_TANIMLAYICI_NO
        private decimal _reusemaliyeti;      //REUSE_MALIYETI
        #endregion

        /// <summary>
        /// KOD_ID is marked with Id instead of DataField, which sets it apart as the key column.
        /// Unlike KodText and Adi it carries no Required attribute, so an unsaved instance simply
        /// reads 0. The HizmetBagliIslem relation at the end also joins on KOD_ID.
        /// </summary>
        [Id("KOD_ID")]
        public int KodID
        {
            get { return _kodid; }
            // The value is assigned before RaisePropertyChange is called, so anything run from
            // that call that reads KodID already sees the new value. The call happens even when
            // the new value equals the old one, which is the pattern for every setter except
            // KliKontrolSure.
            set { _kodid = value; RaisePropertyChange("KodID", value); }
        }

        /// <summary>
        /// Required comes from System.ComponentModel.DataAnnotations. When the instance is
        /// validated through that library, a null, empty or whitespace-only KodText fails, because
        /// empty strings are not allowed by default. IsBT and IsMR both read this property, so its
        /// format also decides those two flags.
        /// </summary>
        [Required]
        [DataField("KOD_TEXT")]
        public string KodText
        {
            get { return _kodtext; }
            set { _kodtext = value; RaisePropertyChange("KodText", value); }
        }

        /// <summary>
        /// Adi is the second required string. Under DataAnnotations validation, the same rule
        /// rejects a null, empty or whitespace-only value.
        /// </summary>
        [Required]
        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set { _adi = value; RaisePropertyChange("Adi", value); }
        }

        /// <summary>
        /// TurID is required and is also the join column of HizmetTuru, the only relation declared
        /// with an inner join. Because an int is never null, the DataAnnotations Required check is
        /// satisfied by every value here, 0 included.
        /// </summary>
        [DataField("TUR_ID")]
        [Required]
        public int TurID
        {
            get { return _turid; }
            set { _turid = value; RaisePropertyChange("TurID", value); }
        }

        [DataField("IPTAL_FLG")]
        public EvetHayir IptalFlg
        {
            get { return _iptalflg; }
            set { _iptalflg = value; RaisePropertyChange("IptalFlg", value); }
        }

        /// <summary>
        /// The setter performs no range check, so negative or zero values are stored and passed to
        /// RaisePropertyChange like any other.
        /// </summary>
        [DataField("PUAN")]
        public int Puan
        {
            get { return _puan; }
            set { _puan = value; RaisePropertyChange("Puan", value); }
        }

        /// <summary>
        /// IsteyenDoktor and UygulayanDoktor share the HizmetDoktorGirişDurumu enum and are set
        /// independently. DefaultUygulayanDoktorID, further down, is a separate int column joined
        /// to Personel.
        /// </summary>
        [DataField("ISTEYEN_DOKTOR")]
        public HizmetDoktorGirişDurumu IsteyenDoktor
        {
            get { return _isteyendoktor; }
            set { _isteyendoktor = value; RaisePropertyChange("IsteyenDoktor", value); }
        }

        [DataField("UYGULAYAN_DOKTOR")]
        public HizmetDoktorGirişDurumu UygulayanDoktor
        {
            get { return _uygulayandoktor; }
            set { _uygulayandoktor = value; RaisePropertyChange("UygulayanDoktor", value); }
        }

        [DataField("SIRANO")]
        public EvetHayir SiraNo
        {
            get { return _sirano; }
            set { _sirano = value; RaisePropertyChange("SiraNo", value); }
        }

        [DataField("FIYATLANDIRMA_TURU")]
        public HizmetFiyatlandirmaTuru FiyatlandirmaTuru
        {
            get { return _fiyatlandirmaturu; }
            set { _fiyatlandirmaturu = value; RaisePropertyChange("FiyatlandirmaTuru", value); }
        }

        [DataField("ACIKLAMA")]
        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; RaisePropertyChange("Aciklama", value); }
        }

        /// <summary>
        /// Username, UpdateTarih and UpdateBilgisayar are ordinary settable columns. Nothing in
        /// this class fills them automatically when other properties change.
        /// </summary>
        [DataField("USERNAME")]
        public string Username
        {
            get { return _username; }
            set { _username = value; RaisePropertyChange("Username", value); }
        }

        /// <summary>
        /// DateTime is a value type here, so UpdateTarih can never hold null. An instance whose
        /// date was never assigned reads DateTime.MinValue.
        /// </summary>
        [DataField("UPDATE_TARIH")]
        public DateTime UpdateTarih
        {
            get { return _updatetarih; }
            set { _updatetarih = value; RaisePropertyChange("UpdateTarih", value); }
        }

        [DataField("DIS_FORMU")]
        public EvetHayirInt DisFormu
        {
            get { return _disformu; }
            set { _disformu = value; RaisePropertyChange("DisFormu", value); }
        }

        /// <summary>
        /// The enum type MedulaİşlemTipi contains non-ASCII letters, which C# identifiers allow.
        /// References to it must use that exact spelling.
        /// </summary>
        [DataField("GSS_ISLEM_TIPI")]
        public MedulaİşlemTipi GssIslemTipi
        {
            get { return _gssislemtipi; }
            set { _gssislemtipi = value; RaisePropertyChange("GssIslemTipi", value); }
        }

        [DataField("MALZEME_TURU")]
        public MalzemeTuru MalzemeTuru
        {
            get { return _malzemeturu; }
            set { _malzemeturu = value; RaisePropertyChange("MalzemeTuru", value); }
        }

        [DataField("HIZMET_ACIKLAMA_ZORUNLU")]
        public EvetHayir HizmetAciklamaZorunlu
        {
            get { return _hizmetaciklamazorunlu; }
            set { _hizmetaciklamazorunlu = value; RaisePropertyChange("HizmetAciklamaZorunlu", value); }
        }

        [DataField("CINSIYET")]
        public Cinsiyet Cinsiyet
        {
            get { return _cinsiyet; }
            set { _cinsiyet = value; RaisePropertyChange("Cinsiyet", value); }
        }

        /// <summary>
        /// MinYas and MaxYas are independent ints and neither setter compares them. For example,
        /// MinYas 18 with MaxYas 5 is accepted and stored as given.
        /// </summary>
        [DataField("MIN_YAS")]
        public int MinYas
        {
            get { return _minyas; }
            set { _minyas = value; RaisePropertyChange("MinYas", value); }
        }

        [DataField("MAX_YAS")]
        public int MaxYas
        {
            get { return _maxyas; }
            set { _maxyas = value; RaisePropertyChange("MaxYas", value); }
        }

        /// <summary>
        /// Birim1ID and Birim2ID both refer to StokBirim rows, through the StokBirim and StokBirim2
        /// relations respectively. Birim1Katsayi between them is an int column, so it holds whole
        /// numbers only.
        /// </summary>
        [DataField("BIRIM1_ID")]
        public int Birim1ID
        {
            get { return _birim1id; }
            set { _birim1id = value; RaisePropertyChange("Birim1ID", value); }
        }

        [DataField("BIRIM1_KATSAYI")]
        public int Birim1Katsayi
        {
            get { return _birim1katsayi; }
            set { _birim1katsayi = value; RaisePropertyChange("Birim1Katsayi", value); }
        }

        [DataField("BIRIM2_ID")]
        public int Birim2ID
        {
            get { return _birim2id; }
            set { _birim2id = value; RaisePropertyChange("Birim2ID", value); }
        }

        /// <summary>
        /// Kdv is an int, so fractional values cannot be stored in this property.
        /// </summary>
        [DataField("KDV")]
        public int Kdv
        {
            get { return _kdv; }
            set { _kdv = value; RaisePropertyChange("Kdv", value); }
        }

        /// <summary>
        /// HizmetTip and HizmetAltTip are separate enum columns. No setter checks that a given
        /// HizmetAltTip belongs with the current HizmetTip.
        /// </summary>
        [DataField("HIZMET_TIP")]
        public HizmetTipi HizmetTip
        {
            get { return _hizmettip; }
            set { _hizmettip = value; RaisePropertyChange("HizmetTip", value); }
        }

        [DataField("HIZMET_ALT_TIP")]
        public HizmetAltTip HizmetAltTip
        {
            get { return _hizmetalttip; }
            set { _hizmetalttip = value; RaisePropertyChange("HizmetAltTip", value); }
        }

        /// <summary>
        /// BagliHizmetID and BagliServisID are plain int columns. Unlike the ID columns listed in
        /// the Relations region, no navigation property is declared for them.
        /// </summary>
        [DataField("BAGLI_HIZMET_ID")]
        public int BagliHizmetID
        {
            get { return _baglihizmetid; }
            set { _baglihizmetid = value; RaisePropertyChange("BagliHizmetID", value); }
        }

        [DataField("BAGLI_SERVIS_ID")]
        public int BagliServisID
        {
            get { return _bagliservisid; }
            set { _bagliservisid = value; RaisePropertyChange("BagliServisID", value); }
        }

        /// <summary>
        /// UbbBarkod is stored exactly as assigned; the setter checks neither length nor format.
        /// </summary>
        [DataField("UBB_BARKOD")]
        public string UbbBarkod
        {
            get { return _ubbbarkod; }
            set { _ubbbarkod = value; RaisePropertyChange("UbbBarkod", value); }
        }

        [DataField("RISK_FAKTORU")]
        public EvetHayir RiskFaktoru
        {
            get { return _riskfaktoru; }
            set { _riskfaktoru = value; RaisePropertyChange("RiskFaktoru", value); }
        }

        [DataField("ONAY_GEREKLI")]
        public HizmetOnayGerekme OnayGerekli
        {
            get { return _onaygerekli; }
            set { _onaygerekli = value; RaisePropertyChange("OnayGerekli", value); }
        }

        /// <summary>
        /// The flags from KontrolRiskFaktoru through KontrolPatolojiRaporu each map their own
        /// column through EvetHayir. Each is set independently, and no setter changes another.
        /// </summary>
        [DataField("KONTROL_RISK_FAKTORU")]
        public EvetHayir KontrolRiskFaktoru
        {
            get { return _kontrolriskfaktoru; }
            set { _kontrolriskfaktoru = value; RaisePropertyChange("KontrolRiskFaktoru", value); }
        }

        [DataField("KONTROL_KISIT")]
        public EvetHayir KontrolKisit
        {
            get { return _kontrolkisit; }
            set { _kontrolkisit = value; RaisePropertyChange("KontrolKisit", value); }
        }

        [DataField("KONTROL_GUNLUK_LIMIT")]
        public EvetHayir KontrolGunlukLimit
        {
            get { return _kontrolgunluklimit; }
            set { _kontrolgunluklimit = value; RaisePropertyChange("KontrolGunlukLimit", value); }
        }

        [DataField("KONTROL_SAGLIK_RAPORU")]
        public EvetHayir KontrolSaglikRaporu
        {
            get { return _kontrolsaglikraporu; }
            set { _kontrolsaglikraporu = value; RaisePropertyChange("KontrolSaglikRaporu", value); }
        }

        [DataField("KONTROL_PATOLOJI_RAPORU")]
        public EvetHayir KontrolPatolojiRaporu
        {
            get { return _kontrolpatolojiraporu; }
            set { _kontrolpatolojiraporu = value; RaisePropertyChange("KontrolPatolojiRaporu", value); }
        }

        [DataField("BAGLI_ISLEM_VAR")]
        public EvetHayir BagliIslemVar
        {
            get { return _bagliislemvar; }
            set { _bagliislemvar = value; RaisePropertyChange("BagliIslemVar", value); }
        }

        [DataField("KISA_ADI")]
        public string KisaAdi
        {
            get { return _kisaadi; }
            set { _kisaadi = value; RaisePropertyChange("KisaAdi", value); }
        }

        [DataField("PAKET")]
        public EvetHayir Paket
        {
            get { return _paket; }
            set { _paket = value; RaisePropertyChange("Paket", value); }
        }

        [DataField("HASTANE_CALISILMIYOR")]
        public EvetHayir HastaneCalisilmiyor
        {
            get { return _hastanecalisilmiyor; }
            set { _hastanecalisilmiyor = value; RaisePropertyChange("HastaneCalisilmiyor", value); }
        }

        /// <summary>
        /// Miktar is an int while GssMiktar1 is a double. Assigning GssMiktar1 into Miktar needs an
        /// explicit cast that truncates, so 2.7 becomes 2.
        /// </summary>
        [DataField("MIKTAR")]
        public int Miktar
        {
            get { return _miktar; }
            set { _miktar = value; RaisePropertyChange("Miktar", value); }
        }

        [DataField("HIZMET_DETAYINDA_GORUNMESIN")]
        public EvetHayir HizmetDetayindaGorunmesin
        {
            get { return _hizmetdetayindagorunmesin; }
            set { _hizmetdetayindagorunmesin = value; RaisePropertyChange("HizmetDetayindaGorunmesin", value); }
        }

        [DataField("OTOMATIK_ONAY")]
        public EvetHayir OtomatikOnay
        {
            get { return _otomatikonay; }
            set { _otomatikonay = value; RaisePropertyChange("OtomatikOnay", value); }
        }

        [DataField("MALIYETI")]
        public decimal Maliyeti
        {
            get { return _maliyeti; }
            set { _maliyeti = value; RaisePropertyChange("Maliyeti", value); }
        }

        /// <summary>
        /// TupID is the join column of the LabTupu relation, which is declared with JoinType.Left
        /// rather than the Inner join used for HizmetTuru.
        /// </summary>
        [DataField("TUP_ID")]
        public int TupID
        {
            get { return _tupid; }
            set { _tupid = value; RaisePropertyChange("TupID", value); }
        }

        [DataField("UPDATE_BILGISAYAR")]
        public string UpdateBilgisayar
        {
            get { return _updatebilgisayar; }
            set { _updatebilgisayar = value; RaisePropertyChange("UpdateBilgisayar", value); }
        }

        /// <summary>
        /// IsCalculated carries no DataField, unlike the stored properties, and has no setter. IsBT
        /// is true only when StringHelper.IsEmpty reports KodText as non-empty, KodText is exactly
        /// six characters, and StringHelper.ToInt32 yields a number from 803870 to 804160
        /// inclusive. For example, "804000" gives true, "803869" falls below the range and gives
        /// false, and "8040000" gives false on length alone.
        /// </summary>
        [Calculated]
        public bool IsBT
        {
            get 
            {
                // The && chain short-circuits left to right. KodText.Length is read only after
                // IsEmpty has reported text, and ToInt32 is called twice on the same string, once
                // for each bound.
                if (!StringHelper.IsEmpty(KodText) && KodText.Length == 6 && StringHelper.ToInt32(KodText) >= 803870 && StringHelper.ToInt32(KodText) <= 804160)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// IsMR applies the next range, 804170 to 804510 inclusive, under the same IsEmpty, length
        /// and ToInt32 checks. The two ranges do not overlap, so no KodText makes both flags true,
        /// and 804161 to 804169 fall in neither. For example, "804170" gives IsMR true and IsBT
        /// false, while "804165" gives false for both.
        /// </summary>
        [Calculated]
        public bool IsMR
        {
            get
            {
                if (!StringHelper.IsEmpty(KodText) && KodText.Length == 6 && StringHelper.ToInt32(KodText) >= 804170 && StringHelper.ToInt32(KodText) <= 804510)
                    return true;
                return false;
            }
        }

        [DataField("HASTAYA_CIKAN")]
        public EvetHayir HastayaCikan
        {
            get { return _hastayacikan; }
            set { _hastayacikan = value; RaisePropertyChange("HastayaCikan", value); }
        }

        /// <summary>
        /// An empty string is stored as null, but RaisePropertyChange receives the value as passed.
        /// Assigning "" therefore leaves the getter returning null while the notification carries
        /// "". A whitespace string such as " " is not empty to string.IsNullOrEmpty and is stored
        /// unchanged.
        /// </summary>
        [DataField("HIZMET_YERI")]
        public string HizmetYeri
        {
            get { return _hizmetyeri; }
            set 
            { 
                _hizmetyeri = value;
                // The check runs on the field just assigned, so both null and "" end as null and
                // the getter never returns an empty string.
                if (string.IsNullOrEmpty(_hizmetyeri)) 
                    _hizmetyeri = null;
                RaisePropertyChange("HizmetYeri", value);
            }
        }

        /// <summary>
        /// Applies the same normalization as HizmetYeri. Assigning "" stores null while
        /// RaisePropertyChange still receives "", and a whitespace-only string is kept as given.
        /// </summary>
        [DataField("HIZMET_GIRIS_YERI")]
        public string HizmetGirisYeri
        {
            get { return _hizmetgirisyeri; }
            set 
            { 
                _hizmetgirisyeri = value;
                if (string.IsNullOrEmpty(_hizmetgirisyeri))
                    _hizmetgirisyeri = null;
                RaisePropertyChange("HizmetGirisYeri", value); 
            }
        }

        [DataField("SERBEST_FIYATLI")]
        public EvetHayir SerbestFiyatli
        {
            get { return _serbestfiyatli; }
            set { _serbestfiyatli = value; RaisePropertyChange("SerbestFiyatli", value); }
        }

        [DataField("POL_KONTROL_SURE")]
        public int PolKontrolSure
        {
            get { return _polkontrolsure; }
            set { _polkontrolsure = value; RaisePropertyChange("PolKontrolSure", value); }
        }

        /// <summary>
        /// This is the only setter with an equality guard. Assigning the current value neither
        /// writes the field nor calls RaisePropertyChange: after setting 30, a second assignment of
        /// 30 raises nothing, whereas PolKontrolSure above raises on every assignment.
        /// </summary>
        [DataField("KLI_KONTROL_SURE")]
        public int KliKontrolSure
        {
            get { return _klikontrolsure; }
            set 
            { 
                // The write and the notification both sit inside the guard, so a change always
                // produces exactly one RaisePropertyChange call with the new value.
                if (_klikontrolsure != value)
                {
                    _klikontrolsure = value;
                    RaisePropertyChange("KliKontrolSure", value);
                }
            }
        }

        [DataField("HESAP_PLANI_ID")]
        public long HesapPlaniID
        {
            get { return _hesapplaniid; }
            set { _hesapplaniid = value; RaisePropertyChange("HesapPlaniID", value); }
        }

        [DataField("MESAJ")]
        public string Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; RaisePropertyChange("Mesaj", value); }
        }

        [DataField("ALIS_HESAP_PLANI_ID")]
        public int AlisHesapPlaniID
        {
            get { return _alishesapplaniid; }
            set { _alishesapplaniid = value; RaisePropertyChange("AlisHesapPlaniID", value); }
        }

        [DataField("GSS_MIKTAR1")]
        public double GssMiktar1
        {
            get { return _gssmiktar1; }
            set { _gssmiktar1 = value; RaisePropertyChange("GssMiktar1", value); }
        }

        [DataField("DOGUM_TIPI")]
        public HizmetDogumTipi DogumTipi
        {
            get { return _dogumtipi; }
            set { _dogumtipi = value; RaisePropertyChange("DogumTipi", value); }
        }

        [DataField("HIZMET_BIRLIKTE_KISITLAMA")]
        public EvetHayirInt HizmetBirlikteKisitlama
        {
            get { return _hizmetbirliktekisitlama; }
            set { _hizmetbirliktekisitlama = value; RaisePropertyChange("HizmetBirlikteKisitlama", value); }
        }

        [DataField("KATKI_PAYI")]
        public EvetHayir KatkiPayi
        {
            get { return _katkipayi; }
            set { _katkipayi = value; RaisePropertyChange("KatkiPayi", value); }
        }

        /// <summary>
        /// This int is the join column of the DefaultUygulayanDoktor relation to Personel. Setting
        /// the ID does not replace a related object already held in that relation property.
        /// </summary>
        [DataField("DEFAULT_UYGULAYAN_DOKTOR_ID")]
        public int DefaultUygulayanDoktorID
        {
            get { return _defaultuygulayandoktorid; }
            set { _defaultuygulayandoktorid = value; RaisePropertyChange("DefaultUygulayanDoktorID", value); }
        }

        /// <summary>
        /// CekimCihazTip is an int key into the CihazModaltyTip relation, not an enum like the
        /// other Tip-named properties.
        /// </summary>
        [DataField("CEKIM_CIHAZ_TIP")]
        public int CekimCihazTip
        {
            get { return _cekimcihaztip; }
            set { _cekimcihaztip = value; RaisePropertyChange("CekimCihazTip", value); }
        }

        /// <summary>
        /// FormelliyedicinsiID joins to the FormElliYediCinsi relation. The related type and
        /// property use different capitalization from this ID property, so search both spellings
        /// when renaming.
        /// </summary>
        [DataField("FORMELLIYEDICINSI_ID")]
        public int FormelliyedicinsiID
        {
            get { return _formelliyedicinsiid; }
            set { _formelliyedicinsiid = value; RaisePropertyChange("FormelliyedicinsiID", value); }
        }

        /// <summary>
        /// MedulaBransKodu is the join column of the SevkBolum relation.
        /// </summary>
        [DataField("MEDULA_BRANS_KODU")]
        public int MedulaBransKodu
        {
            get { return _medulabranskodu; }
            set { _medulabranskodu = value; RaisePropertyChange("MedulaBransKodu", value); }
        }

        [DataField("SP_MESAJ")]
        public string SpMesaj
        {
            get { return _spmesaj; }
            set { _spmesaj = value; RaisePropertyChange("SpMesaj", value); }
        }

        [DataField("SP_BAGLI_HIZMET")]
        public string SpBagliHizmet
        {
            get { return _spbaglihizmet; }
            set { _spbaglihizmet = value; RaisePropertyChange("SpBagliHizmet", value); }
        }

        [DataField("DEPODAKI_YERI")]
        public string DepodakiYeri
        {
            get { return _depodakiyeri; }
            set { _depodakiyeri = value; RaisePropertyChange("DepodakiYeri", value); }
        }

        [DataField("TEMIN_SURESI")]
        public int TeminSuresi
        {
            get { return _teminsuresi; }
            set { _teminsuresi = value; RaisePropertyChange("TeminSuresi", value); }
        }

        [DataField("AYAKTAN_YATAN")]
        public FormTip AyaktanYatan
        {
            get { return _ayaktanyatan; }
            set { _ayaktanyatan = value; RaisePropertyChange("AyaktanYatan", value); }
        }

        [DataField("HIZMET_LISTEDEN_SECILEMEZSIN")]
        public EvetHayirInt HizmetListedenSecilemezsin
        {
            get { return _hizmetlistedensecilemezsin; }
            set { _hizmetlistedensecilemezsin = value; RaisePropertyChange("HizmetListedenSecilemezsin", value); }
        }

        [DataField("ISTEM_FORMU_ACIKLAMA")]
        public string IstemFormuAciklama
        {
            get { return _istemformuaciklama; }
            set { _istemformuaciklama = value; RaisePropertyChange("IstemFormuAciklama", value); }
        }

        [DataField("ISTEM_NEDENI_GIRILSIN")]
        public EvetHayirInt IstemNedeniGirilsin
        {
            get { return _istemnedenigirilsin; }
            set { _istemnedenigirilsin = value; RaisePropertyChange("IstemNedeniGirilsin", value); }
        }

        /// <summary>
        /// EtkenMaddeMiktari, GunlukMaximumDoz and BirSeferdeMaximimDoz are doubles with no bounds
        /// checks. A negative or zero amount is stored as given.
        /// </summary>
        [DataField("ETKEN_MADDE_MIKTARI")]
        public double EtkenMaddeMiktari
        {
            get { return _etkenmaddemiktari; }
            set { _etkenmaddemiktari = value; RaisePropertyChange("EtkenMaddeMiktari", value); }
        }

        /// <summary>
        /// IlacinFormuID joins to IlacFormu, and IlacinUygulamaSekliID below joins to
        /// IlacUygulamaSekli. DefaultOrderPeryodCarpanID has no relation declared.
        /// </summary>
        [DataField("ILACIN_FORMU_ID")]
        public int IlacinFormuID
        {
            get { return _ilacinformuid; }
            set { _ilacinformuid = value; RaisePropertyChange("IlacinFormuID", value); }
        }

        [DataField("GUNLUK_MAXIMUM_DOZ")]
        public double GunlukMaximumDoz
        {
            get { return _gunlukmaximumdoz; }
            set { _gunlukmaximumdoz = value; RaisePropertyChange("GunlukMaximumDoz", value); }
        }

        [DataField("ILACIN_UYGULAMA_SEKLI_ID")]
        public int IlacinUygulamaSekliID
        {
            get { return _ilacinuygulamasekliid; }
            set { _ilacinuygulamasekliid = value; RaisePropertyChange("IlacinUygulamaSekliID", value); }
        }

        [DataField("DEFAULT_ORDER_PERYOD_CARPAN_ID")]
        public int DefaultOrderPeryodCarpanID
        {
            get { return _defaultorderperyodcarpanid; }
            set { _defaultorderperyodcarpanid = value; RaisePropertyChange("DefaultOrderPeryodCarpanID", value); }
        }

        [DataField("KAMU_ESDEGER_NO")]
        public string KamuEsdegerNo
        {
            get { return _kamuesdegerno; }
            set { _kamuesdegerno = value; RaisePropertyChange("KamuEsdegerNo", value); }
        }

        [DataField("FARMAKOLJIK_GRIP_NO")]
        public string FarmakoljikGripNo
        {
            get { return _farmakoljikgripno; }
            set { _farmakoljikgripno = value; RaisePropertyChange("FarmakoljikGripNo", value); }
        }

        /// <summary>
        /// MedulaTahlilID is the join column of the SgkTahlilTipi relation.
        /// </summary>
        [DataField("MEDULA_TAHLIL_ID")]
        public int MedulaTahlilID
        {
            get { return _medulatahlilid; }
            set { _medulatahlilid = value; RaisePropertyChange("MedulaTahlilID", value); }
        }

        [DataField("EK10C")]
        public EvetHayirInt Ek10c
        {
            get { return _ek10c; }
            set { _ek10c = value; RaisePropertyChange("Ek10c", value); }
        }

        [DataField("PUAN_ICIN_RAPOR_GEREKLI")]
        public EvetHayirInt PuanIcinRaporGerekli
        {
            get { return _puanicinraporgerekli; }
            set { _puanicinraporgerekli = value; RaisePropertyChange("PuanIcinRaporGerekli", value); }
        }

        /// <summary>
        /// MkysMalzemeKayitID joins to the MkysMalzeme relation. MkysMalzemeAdi and MkysMalzemeKodu
        /// are stored as separate columns on this row, and nothing in this class keeps them in step
        /// with the related object.
        /// </summary>
        [DataField("MKYS_MALZEME_KAYIT_ID")]
        public int MkysMalzemeKayitID
        {
            get { return _mkysmalzemekayitid; }
            set { _mkysmalzemekayitid = value; RaisePropertyChange("MkysMalzemeKayitID", value); }
        }

        [DataField("MKYS_MALZEME_ADI")]
        public string MkysMalzemeAdi
        {
            get { return _mkysmalzemeadi; }
            set { _mkysmalzemeadi = value; RaisePropertyChange("MkysMalzemeAdi", value); }
        }

        [DataField("MKYS_MALZEME_KODU")]
        public string MkysMalzemeKodu
        {
            get { return _mkysmalzemekodu; }
            set { _mkysmalzemekodu = value; RaisePropertyChange("MkysMalzemeKodu", value); }
        }

        [DataField("TEDAVI_RAPOR_TURU")]
        public TedaviRaporTuru TedaviRaporTuru
        {
            get { return _tedaviraporturu; }
            set { _tedaviraporturu = value; RaisePropertyChange("TedaviRaporTuru", value); }
        }

        /// <summary>
        /// HizliGirisTextID is the join column of the HizliGirisText relation.
        /// </summary>
        [DataField("HIZLI_GIRIS_TEXT_ID")]
        public int HizliGirisTextID
        {
            get { return _hizligiristextid; }
            set { _hizligiristextid = value; RaisePropertyChange("HizliGirisTextID", value); }
        }

        [DataField("SADECE_BARKODLU_CIKIS_YAP")]
        public EvetHayirInt SadeceBarkodluCikisYap
        {
            get { return _sadecebarkodlucikisyap; }
            set { _sadecebarkodlucikisyap = value; RaisePropertyChange("SadeceBarkodluCikisYap", value); }
        }

        [DataField("RECETE_TIPI")]
        public HizmetReceteTip ReceteTipi
        {
            get { return _recetetipi; }
            set { _recetetipi = value; RaisePropertyChange("ReceteTipi", value); }
        }

        /// <summary>
        /// The property name SutGrubu and its enum type SutGubu are spelled differently. Use
        /// SutGubu when naming the type.
        /// </summary>
        [DataField("SUT_GRUBU")]
        public SutGubu SutGrubu
        {
            get { return _sutgrubu; }
            set { _sutgrubu = value; RaisePropertyChange("SutGrubu", value); }
        }

        [DataField("HASTA_SEPETINDEN_KULLANILSIN")]
        public EvetHayirInt HastaSepetindenKullanilsin
        {
            get { return _hastasepetindenkullanilsin; }
            set { _hastasepetindenkullanilsin = value; RaisePropertyChange("HastaSepetindenKullanilsin", value); }
        }

        [DataField("GELIR_GIDERE_DAHIL_ETME")]
        public EvetHayirInt GelirGidereDahilEtme
        {
            get { return _gelirgideredahiletme; }
            set { _gelirgideredahiletme = value; RaisePropertyChange("GelirGidereDahilEtme", value); }
        }

        [DataField("REUSE_MALZEME")]
        public EvetHayirInt ReuseMalzeme
        {
            get { return _reusemalzeme; }
            set { _reusemalzeme = value; RaisePropertyChange("ReuseMalzeme", value); }
        }

        [DataField("OZELLIKLI_MALZEME")]
        public EvetHayirInt OzellikliMalzeme
        {
            get { return _ozelliklimalzeme; }
            set { _ozelliklimalzeme = value; RaisePropertyChange("OzellikliMalzeme", value); }
        }

        /// <summary>
        /// StokMalzemeGrupID joins to StokMalzemeGrup. SatinalmaFirmaID below is a plain int with
        /// no relation declared.
        /// </summary>
        [DataField("STOK_MALZEME_GRUP_ID")]
        public int StokMalzemeGrupID
        {
            get { return _stokmalzemegrupid; }
            set { _stokmalzemegrupid = value; RaisePropertyChange("StokMalzemeGrupID", value); }
        }

        [DataField("SATINALMA_FIRMA_ID")]
        public int SatinalmaFirmaID
        {
            get { return _satinalmafirmaid; }
            set { _satinalmafirmaid = value; RaisePropertyChange("SatinalmaFirmaID", value); }
        }

        /// <summary>
        /// The value is kept as one string; this class neither splits nor validates its contents.
        /// </summary>
        [DataField("BARKODLU_CALISACAK_DEPOLAR")]
        public string BarkodluCalisacakDepolar
        {
            get { return _barkodlucalisacakdepolar; }
            set { _barkodlucalisacakdepolar = value; RaisePropertyChange("BarkodluCalisacakDepolar", value); }
        }

        /// <summary>
        /// The column name BIR_SEFERDE_MAXIMIM_DOZ is matched by the attribute string, so any
        /// rename must keep that exact spelling.
        /// </summary>
        [DataField("BIR_SEFERDE_MAXIMIM_DOZ")]
        public double BirSeferdeMaximimDoz
        {
            get { return _birseferdemaximimdoz; }
            set { _birseferdemaximimdoz = value; RaisePropertyChange("BirSeferdeMaximimDoz", value); }
        }

        [DataField("SAGSOL_BILGISI")]
        public SagSolBilgisi SagsolBilgisi
        {
            get { return _sagsolbilgisi; }
            set { _sagsolbilgisi = value; RaisePropertyChange("SagsolBilgisi", value); }
        }

        [DataField("YUKSEK_RISKLI_ILAC")]
        public EvetHayirInt YuksekRiskliIlac
        {
            get { return _yuksekriskliilac; }
            set { _yuksekriskliilac = value; RaisePropertyChange("YuksekRiskliIlac", value); }
        }

        [DataField("FIRMA_TANIMLAYICI_NO")]
        public string FirmaTanimlayiciNo
        {
            get { return _firmatanimlayicino; }
            set { _firmatanimlayicino = value; RaisePropertyChange("FirmaTanimlayiciNo", value); }
        }

        /// <summary>
        /// ReuseMaliyeti is decimal like Maliyeti, and it is set independently of the ReuseMalzeme
        /// flag.
        /// </summary>
        [DataField("REUSE_MALIYETI")]
        public decimal ReuseMaliyeti
        {
            get { return _reusemaliyeti; }
            set { _reusemaliyeti = value; RaisePropertyChange("ReuseMaliyeti", value); }
        }
        #endregion

        #region Relations
        /// <summary>
        /// Relation properties are auto-properties with no backing field and no RaisePropertyChange
        /// call. Assigning a related object raises no change and does not update the ID column:
        /// setting HizmetTuru to another row leaves TurID as it was. HizmetTuru is the only
        /// relation declared with JoinType.Inner; every other relation here uses Left.
        /// </summary>
        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "TUR_ID")]
        public HizmetTuru HizmetTuru { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "TUP_ID")]
        public LabTupu LabTupu { get; set; }

        /// <summary>
        /// Two relations target StokBirim, distinguished only by their join columns: BIRIM1_ID here
        /// and BIRIM2_ID for StokBirim2.
        /// </summary>
        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "BIRIM1_ID")]
        public StokBirim StokBirim { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "BIRIM2_ID")]
        public StokBirim StokBirim2 { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "CEKIM_CIHAZ_TIP")]
        public CihazModaltyTip CihazModaltyTip { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "STOK_MALZEME_GRUP_ID")]
        public StokMalzemeGrup StokMalzemeGrup { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "HIZLI_GIRIS_TEXT_ID")]
        public HizliGirisText HizliGirisText { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "MEDULA_TAHLIL_ID")]
        public SgkTahlilTipi SgkTahlilTipi { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "MKYS_MALZEME_KAYIT_ID")]
        public MkysMalzeme MkysMalzeme { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "ILACIN_UYGULAMA_SEKLI_ID")]
        public IlacUygulamaSekli IlacUygulamaSekli { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "ILACIN_FORMU_ID")]
        public IlacFormu IlacFormu { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "FORMELLIYEDICINSI_ID")]
        public FormElliYediCinsi FormElliYediCinsi { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "MEDULA_BRANS_KODU")]
        public SevkBolum SevkBolum { get; set; }

        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "DEFAULT_UYGULAYAN_DOKTOR_ID")]
        public Personel DefaultUygulayanDoktor { get; set; }

        /// <summary>
        /// ServisHizmetler is the only HasMany relation. Hizmet has no HIZMET_ID property of its
        /// own, and the auto-property is null until assigned, so check for null before iterating
        /// it.
        /// </summary>
        [Fenromex.DBLayer.Attributes.Relation(RelationType.HasMany, JoinType = JoinType.Left, RelationColumns = "HIZMET_ID")]
        public List<ServisHizmet> ServisHizmetler { get; set; }

        /// <summary>
        /// RelationColumns names KOD_ID on this entity and RelatedColumns names BAGLI_KOD_ID on
        /// HizmetBagliIslem. As BelongsToOne, it holds a single object rather than a list. The
        /// BagliIslemVar flag is a separate column set independently of this relation.
        /// </summary>
        [Fenromex.DBLayer.Attributes.Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "KOD_ID", RelatedColumns = "BAGLI_KOD_ID")]
        public HizmetBagliIslem HizmetBagliIslem { get; set; }
        #endregion
    }
}
