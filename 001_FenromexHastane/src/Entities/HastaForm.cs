/*
 * Maps one row of the HASTA_FORM table onto a BaseEntity subclass: attributes from
 * Fenromex.DBLayer.Attributes bind each property to a column by name, mark FORM_ID as the Id, and
 * describe links to other entities through column names. Every scalar property keeps its value in
 * a private backing field and reports an assignment by calling RaisePropertyChange with the
 * property name and the new value. The relation properties at the end are plain auto-properties,
 * so assigning them makes no such call. Each BelongsToOne relation names a column that this class
 * also maps with DataField, while HasMany and HasOne relations name FORM_ID or POL_FORM_ID.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;


namespace Fenromex.Hastane.Entities
{

    /// <summary>
    /// [Required] appears only on FormID, FrmTip, HastaID, Tarih, KurumID and SozlesmeID. These are
    /// all non-nullable value types, and RequiredAttribute only rejects null, so a default such as
    /// 0 or DateTime.MinValue still passes validation.
    /// </summary>
    [DataTableName("HASTA_FORM")]
    public class HastaForm : BaseEntity
    {

        /// <summary>
        /// Backing field for FormID. Like every field below, it is written only through its
        /// property setter, so the change notification is never skipped by code in this class.
        /// </summary>
        private int _formid;
        /// <summary>
        /// The only property mapped with Id instead of DataField. FORM_ID is also the
        /// RelationColumns value for the HasMany and HasOne children below, and HastaFormGSSFatura
        /// uses the same column as its PrimaryKey, so renaming it touches all of them.
        /// </summary>
        [Required]
        [Id("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            // The field is set before RaisePropertyChange, so a handler that reads FormID back
            // sees the new value. The call happens on every assignment, even when the value is
            // unchanged, unlike the FormTip and YatisGssTakipNo setters.
            set { _formid = value; RaisePropertyChange("FormID", value); }
        }



        /// <summary>
        /// The enum FrmTip maps to FRM_TIP, a column separate from the string FormTip mapped to
        /// FORM_TIP further down. The two are not kept in step by this class.
        /// </summary>
        private FrmTip _frmtip;
        [DataField("FRM_TIP")]
        [Required]
        public FrmTip FrmTip
        {
            get { return _frmtip; }
            set { _frmtip = value; RaisePropertyChange("FrmTip", value); }
        }



        /// <summary>
        /// Not marked Required, so an unset AltFrmTip stays at the enum's default value of 0.
        /// </summary>
        private AltFrmTip _altfrmtip;
        [DataField("ALT_FRM_TIP")]
        public AltFrmTip AltFrmTip
        {
            get { return _altfrmtip; }
            set { _altfrmtip = value; RaisePropertyChange("AltFrmTip", value); }
        }



        /// <summary>
        /// HASTA_ID is also the RelationColumns value of the Hastası relation. Changing this number
        /// does not update an already assigned Hastası object.
        /// </summary>
        private int _hastaid;
        [DataField("HASTA_ID")]
        [Required]
        public int HastaID
        {
            get { return _hastaid; }
            set { _hastaid = value; RaisePropertyChange("HastaID", value); }
        }



        /// <summary>
        /// This is a non-nullable DateTime, so a form whose Tarih was never set holds
        /// DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _tarih;
        [DataField("TARIH")]
        [Required]
        public DateTime Tarih
        {
            get { return _tarih; }
            set { _tarih = value; RaisePropertyChange("Tarih", value); }
        }



        /// <summary>
        /// KURUM_ID drives AnlasmaliKurumu, and KURUM2_ID drives AnlasmaliKurumu2. Both relations
        /// point at the same AnlasmaliKurum type.
        /// </summary>
        private int _kurumid;
        [DataField("KURUM_ID")]
        [Required]
        public int KurumID
        {
            get { return _kurumid; }
            set { _kurumid = value; RaisePropertyChange("KurumID", value); }
        }



        /// <summary>
        /// Unlike KurumID, neither SozlesmeID nor Sozlesme2ID has a relation property in this
        /// class.
        /// </summary>
        private int _sozlesmeid;
        [DataField("SOZLESME_ID")]
        [Required]
        public int SozlesmeID
        {
            get { return _sozlesmeid; }
            set { _sozlesmeid = value; RaisePropertyChange("SozlesmeID", value); }
        }



        /// <summary>
        /// ShMaxID and ShMinID are plain ints with no relation and no check that one is at least
        /// the other.
        /// </summary>
        private int _shmaxid;
        [DataField("SH_MAX_ID")]
        public int ShMaxID
        {
            get { return _shmaxid; }
            set { _shmaxid = value; RaisePropertyChange("ShMaxID", value); }
        }



        private int _shminid;
        [DataField("SH_MIN_ID")]
        public int ShMinID
        {
            get { return _shminid; }
            set { _shminid = value; RaisePropertyChange("ShMinID", value); }
        }



        private AcikKapali _acikkapali;
        [DataField("ACIK_KAPALI")]
        public AcikKapali AcikKapali
        {
            get { return _acikkapali; }
            set { _acikkapali = value; RaisePropertyChange("AcikKapali", value); }
        }



        /// <summary>
        /// This is non-nullable, unlike the GSS and payment dates, so an empty value reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _soncikistarihi;
        [DataField("SON_CIKIS_TARIHI")]
        public DateTime SonCikisTarihi
        {
            get { return _soncikistarihi; }
            set { _soncikistarihi = value; RaisePropertyChange("SonCikisTarihi", value); }
        }



        /// <summary>
        /// SON_SERVIS_ID is the key of the Servisi relation.
        /// </summary>
        private int _sonservisid;
        [DataField("SON_SERVIS_ID")]
        public int SonServisID
        {
            get { return _sonservisid; }
            set { _sonservisid = value; RaisePropertyChange("SonServisID", value); }
        }



        /// <summary>
        /// SON_DOKTOR_ID is the key of the FormunDoktoru relation, which is typed Personel.
        /// </summary>
        private int _sondoktorid;
        [DataField("SON_DOKTOR_ID")]
        public int SonDoktorID
        {
            get { return _sondoktorid; }
            set { _sondoktorid = value; RaisePropertyChange("SonDoktorID", value); }
        }



        private string _gsstakipno;
        [DataField("GSS_TAKIP_NO")]
        public string GssTakipNo
        {
            get { return _gsstakipno; }
            set { _gsstakipno = value; RaisePropertyChange("GssTakipNo", value); }
        }



        /// <summary>
        /// Nullable, so a missing date can be stored as null instead of DateTime.MinValue. The same
        /// applies to the OdemeBilgisiKaydetTarih and OdemeBilgisiKontrolTarih fields.
        /// </summary>
        private DateTime? _gsstakiptarih;
        [DataField("GSS_TAKIP_TARIH")]
        public DateTime? GssTakipTarih
        {
            get { return _gsstakiptarih; }
            set { _gsstakiptarih = value; RaisePropertyChange("GssTakipTarih", value); }
        }



        private string _gsstakipaciklama;
        [DataField("GSS_TAKIP_ACIKLAMA")]
        public string GssTakipAciklama
        {
            get { return _gsstakipaciklama; }
            set { _gsstakipaciklama = value; RaisePropertyChange("GssTakipAciklama", value); }
        }



        /// <summary>
        /// This starts a group of three fields, an EvetHayir status, a nullable date and a
        /// free-text string, that is repeated for ODEME_BILGISI_KONTROL. Nothing in this class ties
        /// the date to the status.
        /// </summary>
        private EvetHayir _odemebilgisikaydetdurum;
        [DataField("ODEME_BILGISI_KAYDET_DURUM")]
        public EvetHayir OdemeBilgisiKaydetDurum
        {
            get { return _odemebilgisikaydetdurum; }
            set { _odemebilgisikaydetdurum = value; RaisePropertyChange("OdemeBilgisiKaydetDurum", value); }
        }



        private DateTime? _odemebilgisikaydettarih;
        [DataField("ODEME_BILGISI_KAYDET_TARIH")]
        public DateTime? OdemeBilgisiKaydetTarih
        {
            get { return _odemebilgisikaydettarih; }
            set { _odemebilgisikaydettarih = value; RaisePropertyChange("OdemeBilgisiKaydetTarih", value); }
        }



        private string _odemebilgisikaydetaciklama;
        [DataField("ODEME_BILGISI_KAYDET_ACIKLAMA")]
        public string OdemeBilgisiKaydetAciklama
        {
            get { return _odemebilgisikaydetaciklama; }
            set { _odemebilgisikaydetaciklama = value; RaisePropertyChange("OdemeBilgisiKaydetAciklama", value); }
        }



        private EvetHayir _odemebilgisikontroldurum;
        [DataField("ODEME_BILGISI_KONTROL_DURUM")]
        public EvetHayir OdemeBilgisiKontrolDurum
        {
            get { return _odemebilgisikontroldurum; }
            set { _odemebilgisikontroldurum = value; RaisePropertyChange("OdemeBilgisiKontrolDurum", value); }
        }



        private DateTime? _odemebilgisikontroltarih;
        [DataField("ODEME_BILGISI_KONTROL_TARIH")]
        public DateTime? OdemeBilgisiKontrolTarih
        {
            get { return _odemebilgisikontroltarih; }
            set { _odemebilgisikontroltarih = value; RaisePropertyChange("OdemeBilgisiKontrolTarih", value); }
        }



        private string _odemebilgisikontrolaciklama;
        [DataField("ODEME_BILGISI_KONTROL_ACIKLAMA")]
        public string OdemeBilgisiKontrolAciklama
        {
            get { return _odemebilgisikontrolaciklama; }
            set { _odemebilgisikontrolaciklama = value; RaisePropertyChange("OdemeBilgisiKontrolAciklama", value); }
        }


        /// <summary>
        /// HastaFormGSSFatura maps a GSS_TOPLAM_TUTAR column as well. The two decimal values are
        /// held separately, and nothing here copies one into the other.
        /// </summary>
        private decimal _gsstoplamtutar;
        [DataField("GSS_TOPLAM_TUTAR")]
        public decimal GssToplamTutar
        {
            get { return _gsstoplamtutar; }
            set { _gsstoplamtutar = value; RaisePropertyChange("GssToplamTutar", value); }
        }



        private EvetHayir _gsskontroldurum;
        [DataField("GSS_KONTROL_DURUM")]
        public EvetHayir GssKontrolDurum
        {
            get { return _gsskontroldurum; }
            set { _gsskontroldurum = value; RaisePropertyChange("GssKontrolDurum", value); }
        }



        private string _gsstakipokuhatali;
        [DataField("GSS_TAKIP_OKU_HATALI")]
        public string GssTakipOkuHatali
        {
            get { return _gsstakipokuhatali; }
            set { _gsstakipokuhatali = value; RaisePropertyChange("GssTakipOkuHatali", value); }
        }



        private string _medulaSigortaliTuru;
        [DataField("MEDULA_SIGORTALI_TURU")]
        public string MedulaSigortaliTuru
        {
            get { return _medulaSigortaliTuru; }
            set { _medulaSigortaliTuru = value; RaisePropertyChange("MedulaSigortaliTuru", value); }
        }



        /// <summary>
        /// Username, Systarih and Computername are ordinary mapped columns. This class never fills
        /// them itself, so whatever creates the row has to set them.
        /// </summary>
        private string _username;
        [DataField("USERNAME")]
        public string Username
        {
            get { return _username; }
            set { _username = value; RaisePropertyChange("Username", value); }
        }

        private DateTime _systarih;
        [DataField("SYSTARIH")]
        public DateTime Systarih
        {
            get { return _systarih; }
            set { _systarih = value; RaisePropertyChange("Systarih", value); }
        }



        private string _computername;
        [DataField("COMPUTERNAME")]
        public string Computername
        {
            get { return _computername; }
            set { _computername = value; RaisePropertyChange("Computername", value); }
        }



        /// <summary>
        /// BAGLI_FORM_ID is the key of HastaBagliForm, which points back to another HastaForm. An
        /// unset value stays 0.
        /// </summary>
        private int _bagliformid;
        [DataField("BAGLI_FORM_ID")]
        public int BagliFormID
        {
            get { return _bagliformid; }
            set { _bagliformid = value; RaisePropertyChange("BagliFormID", value); }
        }



        /// <summary>
        /// This is separate from HastaFormGSSFatura.GssTeslimNo. The two strings are not
        /// synchronized here.
        /// </summary>
        private string _gssfaturateslimno;
        [DataField("GSS_FATURA_TESLIM_NO")]
        public string GssFaturaTeslimNo
        {
            get { return _gssfaturateslimno; }
            set { _gssfaturateslimno = value; RaisePropertyChange("GssFaturaTeslimNo", value); }
        }



        private string _sevkgsstakipno;
        [DataField("SEVK_GSS_TAKIP_NO")]
        public string SevkGssTakipNo
        {
            get { return _sevkgsstakipno; }
            set { _sevkgsstakipno = value; RaisePropertyChange("SevkGssTakipNo", value); }
        }



        private string _gelissekli;
        [DataField("GELIS_SEKLI")]
        public string GelisSekli
        {
            get { return _gelissekli; }
            set { _gelissekli = value; RaisePropertyChange("GelisSekli", value); }
        }



        private EvetHayir _yenidogan;
        [DataField("YENI_DOGAN")]
        public EvetHayir YeniDogan
        {
            get { return _yenidogan; }
            set { _yenidogan = value; RaisePropertyChange("YeniDogan", value); }
        }



        private int _branskodu;
        [DataField("BRANS_KODU")]
        public int BransKodu
        {
            get { return _branskodu; }
            set { _branskodu = value; RaisePropertyChange("BransKodu", value); }
        }



        private EvetHayir _kilit;
        [DataField("KILIT")]
        public EvetHayir Kilit
        {
            get { return _kilit; }
            set { _kilit = value; RaisePropertyChange("Kilit", value); }
        }



        private string _aciklama;
        [DataField("ACIKLAMA")]
        public string Aciklama
        {
            get { return _aciklama; }
            set { _aciklama = value; RaisePropertyChange("Aciklama", value); }
        }



        private int _gelisyeri;
        [DataField("GELIS_YERI")]
        public int GelisYeri
        {
            get { return _gelisyeri; }
            set { _gelisyeri = value; RaisePropertyChange("GelisYeri", value); }
        }



        /// <summary>
        /// InsertDateTime and InsertPc get no default in this class, so an unset InsertDateTime
        /// reads as DateTime.MinValue.
        /// </summary>
        private DateTime _insertdatetime;
        [DataField("INSERTDATETIME")]
        public DateTime InsertDateTime
        {
            get { return _insertdatetime; }
            set { _insertdatetime = value; RaisePropertyChange("InsertDateTime", value); }
        }



        private string _insertpc;
        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set { _insertpc = value; RaisePropertyChange("InsertPc", value); }
        }



        private string _gsshastabasvuruno;
        [DataField("GSS_HASTA_BASVURU_NO")]
        public string GssHastaBasvuruNo
        {
            get { return _gsshastabasvuruno; }
            set { _gsshastabasvuruno = value; RaisePropertyChange("GssHastaBasvuruNo", value); }
        }



        /// <summary>
        /// Flags from here on use EvetHayirInt, while earlier yes/no fields use EvetHayir. The two
        /// are distinct enum types, so values cannot be assigned across them without a cast.
        /// </summary>
        private EvetHayirInt _iptalflg;
        [DataField("IPTAL_FLG")]
        public EvetHayirInt IptalFlg
        {
            get { return _iptalflg; }
            set { _iptalflg = value; RaisePropertyChange("IptalFlg", value); }
        }



        private int _tarifeid;
        [DataField("TARIFE_ID")]
        public int TarifeID
        {
            get { return _tarifeid; }
            set { _tarifeid = value; RaisePropertyChange("TarifeID", value); }
        }



        private int _balyaid;
        [DataField("BALYA_ID")]
        public int BalyaID
        {
            get { return _balyaid; }
            set { _balyaid = value; RaisePropertyChange("BalyaID", value); }
        }



        /// <summary>
        /// TEDAVI_TIPI and TAKIP_TIPI are the keys of HastaKabulTedaviTipi and HastaKabulTakipTipi.
        /// TedaviTuru below is a separate enum column with no relation.
        /// </summary>
        private int _tedavitipi;
        [DataField("TEDAVI_TIPI")]
        public int TedaviTipi
        {
            get { return _tedavitipi; }
            set { _tedavitipi = value; RaisePropertyChange("TedaviTipi", value); }
        }



        private int _takiptipi;
        [DataField("TAKIP_TIPI")]
        public int TakipTipi
        {
            get { return _takiptipi; }
            set { _takiptipi = value; RaisePropertyChange("TakipTipi", value); }
        }



        private TedaviTuru _tedavituru;
        [DataField("TEDAVI_TURU")]
        public TedaviTuru TedaviTuru
        {
            get { return _tedavituru; }
            set { _tedavituru = value; RaisePropertyChange("TedaviTuru", value); }
        }



        /// <summary>
        /// KABUL_SEKLI is the key of the HastaKabulSekli relation.
        /// </summary>
        private int _kabulsekli;
        [DataField("KABUL_SEKLI")]
        public int KabulSekli
        {
            get { return _kabulsekli; }
            set { _kabulsekli = value; RaisePropertyChange("KabulSekli", value); }
        }



        private EvetHayirInt _bagliformotomatik;
        [DataField("BAGLI_FORM_OTOMATIK")]
        public EvetHayirInt BagliFormOtomatik
        {
            get { return _bagliformotomatik; }
            set { _bagliformotomatik = value; RaisePropertyChange("BagliFormOtomatik", value); }
        }



        private int _kurum2id;
        [DataField("KURUM2_ID")]
        public int Kurum2ID
        {
            get { return _kurum2id; }
            set { _kurum2id = value; RaisePropertyChange("Kurum2ID", value); }
        }


        private int _sozlesme2id;
        [DataField("SOZLESME2_ID")]
        public int Sozlesme2ID
        {
            get { return _sozlesme2id; }
            set { _sozlesme2id = value; RaisePropertyChange("Sozlesme2ID", value); }
        }



        private string _yatisprtno;
        [DataField("YATIS_PRT_NO")]
        public string YatisPrtNo
        {
            get { return _yatisprtno; }
            set { _yatisprtno = value; RaisePropertyChange("YatisPrtNo", value); }
        }



        private EvetHayirInt _medulayakronikgonderildi;
        [DataField("MEDULAYA_KRONIK_GONDERILDI")]
        public EvetHayirInt MedulayaKronikGonderildi
        {
            get { return _medulayakronikgonderildi; }
            set { _medulayakronikgonderildi = value; RaisePropertyChange("MedulayaKronikGonderildi", value); }
        }



        private int _medulafaturadurumu;
        [DataField("MEDULA_FATURA_DURUMU")]
        public int MedulaFaturaDurumu
        {
            get { return _medulafaturadurumu; }
            set { _medulafaturadurumu = value; RaisePropertyChange("MedulaFaturaDurumu", value); }
        }



        private EvetHayirInt _biometriktakipalindi;
        [DataField("BIOMETRIK_TAKIP_ALINDI")]
        public EvetHayirInt BiometrikTakipAlindi
        {
            get { return _biometriktakipalindi; }
            set { _biometriktakipalindi = value; RaisePropertyChange("BiometrikTakipAlindi", value); }
        }



        /// <summary>
        /// The column string OP_ProtokolNo is mixed case, unlike every other column name here. Keep
        /// it exactly as written, since the mapping matches on this text.
        /// </summary>
        private string _opprotokolno;
        [DataField("OP_ProtokolNo")]
        public string OpProtokolno
        {
            get { return _opprotokolno; }
            set { _opprotokolno = value; RaisePropertyChange("OpProtokolno", value); }
        }



        private int _iptalnedenid;
        [DataField("IPTAL_NEDEN_ID")]
        public int IptalNedenID
        {
            get { return _iptalnedenid; }
            set { _iptalnedenid = value; RaisePropertyChange("IptalNedenID", value); }
        }



        private int _yatiskarariverendoktorid;
        [DataField("YATIS_KARARI_VEREN_DOKTOR_ID")]
        public int YatisKarariVerenDoktorID
        {
            get { return _yatiskarariverendoktorid; }
            set { _yatiskarariverendoktorid = value; RaisePropertyChange("YatisKarariVerenDoktorID", value); }
        }



        /// <summary>
        /// HASTA_KABUL_ISTISNAI_HAL_ID is the key of HastaKabulSekliIstisnaiHal.
        /// </summary>
        private int _hastakabulistisnaihalid;
        [DataField("HASTA_KABUL_ISTISNAI_HAL_ID")]
        public int HastaKabulIstisnaiHalID
        {
            get { return _hastakabulistisnaihalid; }
            set { _hastakabulistisnaihalid = value; RaisePropertyChange("HastaKabulIstisnaiHalID", value); }
        }



        private EvetHayirInt _hastaventilcihazinabagli;
        [DataField("HASTA_VENTIL_CIHAZINA_BAGLI")]
        public EvetHayirInt HastaVentilCihazinaBagli
        {
            get { return _hastaventilcihazinabagli; }
            set { _hastaventilcihazinabagli = value; RaisePropertyChange("HastaVentilCihazinaBagli", value); }
        }

        private string _formtip;
        [DataField("FORM_TIP")]
        public string FormTip
        {
            get { return _formtip; }
            // Only assigns and notifies when the new string differs by ordinal comparison. For
            // example, setting the same text twice, or null over null, raises no change the second
            // time.
            set { if (_formtip != value) { _formtip = value; RaisePropertyChange("FormTip", value); } }
        }

        private string _yatisgsstakipno;
        [DataField("YATIS_GSS_TAKIP_NO")]
        public string YatisGssTakipNo
        {
            get { return _yatisgsstakipno; }
            // Same guard as FormTip: an equal string leaves the field untouched and makes no
            // RaisePropertyChange call.
            set { if (_yatisgsstakipno != value) { _yatisgsstakipno = value; RaisePropertyChange("YatisGssTakipNo", value); } }
        }

        /// <summary>
        /// BelongsToOne relations use a column held on this row to find the parent record. The
        /// property itself has no backing field or notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "SON_SERVIS_ID")]
        public Servis Servisi { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "HASTA_ID")]
        public Hasta Hastası { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "KURUM_ID")]
        public AnlasmaliKurum AnlasmaliKurumu { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "KURUM2_ID")]
        public AnlasmaliKurum AnlasmaliKurumu2 { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "SON_DOKTOR_ID")]
        public Personel FormunDoktoru { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "KABUL_SEKLI")]
        public HastaKabulSekli HastaKabulSekli { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "HASTA_KABUL_ISTISNAI_HAL_ID")]
        public HastaKabulSekliIstisnaiHal HastaKabulSekliIstisnaiHal { get; set; }

        /// <summary>
        /// HasMany and HasOne relations use FORM_ID, matching this form's Id column, to find child
        /// rows.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "FORM_ID")]
        public List<ServisHasta> ServisHastaList { get; set; }

        [Relation(RelationType.HasOne, RelationColumns = "FORM_ID")]
        public HastaFormYeniDogan HastaFormYeniDogan { get; set; }

        [Relation(RelationType.HasOne, RelationColumns = "FORM_ID")]
        public HastaFormGSSFatura HastaFormGSSFatura { get; set; }

        [Relation(RelationType.HasOne, RelationColumns = "FORM_ID")]
        public HastaFormBasvuruNo HastaFormBasvuruNo { get; set; }

        /// <summary>
        /// This is a self-reference through BAGLI_FORM_ID, so a loaded HastaForm can carry another
        /// HastaForm here.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "BAGLI_FORM_ID")]
        public HastaForm HastaBagliForm { get; set; }

        /// <summary>
        /// The only relation keyed by POL_FORM_ID, a column this class does not map itself.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "POL_FORM_ID")]
        public List<HastaFormLink> HastaFormLink { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "TAKIP_TIPI")]
        public HastaKabulTakipTipi HastaKabulTakipTipi { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "TEDAVI_TIPI")]
        public HastaKabulTedaviTipi HastaKabulTedaviTipi { get; set; }

        [Relation(RelationType.HasMany, RelationColumns = "FORM_ID")]
        public List<HastaFormItem> HastaFormItemlar { get; set; }

        [Relation(RelationType.HasOne, RelationColumns = "FORM_ID")]
        public HastaFormKomisyonDurum HastaFormKomisyonDurum { get; set; }


        /// <summary>
        /// Declared as IEnumerable, unlike the List-typed collections, so callers cannot add to it
        /// through this property's type.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "FORM_ID")]
        public IEnumerable<RaporBilgisi> RaporBilgisiler { get; set; }

        [Relation(RelationType.HasMany, RelationColumns = "FORM_ID")]
        public List<Erecete> Ereceteler { get; set; }
    }
}
