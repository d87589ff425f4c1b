/*
 * Maps HASTA_KABUL_SEKLI rows to a settings entity. Besides ID and name, it carries form and
 * sub-form types and a treatment kind as enums, two plain integer codes, a default service ID, and
 * a long run of EvetHayirInt switches, each in its own column. Every property follows one pattern:
 * the setter writes the private field, then calls BaseEntity's RaisePropertyChange with the
 * property name and new value, even when nothing changed. The class itself checks no combination
 * of the switches.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Hasta kabul şekilleri
    /// </summary>
    [DataTableName("HASTA_KABUL_SEKLI")]
    public class HastaKabulSekli : BaseEntity
    {
        #region Fields

        /// <summary>
        /// One private backing field per mapped column, most of them EvetHayirInt. A new switch
        /// column needs both a field here and a DataField property below.
        /// </summary>
        private int _id;
        private string _adi;
        /// <summary>
        /// Holds a FrmTip enum value. TedaviTipi and TakipTipi are plain ints, so only the
        /// enum-typed columns get named members in code.
        /// </summary>
        private FrmTip _yenifrmtip;
        private AltFrmTip _yenialtfrmtip;
        private TedaviTuru _tedavituru;
        private int _tedavitipi;
        private int _takiptipi;
        private EvetHayirInt _muayenezorunlu;
        /// <summary>
        /// Holds 0 until assigned, because an int field has no null state.
        /// </summary>
        private int _defaulthizmetid;
        private EvetHayirInt _iptalflg;
        private EvetHayirInt _ameliyatsonrasikontrolyapilsin;
        private EvetHayirInt _maxmuayenekontrolu;
        private EvetHayirInt _taburcuoldugugunmuayenekontrolu;
        private EvetHayirInt _bagliformolmasin;
        private EvetHayirInt _anneuzerindengiris;
        private EvetHayirInt _bagliformundapaketameliyatolmali;
        private EvetHayirInt _farklidoktorsecebilsin;
        private EvetHayirInt _epekirizgirissekliformbagli;
        private EvetHayirInt _muayenegirislerindetaburcukontroluyapilmasin;
        private EvetHayirInt _icindepaketameliyatolabilir;
        private EvetHayirInt _bagliformolmali;
        private EvetHayirInt _doktorrandevuylacalisiyorsarandevudangirilsin;
        private EvetHayirInt _yatakhizmetuyumkontrolunuyap;
        private EvetHayirInt _kronikraporucheckkontrol;
        private EvetHayirInt _epikirizzorunludegil;
        private EvetHayirInt _OnlineProtokolAlmasin;

        #endregion //Fields


        #region Properties

        /// <summary>
        /// Marked with the Id attribute. Since an int cannot be null, [Required] lets an unassigned
        /// ID of 0 through.
        /// </summary>
        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                // Assigning the field first means the property already returns the new value when
                // RaisePropertyChange runs. The name string is a literal and must be edited by
                // hand if the property is renamed.
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        /// <summary>
        /// The column is YENI_FRM_TIP while the property is YeniFrmTip. The DataField text, not the
        /// property name, names the column.
        /// </summary>
        [DataField("YENI_FRM_TIP")]
        public FrmTip YeniFrmTip
        {
            get { return _yenifrmtip; }
            set
            {
                _yenifrmtip = value;
                RaisePropertyChange("YeniFrmTip", value);
            }
        }

        [DataField("YENI_ALT_FRM_TIP")]
        public AltFrmTip YeniAltFrmTip
        {
            get { return _yenialtfrmtip; }
            set
            {
                _yenialtfrmtip = value;
                RaisePropertyChange("YeniAltFrmTip", value);
            }
        }

        /// <summary>
        /// A C# enum property can hold numbers outside TedaviTuru's named members, so a stored
        /// value with no member still fits.
        /// </summary>
        [DataField("TEDAVI_TURU")]
        public TedaviTuru TedaviTuru
        {
            get { return _tedavituru; }
            set
            {
                _tedavituru = value;
                RaisePropertyChange("TedaviTuru", value);
            }
        }

        /// <summary>
        /// TedaviTipi and TakipTipi are raw ints with no enum, so this class expresses no valid
        /// range for them.
        /// </summary>
        [DataField("TEDAVI_TIPI")]
        public int TedaviTipi
        {
            get { return _tedavitipi; }
            set
            {
                _tedavitipi = value;
                RaisePropertyChange("TedaviTipi", value);
            }
        }

        [DataField("TAKIP_TIPI")]
        public int TakipTipi
        {
            get { return _takiptipi; }
            set
            {
                _takiptipi = value;
                RaisePropertyChange("TakipTipi", value);
            }
        }

        [DataField("MUAYENE_ZORUNLU")]
        public EvetHayirInt MuayeneZorunlu
        {
            get { return _muayenezorunlu; }
            set
            {
                _muayenezorunlu = value;
                RaisePropertyChange("MuayeneZorunlu", value);
            }
        }

        [DataField("DEFAULT_HIZMET_ID")]
        public int DefaultHizmetID
        {
            get { return _defaulthizmetid; }
            set
            {
                _defaulthizmetid = value;
                RaisePropertyChange("DefaultHizmetID", value);
            }
        }

        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set
            {
                _iptalflg = value;
                RaisePropertyChange("IptalFlg", value);
            }
        }

        /// <summary>
        /// From here on, each DataField text is the property name split into upper-case words
        /// joined by underscores. For example, AmeliyatSonrasiKontrolYapilsin maps to
        /// AMELIYAT_SONRASI_KONTROL_YAPILSIN.
        /// </summary>
        [DataField("AMELIYAT_SONRASI_KONTROL_YAPILSIN")]
        public EvetHayirInt AmeliyatSonrasiKontrolYapilsin
        {
            get { return _ameliyatsonrasikontrolyapilsin; }
            set
            {
                _ameliyatsonrasikontrolyapilsin = value;
                RaisePropertyChange("AmeliyatSonrasiKontrolYapilsin", value);
            }
        }

        [DataField("MAX_MUAYENE_KONTROLU")]
        public EvetHayirInt MaxMuayeneKontrolu
        {
            get { return _maxmuayenekontrolu; }
            set
            {
                _maxmuayenekontrolu = value;
                RaisePropertyChange("MaxMuayeneKontrolu", value);
            }
        }

        [DataField("TABURCU_OLDUGU_GUN_MUAYENE_KONTROLU")]
        public EvetHayirInt TaburcuOlduguGunMuayeneKontrolu
        {
            get { return _taburcuoldugugunmuayenekontrolu; }
            set
            {
                _taburcuoldugugunmuayenekontrolu = value;
                RaisePropertyChange("TaburcuOlduguGunMuayeneKontrolu", value);
            }
        }

        /// <summary>
        /// BagliFormOlmasin and BagliFormOlmali further down are separate columns. Nothing here
        /// keeps them from both being set, so every combination is stored as given.
        /// </summary>
        [DataField("BAGLI_FORM_OLMASIN")]
        public EvetHayirInt BagliFormOlmasin
        {
            get { return _bagliformolmasin; }
            set
            {
                _bagliformolmasin = value;
                RaisePropertyChange("BagliFormOlmasin", value);
            }
        }

        [DataField("ANNE_UZERINDEN_GIRIS")]
        public EvetHayirInt AnneUzerindenGiris
        {
            get { return _anneuzerindengiris; }
            set
            {
                _anneuzerindengiris = value;
                RaisePropertyChange("AnneUzerindenGiris", value);
            }
        }

        [DataField("BAGLI_FORMUNDA_PAKET_AMELIYAT_OLMALI")]
        public EvetHayirInt BagliFormundaPaketAmeliyatOlmali
        {
            get { return _bagliformundapaketameliyatolmali; }
            set
            {
                _bagliformundapaketameliyatolmali = value;
                RaisePropertyChange("BagliFormundaPaketAmeliyatOlmali", value);
            }
        }

        [DataField("FARKLI_DOKTOR_SECEBILSIN")]
        public EvetHayirInt FarkliDoktorSecebilsin
        {
            get { return _farklidoktorsecebilsin; }
            set
            {
                _farklidoktorsecebilsin = value;
                RaisePropertyChange("FarkliDoktorSecebilsin", value);
            }
        }

        /// <summary>
        /// This column is spelled EPEKIRIZ, while the EpikirizZorunluDegil column below is spelled
        /// EPIKIRIZ. Each DataField string must match its column exactly, so search for both forms.
        /// </summary>
        [DataField("EPEKIRIZ_GIRIS_SEKLI_FORM_BAGLI")]
        public EvetHayirInt EpekirizGirisSekliFormBagli
        {
            get { return _epekirizgirissekliformbagli; }
            set
            {
                _epekirizgirissekliformbagli = value;
                RaisePropertyChange("EpekirizGirisSekliFormBagli", value);
            }
        }

        [DataField("MUAYENE_GIRISLERINDE_TABURCU_KONTROLU_YAPILMASIN")]
        public EvetHayirInt MuayeneGirislerindeTaburcuKontroluYapilmasin
        {
            get { return _muayenegirislerindetaburcukontroluyapilmasin; }
            set
            {
                _muayenegirislerindetaburcukontroluyapilmasin = value;
                RaisePropertyChange("MuayeneGirislerindeTaburcuKontroluYapilmasin", value);
            }
        }

        /// <summary>
        /// IcindePaketAmeliyatOlabilir and BagliFormundaPaketAmeliyatOlmali are independent
        /// columns, and setting one does not touch the other.
        /// </summary>
        [DataField("ICINDE_PAKET_AMELIYAT_OLABILIR")]
        public EvetHayirInt IcindePaketAmeliyatOlabilir
        {
            get { return _icindepaketameliyatolabilir; }
            set
            {
                _icindepaketameliyatolabilir = value;
                RaisePropertyChange("IcindePaketAmeliyatOlabilir", value);
            }
        }

        [DataField("BAGLI_FORM_OLMALI")]
        public EvetHayirInt BagliFormOlmali
        {
            get { return _bagliformolmali; }
            set
            {
                _bagliformolmali = value;
                RaisePropertyChange("BagliFormOlmali", value);
            }
        }

        [DataField("DOKTOR_RANDEVUYLA_CALISIYORSA_RANDEVUDAN_GIRILSIN")]
        public EvetHayirInt DoktorRandevuylaCalisiyorsaRandevudanGirilsin
        {
            get { return _doktorrandevuylacalisiyorsarandevudangirilsin; }
            set
            {
                _doktorrandevuylacalisiyorsarandevudangirilsin = value;
                RaisePropertyChange("DoktorRandevuylaCalisiyorsaRandevudanGirilsin", value);
            }
        }

        [DataField("YATAK_HIZMET_UYUM_KONTROLUNU_YAP")]
        public EvetHayirInt YatakHizmetUyumKontrolunuYap
        {
            get { return _yatakhizmetuyumkontrolunuyap; }
            set
            {
                _yatakhizmetuyumkontrolunuyap = value;
                RaisePropertyChange("YatakHizmetUyumKontrolunuYap", value);
            }
        }

        /// <summary>
        /// An instance created in code starts with EvetHayirInt's zero value in every switch until
        /// each is assigned, since that is the default of any enum field.
        /// </summary>
        [DataField("KRONIK_RAPORU_CHECK_KONTROL")]
        public EvetHayirInt KronikRaporuCheckKontrol
        {
            get { return _kronikraporucheckkontrol; }
            set
            {
                _kronikraporucheckkontrol = value;
                RaisePropertyChange("KronikRaporuCheckKontrol", value);
            }
        }

        [DataField("EPIKIRIZ_ZORUNLU_DEGIL")]
        public EvetHayirInt EpikirizZorunluDegil
        {
            get { return _epikirizzorunludegil; }
            set
            {
                _epikirizzorunludegil = value;
                RaisePropertyChange("EpikirizZorunluDegil", value);
            }
        }

        /// <summary>
        /// The last of the switches. Its backing field is the only one with a capital letter after
        /// the underscore, so search by the property name rather than the field.
        /// </summary>
        [DataField("ONLINE_PROTOKOL_ALMASIN")]
        public EvetHayirInt OnlineProtokolAlmasin
        {
            get { return _OnlineProtokolAlmasin; }
            set
            {
                _OnlineProtokolAlmasin = value;
                RaisePropertyChange("OnlineProtokolAlmasin", value);
            }
        }

        #endregion //Properties
    }
}
