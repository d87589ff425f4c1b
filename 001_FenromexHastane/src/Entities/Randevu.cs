/*
 * Maps rows of the RANDEVU table onto an object keyed by RandevuId, which is the column
 * RANDEVU_ID. Setters store and report a value through RaisePropertyChange only when it differs
 * from the current one. The columns fall into prefix groups: an Iptal group, a YeniDogan group,
 * Web strings, Insert audit fields and an Mhrs group, alongside plain ids and dates. Nothing in
 * the class enforces links between fields of a group, and each property is set and reported alone.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.DBLayer.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;
    
    [DataTableName("RANDEVU")]
    public class Randevu: BaseEntity
    {
        /// <summary>
        /// Unset int fields read 0 and unset DateTime fields read DateTime.MinValue. From this
        /// class alone, code reading IptalTarih or CekinTarihi can't tell a missing date from that
        /// value.
        /// </summary>
        private int _randevuid;		
        private DateTime _tarih;		
        private int _birimid;		
        private int _servisid;		
        private int _sure;		
        private string _randevutip;		
        private int _hastaid;		
        private int _hizmetid;		
        private int _formid;		
        private int _formitemid;		
        private string _birimtip;		
        private string _iptalflg;		
        private DateTime _iptaltarih;		
        private string _iptaluser;		
        private string _aciklama;		
        private int _sirano;		
        private int _kurumid;		
        private int _sozlesmeid;		
        private int _kabulsekliid;		
        private string _yenidogan;		
        private DateTime _yenidogandogumtarihi;		
        private int _yenidogansirano;		
        private string _insertusername;		
        private string _insertpc;		
        private DateTime _inserttime;		
        private DateTime _cekintarihi;		
        private string _kayitsekli;		
        private string _basvurusekli;		
        private string _webtcno;		
        private string _webtelefon;		
        private int _islemdoktorid;		
        private string _yenidogancinsiyet;		
        private string _mhrsadisoyadi;		
        private int _mhrssure;		
        private string _mhrsrandevuno;		

        [Id("RANDEVU_ID")]
        [Required]
        public int RandevuId
        { 
            get { return _randevuid;}
            // On a new object, setting RandevuId to 0 raises nothing, since 0 is already stored.
            // Setting 5 stores and reports 5, and setting 5 again does nothing.
            set { if (_randevuid != value) { _randevuid = value; RaisePropertyChange("RandevuId", value); } }
        }


        [Required]
        [DataField("TARIH")]
        
        public DateTime Tarih
        { 
            get { return _tarih;}
            // Required on this DateTime always passes, because an unset Tarih is
            // DateTime.MinValue, not null.
            set { if (_tarih != value) { _tarih = value; RaisePropertyChange("Tarih", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [DataField("BIRIM_ID")]
        
        [Required]
        public int BirimId
        { 
            get { return _birimid;}
            set { if (_birimid != value) { _birimid = value; RaisePropertyChange("BirimId", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [DataField("SERVIS_ID")]
        
        [Required]
        public int ServisId
        { 
            get { return _servisid;}
            set { if (_servisid != value) { _servisid = value; RaisePropertyChange("ServisId", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [Required]
        [DataField("SURE")]
        
        public int Sure
        { 
            get { return _sure;}
            // Sure is a plain int with no unit or range check here. Zero and negative values are
            // stored as given.
            set { if (_sure != value) { _sure = value; RaisePropertyChange("Sure", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 30
        /// </summary>
        [DataField("RANDEVU_TIP")]
        
        [Required]
        public string RandevuTip
        { 
            get { return _randevutip;}
            // RandevuTip is the only required string in this class. Required rejects null, empty
            // and whitespace-only text, but this class does not check the length of 30 given in
            // the summary.
            set { if (_randevutip != value) { _randevutip = value; RaisePropertyChange("RandevuTip", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("HASTA_ID")]
        
        public int HastaId
        { 
            get { return _hastaid;}
            // HastaId, HizmetId, FormId and FormItemId carry no Relation attribute, unlike
            // Teshisler in EreceteGozlukTani. They hold only the id number.
            set { if (_hastaid != value) { _hastaid = value; RaisePropertyChange("HastaId", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("HIZMET_ID")]
        
        public int HizmetId
        { 
            get { return _hizmetid;}
            set { if (_hizmetid != value) { _hizmetid = value; RaisePropertyChange("HizmetId", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("FORM_ID")]
        
        public int FormId
        { 
            get { return _formid;}
            set { if (_formid != value) { _formid = value; RaisePropertyChange("FormId", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("FORM_ITEM_ID")]
        
        public int FormItemId
        { 
            get { return _formitemid;}
            set { if (_formitemid != value) { _formitemid = value; RaisePropertyChange("FormItemId", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 1
        /// </summary>
        [DataField("BIRIM_TIP")]
        
        public string BirimTip
        { 
            get { return _birimtip;}
            set { if (_birimtip != value) { _birimtip = value; RaisePropertyChange("BirimTip", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 1
        /// </summary>
        [DataField("IPTAL_FLG")]
        
        public string IptalFlg
        { 
            get { return _iptalflg;}
            // IptalFlg is a one-character string, not a bool. String != compares contents
            // ordinally, so "A" and "a" count as different values.
            set { if (_iptalflg != value) { _iptalflg = value; RaisePropertyChange("IptalFlg", value); } }
        }


        [DataField("IPTAL_TARIH")]
        
        public DateTime IptalTarih
        { 
            get { return _iptaltarih;}
            // IptalFlg, IptalTarih and IptalUser have separate setters. Setting one fills neither
            // of the others.
            set { if (_iptaltarih != value) { _iptaltarih = value; RaisePropertyChange("IptalTarih", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 20
        /// </summary>
        [DataField("IPTAL_USER")]
        
        public string IptalUser
        { 
            get { return _iptaluser;}
            set { if (_iptaluser != value) { _iptaluser = value; RaisePropertyChange("IptalUser", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 255
        /// </summary>
        [DataField("ACIKLAMA")]
        
        public string Aciklama
        { 
            get { return _aciklama;}
            set { if (_aciklama != value) { _aciklama = value; RaisePropertyChange("Aciklama", value); } }
        }


        [DataField("SIRANO")]
        
        public int Sirano
        { 
            get { return _sirano;}
            // Sirano has neither a length summary nor Required. Like the other ints, it defaults
            // to 0.
            set { if (_sirano != value) { _sirano = value; RaisePropertyChange("Sirano", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [DataField("KURUM_ID")]
        
        public int KurumId
        { 
            get { return _kurumid;}
            set { if (_kurumid != value) { _kurumid = value; RaisePropertyChange("KurumId", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [DataField("SOZLESME_ID")]
        
        public int SozlesmeId
        { 
            get { return _sozlesmeid;}
            set { if (_sozlesmeid != value) { _sozlesmeid = value; RaisePropertyChange("SozlesmeId", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [DataField("KABUL_SEKLI_ID")]
        
        public int KabulSekliId
        { 
            get { return _kabulsekliid;}
            set { if (_kabulsekliid != value) { _kabulsekliid = value; RaisePropertyChange("KabulSekliId", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 1
        /// </summary>
        [DataField("YENI_DOGAN")]
        
        public string YeniDogan
        { 
            get { return _yenidogan;}
            // The YeniDogan properties are stored independently. The class neither clears nor
            // requires YeniDoganDogumTarihi, YeniDoganSirano or YeniDoganCinsiyet when YeniDogan
            // changes.
            set { if (_yenidogan != value) { _yenidogan = value; RaisePropertyChange("YeniDogan", value); } }
        }


        [DataField("YENI_DOGAN_DOGUM_TARIHI")]
        
        public DateTime YeniDoganDogumTarihi
        { 
            get { return _yenidogandogumtarihi;}
            set { if (_yenidogandogumtarihi != value) { _yenidogandogumtarihi = value; RaisePropertyChange("YeniDoganDogumTarihi", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("YENI_DOGAN_SIRANO")]
        
        public int YeniDoganSirano
        { 
            get { return _yenidogansirano;}
            set { if (_yenidogansirano != value) { _yenidogansirano = value; RaisePropertyChange("YeniDoganSirano", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 20
        /// </summary>
        [DataField("INSERT_USERNAME")]
        
        public string InsertUsername
        { 
            get { return _insertusername;}
            // InsertUsername, InsertPc and InsertTime hold only what callers assign. No setter
            // here fills InsertTime from the clock.
            set { if (_insertusername != value) { _insertusername = value; RaisePropertyChange("InsertUsername", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 255
        /// </summary>
        [DataField("INSERT_PC")]
        
        public string InsertPc
        { 
            get { return _insertpc;}
            set { if (_insertpc != value) { _insertpc = value; RaisePropertyChange("InsertPc", value); } }
        }


        [DataField("INSERT_TIME")]
        
        public DateTime InsertTime
        { 
            get { return _inserttime;}
            set { if (_inserttime != value) { _inserttime = value; RaisePropertyChange("InsertTime", value); } }
        }


        [DataField("CEKIN_TARIHI")]
        
        public DateTime CekinTarihi
        { 
            get { return _cekintarihi;}
            // CekinTarihi follows the same DateTime rule: ticks are compared and Kind is ignored.
            // A Local and a Utc value with equal ticks therefore count as the same.
            set { if (_cekintarihi != value) { _cekintarihi = value; RaisePropertyChange("CekinTarihi", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 1
        /// </summary>
        [DataField("KAYIT_SEKLI")]
        
        public string KayitSekli
        { 
            get { return _kayitsekli;}
            set { if (_kayitsekli != value) { _kayitsekli = value; RaisePropertyChange("KayitSekli", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 2
        /// </summary>
        [DataField("BASVURU_SEKLI")]
        
        public string BasvuruSekli
        { 
            get { return _basvurusekli;}
            // BasvuruSekli allows two characters in its summary, where KayitSekli allows one. This
            // class checks neither length.
            set { if (_basvurusekli != value) { _basvurusekli = value; RaisePropertyChange("BasvuruSekli", value); } }
        }


        [DataField("WEB_TC_NO")]
        
        public string WebTcNo
        { 
            get { return _webtcno;}
            // WebTcNo and WebTelefon have no length summary and are kept as raw strings. Leading
            // zeros and spacing are stored exactly as assigned.
            set { if (_webtcno != value) { _webtcno = value; RaisePropertyChange("WebTcNo", value); } }
        }


        [DataField("WEB_TELEFON")]
        
        public string WebTelefon
        { 
            get { return _webtelefon;}
            set { if (_webtelefon != value) { _webtelefon = value; RaisePropertyChange("WebTelefon", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("ISLEM_DOKTOR_ID")]
        
        public int IslemDoktorId
        { 
            get { return _islemdoktorid;}
            // IslemDoktorId stands apart from the other ids here. Nothing copies it from another
            // field or copies it into one.
            set { if (_islemdoktorid != value) { _islemdoktorid = value; RaisePropertyChange("IslemDoktorId", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 1
        /// </summary>
        [DataField("YENI_DOGAN_CINSIYET")]
        
        public string YeniDoganCinsiyet
        { 
            get { return _yenidogancinsiyet;}
            set { if (_yenidogancinsiyet != value) { _yenidogancinsiyet = value; RaisePropertyChange("YeniDoganCinsiyet", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [DataField("MHRS_ADI_SOYADI")]
        
        public string MhrsAdiSoyadi
        { 
            get { return _mhrsadisoyadi;}
            // The 50-character limit in the summary is not enforced here. Longer text is stored
            // and reported as given.
            set { if (_mhrsadisoyadi != value) { _mhrsadisoyadi = value; RaisePropertyChange("MhrsAdiSoyadi", value); } }
        }


        /// <summary>
        /// Numeric max length = 22
        /// </summary>
        [DataField("MHRS_SURE")]
        
        public int MhrsSure
        { 
            get { return _mhrssure;}
            // MhrsSure is a separate int from Sure. Setting one leaves the other unchanged.
            set { if (_mhrssure != value) { _mhrssure = value; RaisePropertyChange("MhrsSure", value); } }
        }


        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [DataField("MHRS_RANDEVU_NO")]
        
        public string MhrsRandevuNo
        { 
            get { return _mhrsrandevuno;}
            // MhrsRandevuNo is kept as a string, not an int. Values with leading zeros or letters
            // stay as assigned.
            set { if (_mhrsrandevuno != value) { _mhrsrandevuno = value; RaisePropertyChange("MhrsRandevuNo", value); } }
        }

    }
}
