/*
 * Holds one HASTA_FORM_ITEM row as a plain data object. Each column has a private backing field
 * and a public property whose DataField (or Id) attribute names the column. Each setter stores the
 * value and then calls the inherited RaisePropertyChange with the property name and the new value.
 * No property is derived from another and no setter validates anything, so amounts, flags and
 * dates hold exactly what is assigned. The Required and Relation attributes only carry metadata
 * for the layers that read them, and the related objects at the end are auto-properties with no
 * column of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;


namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// DataTableName ties the class to the HASTA_FORM_ITEM table, and every DataField string below
    /// is a column of that table. Renaming a property leaves the mapping unchanged, but editing a
    /// DataField string changes which column it reads.
    /// </summary>
    [DataTableName("HASTA_FORM_ITEM")]
    public class HastaFormItem : BaseEntity
    {
        /// <summary>
        /// Backing fields keep the CLR defaults until set: 0 for int and decimal, null for string,
        /// DateTime.MinValue for DateTime, and the zero value for each enum type. An item that is
        /// created and never filled reports those values.
        /// </summary>
        private int _itemid; 
        private int _formid; 
        private FrmTip _frmtip;
        private DateTime _tarih; 
        private int _hizmetid; 
        private int _servisid; 
        private int _miktar; 
        private int _birimid; 
        private int _stokid; 
        private int _isteyendoktorid; 
        private int _isteyenservisid; 
        private int _uygulayandoktorid; 
        private decimal _tutar; 
        private decimal _kurumtutar; 
        private decimal _kurumindirim; 
        private decimal _kurum2tutar; 
        private decimal _kurum2indirim; 
        private decimal _hastatutar; 
        private decimal _hastaindirim; 
        private decimal _hastaektutar; 
        /// <summary>
        /// Two different flag enums are used here. _hizmetverildi and _reuse are EvetHayirInt,
        /// while _iptalflg, _odemeyapildi and the other flag fields are EvetHayir, and the two
        /// types are not interchangeable without a cast.
        /// </summary>
        private EvetHayirInt _hizmetverildi; 
        private DateTime _islemtarihi; 
        private EvetHayir _iptalflg; 
        private int _kurumfaturaid; 
        private int _hastafaturaid; 
        private EvetHayir _odemeyapildi; 
        private int _odemeno; 
        private string _username; 
        private DateTime _updatetarih; 
        private string _iptalusername; 
        private DateTime _iptaltar; 
        private int _sirano; 
        private string _girisform; 
        private DateTime _onaytarih; 
        private int _disyapisi; 
        private string _aciklama; 
        private DateTime _gsstarih; 
        private string _gssaciklama; 
        private int _gssdurum; 
        private string _paketkod; 
        private string _paketadi; 
        private decimal _gsstutar; 
        private string _ameliyatform; 
        private EvetHayir _paketuygulandi; 
        private int _randevuid; 
        private int _riskfaktoru; 
        private DateTime _odemekapattarih; 
        private int _iskontotalepid; 
        private EvetHayir _siradancikti; 
        private EvetHayir _medulayagonder; 
        private int _anesteziid; 
        private int _tupid; 
        private DateTime _siradancikmatarihi; 
        private EvetHayir _monitordancikart; 
        private DateTime _insertdatetime; 
        private int _gssislemdurum; 
        private string _insertpc; 
        private int _gssmiktar; 
        private int _kesitipid; 
        private string _updateusername; 
        private string _ozelform; 
        private int _cekimfisid; 
        private string _gssislemsirano; 
        private DateTime _randevutarih; 
        private int _kurum2faturaid; 
        private int _gssozeldurum;
        private int _istemnedeniid;
        private int _orderid;
        private decimal _hasta2tutar; 
        private int _hasta2tutaronay; 
        private int _kanid; 
        private EvetHayirInt _reuse; 
        private int _sagsol; 
        private string _satinalmatarihi; 
        private string _accessionno;

        /// <summary>
        /// Required from DataAnnotations rejects only null, or empty and whitespace strings. On
        /// int, decimal, DateTime and enum members like this one, a never-assigned default value
        /// still passes.
        /// </summary>
        [Required]
        [Id("ITEM_ID")]
        public int ItemID
        {
            get { return _itemid; }
            // Each setter assigns first and then raises the change with a string literal of the
            // property name. There is no equality check, so assigning the same value raises again,
            // and the literal must be updated by hand if the property is renamed.
            set { _itemid = value; RaisePropertyChange("ItemID", value); }
        }

        /// <summary>
        /// FormID is one of the two columns, with ITEM_ID, that the AmeliyatFormAmeliyat relation
        /// below is declared on.
        /// </summary>
        [DataField("FORM_ID")]
        [Required]
        public int FormID
        {
            get { return _formid; }
            set { _formid = value; RaisePropertyChange("FormID", value); }
        }

        /// <summary>
        /// An enum property can hold numbers that have no named member, so code that switches on
        /// FrmTip should not assume only the declared values arrive.
        /// </summary>
        [DataField("FRM_TIP")]
        [Required]
        public FrmTip FrmTip
        {
            get { return _frmtip; }
            set { _frmtip = value; RaisePropertyChange("FrmTip", value); }
        }

        [Required]
        [DataField("TARIH")]
        public DateTime Tarih
        {
            get { return _tarih; }
            set { _tarih = value; RaisePropertyChange("Tarih", value); }
        }

        /// <summary>
        /// HizmetID is also the column named by both the Hizmet relation and the HizmetPaketleri
        /// list below, so both relations depend on this value.
        /// </summary>
        [DataField("HIZMET_ID")]
        [Required]
        public int HizmetID
        {
            get { return _hizmetid; }
            set { _hizmetid = value; RaisePropertyChange("HizmetID", value); }
        }

        [DataField("SERVIS_ID")]
        [Required]
        public int ServisID
        {
            get { return _servisid; }
            set { _servisid = value; RaisePropertyChange("ServisID", value); }
        }

        /// <summary>
        /// Miktar is an int, so fractional quantities cannot be represented, and its sign is not
        /// checked here.
        /// </summary>
        [DataField("MIKTAR")]
        [Required]
        public int Miktar
        {
            get { return _miktar; }
            set { _miktar = value; RaisePropertyChange("Miktar", value); }
        }

        [DataField("BIRIM_ID")]
        public int BirimID
        {
            get { return _birimid; }
            set { _birimid = value; RaisePropertyChange("BirimID", value); }
        }

        [DataField("STOK_ID")]
        public int StokID
        {
            get { return _stokid; }
            set { _stokid = value; RaisePropertyChange("StokID", value); }
        }

        /// <summary>
        /// IsteyenDoktorID and UygulayanDoktorID each back their own Personel relation below,
        /// IsteyenDoktoru and UygulayanDoktoru, through their column names.
        /// </summary>
        [DataField("ISTEYEN_DOKTOR_ID")]
        [Required]
        public int IsteyenDoktorID
        {
            get { return _isteyendoktorid; }
            set { _isteyendoktorid = value; RaisePropertyChange("IsteyenDoktorID", value); }
        }

        [DataField("ISTEYEN_SERVIS_ID")]
        public int IsteyenServisID
        {
            get { return _isteyenservisid; }
            set { _isteyenservisid = value; RaisePropertyChange("IsteyenServisID", value); }
        }

        [DataField("UYGULAYAN_DOKTOR_ID")]
        [Required]
        public int UygulayanDoktorID
        {
            get { return _uygulayandoktorid; }
            set { _uygulayandoktorid = value; RaisePropertyChange("UygulayanDoktorID", value); }
        }

        /// <summary>
        /// The amount members are independent decimals. No setter derives one from another or
        /// checks that KurumTutar, Kurum2Tutar, HastaTutar and the related members add up to Tutar,
        /// so any such split is the caller's to compute.
        /// </summary>
        [DataField("TUTAR")]
        [Required]
        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; RaisePropertyChange("Tutar", value); }
        }

        [DataField("KURUM_TUTAR")]
        [Required]
        public decimal KurumTutar
        {
            get { return _kurumtutar; }
            set { _kurumtutar = value; RaisePropertyChange("KurumTutar", value); }
        }

        /// <summary>
        /// KurumIndirim is not Required, unlike KurumTutar, but for a decimal this changes no
        /// stored value, since an unset member is 0 either way.
        /// </summary>
        [DataField("KURUM_INDIRIM")]
        public decimal KurumIndirim
        {
            get { return _kurumindirim; }
            set { _kurumindirim = value; RaisePropertyChange("KurumIndirim", value); }
        }

        [DataField("KURUM2_TUTAR")]
        public decimal Kurum2Tutar
        {
            get { return _kurum2tutar; }
            set { _kurum2tutar = value; RaisePropertyChange("Kurum2Tutar", value); }
        }

        [DataField("KURUM2_INDIRIM")]
        public decimal Kurum2Indirim
        {
            get { return _kurum2indirim; }
            set { _kurum2indirim = value; RaisePropertyChange("Kurum2Indirim", value); }
        }

        [DataField("HASTA_TUTAR")]
        [Required]
        public decimal HastaTutar
        {
            get { return _hastatutar; }
            set { _hastatutar = value; RaisePropertyChange("HastaTutar", value); }
        }

        [DataField("HASTA_INDIRIM")]
        public decimal HastaIndirim
        {
            get { return _hastaindirim; }
            set { _hastaindirim = value; RaisePropertyChange("HastaIndirim", value); }
        }

        [DataField("HASTA_EK_TUTAR")]
        [Required]
        public decimal HastaEkTutar
        {
            get { return _hastaektutar; }
            set { _hastaektutar = value; RaisePropertyChange("HastaEkTutar", value); }
        }

        /// <summary>
        /// HizmetVerildi is the only Required member of type EvetHayirInt; Reuse, the other one, is
        /// optional.
        /// </summary>
        [DataField("HIZMET_VERILDI")]
        [Required]
        public EvetHayirInt HizmetVerildi
        {
            get { return _hizmetverildi; }
            set { _hizmetverildi = value; RaisePropertyChange("HizmetVerildi", value); }
        }

        [DataField("ISLEM_TARIHI")]
        public DateTime IslemTarihi
        {
            get { return _islemtarihi; }
            set { _islemtarihi = value; RaisePropertyChange("IslemTarihi", value); }
        }

        /// <summary>
        /// IptalFlg is set independently of IptalUserName and IptalTar. Nothing here fills those
        /// two when the flag changes, so callers set all three together.
        /// </summary>
        [DataField("IPTAL_FLG")]
        [Required]
        public EvetHayir IptalFlg
        {
            get { return _iptalflg; }
            set { _iptalflg = value; RaisePropertyChange("IptalFlg", value); }
        }

        /// <summary>
        /// KurumFaturaID is Required while HastaFaturaID and Kurum2FaturaID are not, but as ints
        /// all three read 0 until assigned.
        /// </summary>
        [DataField("KURUM_FATURA_ID")]
        [Required]
        public int KurumFaturaID
        {
            get { return _kurumfaturaid; }
            set { _kurumfaturaid = value; RaisePropertyChange("KurumFaturaID", value); }
        }

        [DataField("HASTA_FATURA_ID")]
        public int HastaFaturaID
        {
            get { return _hastafaturaid; }
            set { _hastafaturaid = value; RaisePropertyChange("HastaFaturaID", value); }
        }

        [DataField("ODEME_YAPILDI")]
        [Required]
        public EvetHayir OdemeYapildi
        {
            get { return _odemeyapildi; }
            set { _odemeyapildi = value; RaisePropertyChange("OdemeYapildi", value); }
        }

        [DataField("ODEME_NO")]
        [Required]
        public int OdemeNo
        {
            get { return _odemeno; }
            set { _odemeno = value; RaisePropertyChange("OdemeNo", value); }
        }

        /// <summary>
        /// UserName, UpdateUsername, IptalUserName and InsertPc are strings that stay null until
        /// assigned; nothing in this class fills them from the current user or machine.
        /// </summary>
        [DataField("USER_NAME")]
        public string UserName
        {
            get { return _username; }
            set { _username = value; RaisePropertyChange("UserName", value); }
        }

        /// <summary>
        /// UpdateTarih and InsertDatetime are not stamped automatically; they read
        /// DateTime.MinValue unless a caller or the data layer assigns them.
        /// </summary>
        [DataField("UPDATE_TARIH")]
        public DateTime UpdateTarih
        {
            get { return _updatetarih; }
            set { _updatetarih = value; RaisePropertyChange("UpdateTarih", value); }
        }

        [DataField("IPTAL_USER_NAME")]
        public string IptalUserName
        {
            get { return _iptalusername; }
            set { _iptalusername = value; RaisePropertyChange("IptalUserName", value); }
        }

        [DataField("IPTAL_TAR")]
        public DateTime IptalTar
        {
            get { return _iptaltar; }
            set { _iptaltar = value; RaisePropertyChange("IptalTar", value); }
        }

        [DataField("SIRANO")]
        public int Sirano
        {
            get { return _sirano; }
            set { _sirano = value; RaisePropertyChange("Sirano", value); }
        }

        [DataField("GIRIS_FORM")]
        public string GirisForm
        {
            get { return _girisform; }
            set { _girisform = value; RaisePropertyChange("GirisForm", value); }
        }

        [DataField("ONAY_TARIH")]
        public DateTime OnayTarih
        {
            get { return _onaytarih; }
            set { _onaytarih = value; RaisePropertyChange("OnayTarih", value); }
        }

        [DataField("DIS_YAPISI")]
        public int DisYapisi
        {
            get { return _disyapisi; }
            set { _disyapisi = value; RaisePropertyChange("DisYapisi", value); }
        }

        [DataField("ACIKLAMA")]
        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; RaisePropertyChange("Aciklama", value); }
        }

        /// <summary>
        /// GssTarih, GssDurum, GssTutar and the other Gss members are plain stored values. Of the
        /// Gss ints, only GssOzelDurum and GssIslemDurum also serve as relation columns below.
        /// </summary>
        [DataField("GSS_TARIH")]
        public DateTime GssTarih
        {
            get { return _gsstarih; }
            set { _gsstarih = value; RaisePropertyChange("GssTarih", value); }
        }

        [DataField("GSS_ACIKLAMA")]
        public string GssAciklama
        {
            get { return _gssaciklama; }
            set { _gssaciklama = value; RaisePropertyChange("GssAciklama", value); }
        }

        [DataField("GSS_DURUM")]
        public int GssDurum
        {
            get { return _gssdurum; }
            set { _gssdurum = value; RaisePropertyChange("GssDurum", value); }
        }

        [DataField("PAKET_KOD")]
        public string PaketKod
        {
            get { return _paketkod; }
            set { _paketkod = value; RaisePropertyChange("PaketKod", value); }
        }

        [DataField("PAKET_ADI")]
        public string PaketAdi
        {
            get { return _paketadi; }
            set { _paketadi = value; RaisePropertyChange("PaketAdi", value); }
        }

        [DataField("GSS_TUTAR")]
        public decimal GssTutar
        {
            get { return _gsstutar; }
            set { _gsstutar = value; RaisePropertyChange("GssTutar", value); }
        }

        [DataField("AMELIYATFORM")]
        public string Ameliyatform
        {
            get { return _ameliyatform; }
            set { _ameliyatform = value; RaisePropertyChange("Ameliyatform", value); }
        }

        [DataField("PAKET_UYGULANDI")]
        public EvetHayir PaketUygulandi
        {
            get { return _paketuygulandi; }
            set { _paketuygulandi = value; RaisePropertyChange("PaketUygulandi", value); }
        }

        /// <summary>
        /// RandevuID and RandevuTarih are stored separately, and setting one does not update the
        /// other.
        /// </summary>
        [DataField("RANDEVU_ID")]
        public int RandevuID
        {
            get { return _randevuid; }
            set { _randevuid = value; RaisePropertyChange("RandevuID", value); }
        }

        [DataField("RISK_FAKTORU")]
        public int RiskFaktoru
        {
            get { return _riskfaktoru; }
            set { _riskfaktoru = value; RaisePropertyChange("RiskFaktoru", value); }
        }

        [DataField("ODEME_KAPAT_TARIH")]
        public DateTime OdemeKapatTarih
        {
            get { return _odemekapattarih; }
            set { _odemekapattarih = value; RaisePropertyChange("OdemeKapatTarih", value); }
        }

        [DataField("ISKONTO_TALEP_ID")]
        public int IskontoTalepID
        {
            get { return _iskontotalepid; }
            set { _iskontotalepid = value; RaisePropertyChange("IskontoTalepID", value); }
        }

        [DataField("SIRADAN_CIKTI")]
        public EvetHayir SiradanCikti
        {
            get { return _siradancikti; }
            set { _siradancikti = value; RaisePropertyChange("SiradanCikti", value); }
        }

        [DataField("MEDULAYA_GONDER")]
        public EvetHayir MedulayaGonder
        {
            get { return _medulayagonder; }
            set { _medulayagonder = value; RaisePropertyChange("MedulayaGonder", value); }
        }

        [DataField("ANESTEZI_ID")]
        public int AnesteziID
        {
            get { return _anesteziid; }
            set { _anesteziid = value; RaisePropertyChange("AnesteziID", value); }
        }

        [DataField("TUP_ID")]
        public int TupID
        {
            get { return _tupid; }
            set { _tupid = value; RaisePropertyChange("TupID", value); }
        }

        [DataField("SIRADAN_CIKMA_TARIHI")]
        public DateTime SiradanCikmaTarihi
        {
            get { return _siradancikmatarihi; }
            set { _siradancikmatarihi = value; RaisePropertyChange("SiradanCikmaTarihi", value); }
        }

        [DataField("MONITORDAN_CIKART")]
        public EvetHayir MonitordanCikart
        {
            get { return _monitordancikart; }
            set { _monitordancikart = value; RaisePropertyChange("MonitordanCikart", value); }
        }

        [DataField("INSERT_DATETIME")]
        public DateTime InsertDatetime
        {
            get { return _insertdatetime; }
            set { _insertdatetime = value; RaisePropertyChange("InsertDatetime", value); }
        }

        /// <summary>
        /// GssIslemDurum is the column named by the HastaFormItemIslemDurum relation, so its int
        /// value is what that relation keys on.
        /// </summary>
        [DataField("GSS_ISLEMDURUM")]
        public int GssIslemDurum
        {
            get { return _gssislemdurum; }
            set { _gssislemdurum = value; RaisePropertyChange("GssIslemDurum", value); }
        }

        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set { _insertpc = value; RaisePropertyChange("InsertPc", value); }
        }

        [DataField("GSS_MIKTAR")]
        public int GssMiktar
        {
            get { return _gssmiktar; }
            set { _gssmiktar = value; RaisePropertyChange("GssMiktar", value); }
        }

        [DataField("KESI_TIP_ID")]
        public int KesiTipID
        {
            get { return _kesitipid; }
            set { _kesitipid = value; RaisePropertyChange("KesiTipID", value); }
        }

        [DataField("UPDATE_USERNAME")]
        public string UpdateUsername
        {
            get { return _updateusername; }
            set { _updateusername = value; RaisePropertyChange("UpdateUsername", value); }
        }

        [DataField("OZEL_FORM")]
        public string OzelForm
        {
            get { return _ozelform; }
            set { _ozelform = value; RaisePropertyChange("OzelForm", value); }
        }

        [DataField("CEKIM_FIS_ID")]
        public int CekimFisID
        {
            get { return _cekimfisid; }
            set { _cekimfisid = value; RaisePropertyChange("CekimFisID", value); }
        }

        /// <summary>
        /// GssIslemSiraNo is a string, unlike the int Sirano, so no numeric ordering or parsing
        /// applies to it here.
        /// </summary>
        [DataField("GSS_ISLEM_SIRA_NO")]
        public string GssIslemSiraNo
        {
            get { return _gssislemsirano; }
            set { _gssislemsirano = value; RaisePropertyChange("GssIslemSiraNo", value); }
        }

        [DataField("RANDEVU_TARIH")]
        public DateTime RandevuTarih
        {
            get { return _randevutarih; }
            set { _randevutarih = value; RaisePropertyChange("RandevuTarih", value); }
        }

        [DataField("KURUM2_FATURA_ID")]
        public int Kurum2FaturaID
        {
            get { return _kurum2faturaid; }
            set { _kurum2faturaid = value; RaisePropertyChange("Kurum2FaturaID", value); }
        }

        /// <summary>
        /// GssOzelDurum is the column named by the HastaFormItemMedulaOzelDurum relation, so its
        /// int value is what that relation keys on.
        /// </summary>
        [DataField("GSS_OZELDURUM")]
        public int GssOzelDurum
        {
            get { return _gssozeldurum; }
            set { _gssozeldurum = value; RaisePropertyChange("GssOzelDurum", value); }
        }

        [DataField("ISTEM_NEDENI_ID")]
        public int IstemNedeniID
        {
            get { return _istemnedeniid; }
            set { _istemnedeniid = value; RaisePropertyChange("IstemNedeniID", value); }
        }

        [DataField("ORDER_ID")]
        public int OrderID
        {
            get { return _orderid; }
            set { _orderid = value; RaisePropertyChange("OrderID", value); }
        }

        /// <summary>
        /// Hasta2Tutar is a separate decimal from HastaTutar, and neither setter reads or adjusts
        /// the other.
        /// </summary>
        [DataField("HASTA2_TUTAR")]
        public decimal Hasta2Tutar
        {
            get { return _hasta2tutar; }
            set { _hasta2tutar = value; RaisePropertyChange("Hasta2Tutar", value); }
        }

        /// <summary>
        /// Hasta2TutarOnay is a plain int rather than one of the flag enums, so any integer can be
        /// stored in it.
        /// </summary>
        [DataField("HASTA2_TUTAR_ONAY")]
        public int Hasta2TutarOnay
        {
            get { return _hasta2tutaronay; }
            set { _hasta2tutaronay = value; RaisePropertyChange("Hasta2TutarOnay", value); }
        }

        [DataField("KAN_ID")]
        public int KanID
        {
            get { return _kanid; }
            set { _kanid = value; RaisePropertyChange("KanID", value); }
        }

        [DataField("REUSE")]
        public EvetHayirInt Reuse
        {
            get { return _reuse; }
            set { _reuse = value; RaisePropertyChange("Reuse", value); }
        }

        [DataField("SAG_SOL")]
        public int SagSol
        {
            get { return _sagsol; }
            set { _sagsol = value; RaisePropertyChange("SagSol", value); }
        }

        /// <summary>
        /// SatinalmaTarihi keeps whatever text is assigned, unlike the DateTime members. Comparing
        /// or sorting it as a date needs parsing by the caller.
        /// </summary>
        [DataField("SATINALMA_TARIHI")]
        public string SatinalmaTarihi
        {
            get { return _satinalmatarihi; }
            set { _satinalmatarihi = value; RaisePropertyChange("SatinalmaTarihi", value); }
        }

        [DataField("ACCESSION_NO")]
        public string AccessionNo
        {
            get { return _accessionno; }
            set { _accessionno = value; RaisePropertyChange("AccessionNo", value); }
        }

        #region "Relational Properties"

        /// <summary>
        /// Relation properties are auto-properties with no DataField and no RaisePropertyChange
        /// call, so assigning them raises no change notification and they are not column mappings.
        /// Being reference types, they stay null until something assigns them.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "HIZMET_ID")]
        public Hizmet Hizmet
        { get; set; }

        /// <summary>
        /// Two BelongsToOne relations point at Personel through different columns, so each of the
        /// two ids resolves to its own Personel object.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "ISTEYEN_DOKTOR_ID")]
        public Personel IsteyenDoktoru
        { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "UYGULAYAN_DOKTOR_ID")]
        public Personel UygulayanDoktoru
        { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "GSS_OZELDURUM")]
        public HastaFormItemMedulaOzelDurum HastaFormItemMedulaOzelDurum
        { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "GSS_ISLEMDURUM")]
        public HastaFormItemIslemDurum HastaFormItemIslemDurum
        { get; set; }

        /// <summary>
        /// This relation names two columns on each side as comma-separated lists. FORM_ID and
        /// ITEM_ID are both mapped on this class, while AML_ITEM_ID is not a column here.
        /// </summary>
        [Relation(RelationType.HasOne, RelatedColumns = "FORM_ID,ITEM_ID", RelationColumns = "FORM_ID,AML_ITEM_ID")]
        public AmeliyatFormAmeliyat AmeliyatFormAmeliyat
        { get; set; }

        /// <summary>
        /// HasMany yields a List that is null rather than empty until assigned, so code iterating
        /// HizmetPaketleri must handle null.
        /// </summary>
        [Relation(RelationType.HasMany, RelatedColumns = "HIZMET_ID", RelationColumns = "HIZMET_ID")]
        public List<HizmetPaket> HizmetPaketleri
        { get; set; }
        #endregion

    }
}
