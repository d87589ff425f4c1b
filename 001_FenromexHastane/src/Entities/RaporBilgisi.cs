/*
 * Maps one report row and its detail row to database tables through attribute metadata.
 * RaporBilgisi carries the report's columns, plus four navigation properties whose Relation
 * attributes name the key columns linking them to Personel, HastaForm and RaporBilgisiDetay. Every
 * mapped property follows one pattern: a private backing field, and a setter that assigns and
 * calls the inherited RaisePropertyChange only when the new value differs from the stored one. The
 * navigation properties are plain auto-properties with no notification, and nothing here keeps
 * them in step with the ID columns they are keyed on.
 */
using System;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// The DataTableName attribute, not the class name, sets the table this entity maps to; each
    /// property's column comes from its own DataField, Id or PrimaryKey attribute rather than from
    /// the property name.
    /// </summary>
    [DataTableName("RAPOR_BILGISI")]
    public class RaporBilgisi : BaseEntity
    {
        /// <summary>
        /// Nothing is initialised here, so a new instance starts at type defaults: ints 0,
        /// DateTimes DateTime.MinValue, strings and GssTarih null, and each enum property at the
        /// enum's zero value.
        /// </summary>
        public RaporBilgisi()
        {
        }

        private int _raporid;
        /// <summary>
        /// The key is marked with Id here, while RaporBilgisiDetay marks the same RAPOR_ID column
        /// with PrimaryKey.
        /// </summary>
        [Id("RAPOR_ID")]
        [Required]
        public int RaporID
        {
            get { return _raporid; }
            // Assigning the same value twice raises only once, because the second call fails the
            // inequality test. The field is written before RaisePropertyChange runs, so a read of
            // RaporID made during that call sees the new value. The name passed is a string
            // literal, so renaming the property means editing this literal too.
            set { if (_raporid != value) { _raporid = value; RaisePropertyChange("RaporID", value); } }
        }

        private int _formid;
        /// <summary>
        /// FORM_ID is also the relation column of HastaForm below; setting FormID does not change
        /// or clear that navigation property.
        /// </summary>
        [DataField("FORM_ID")]
        [Required]
        public int FormID
        {
            get { return _formid; }
            set { if (_formid != value) { _formid = value; RaisePropertyChange("FormID", value); } }
        }

        private DateTime _raportarihi;
        [DataField("RAPOR_TARIHI")]
        [Required]
        public DateTime RaporTarihi
        {
            get { return _raportarihi; }
            // DateTime equality compares ticks only, so a value with the same ticks but a
            // different DateTimeKind counts as unchanged and raises nothing.
            set { if (_raportarihi != value) { _raportarihi = value; RaisePropertyChange("RaporTarihi", value); } }
        }

        private RaporTuru _raporturu;
        [DataField("RAPOR_TURU")]
        [Required]
        public RaporTuru RaporTuru
        {
            get { return _raporturu; }
            set { if (_raporturu != value) { _raporturu = value; RaisePropertyChange("RaporTuru", value); } }
        }

        private DateTime _baslangictarihi;
        [DataField("BASLANGIC_TARIHI")]
        [Required]
        public DateTime BaslangicTarihi
        {
            get { return _baslangictarihi; }
            // No check relates BaslangicTarihi to BitisTarihi in this class; an end date earlier
            // than the start is stored as given.
            set { if (_baslangictarihi != value) { _baslangictarihi = value; RaisePropertyChange("BaslangicTarihi", value); } }
        }

        private DateTime _bitistarihi;
        [DataField("BITIS_TARIHI")]
        [Required]
        public DateTime BitisTarihi
        {
            get { return _bitistarihi; }
            set { if (_bitistarihi != value) { _bitistarihi = value; RaisePropertyChange("BitisTarihi", value); } }
        }

        private RaporDuzenlemeTuru _duzenlemeturu;
        [DataField("DUZENLEME_TURU")]
        [Required]
        public RaporDuzenlemeTuru DuzenlemeTuru
        {
            get { return _duzenlemeturu; }
            set { if (_duzenlemeturu != value) { _duzenlemeturu = value; RaisePropertyChange("DuzenlemeTuru", value); } }
        }

        private string _aciklama;
        /// <summary>
        /// String != is ordinal value equality, so an equal string from another instance raises
        /// nothing, while null and "" count as different and do raise.
        /// </summary>
        [DataField("ACIKLAMA")]

        public string Aciklama
        {
            get { return _aciklama; }
            set { if (_aciklama != value) { _aciklama = value; RaisePropertyChange("Aciklama", value); } }
        }

        private string _kliniktani;
        [DataField("KLINIK_TANI")]

        public string KlinikTani
        {
            get { return _kliniktani; }
            set { if (_kliniktani != value) { _kliniktani = value; RaisePropertyChange("KlinikTani", value); } }
        }

        private DateTime _kayittarihi;
        /// <summary>
        /// Unlike GssTarih, this is a non-nullable DateTime, so a row that has never been given a
        /// date reads back as DateTime.MinValue rather than null.
        /// </summary>
        [DataField("KAYIT_TARIHI")]

        public DateTime KayitTarihi
        {
            get { return _kayittarihi; }
            set { if (_kayittarihi != value) { _kayittarihi = value; RaisePropertyChange("KayitTarihi", value); } }
        }

        private EvetHayir _gssdurum;
        [DataField("GSS_DURUM")]

        public EvetHayir GssDurum
        {
            get { return _gssdurum; }
            set { if (_gssdurum != value) { _gssdurum = value; RaisePropertyChange("GssDurum", value); } }
        }

        private DateTime? _gsstarih;
        /// <summary>
        /// Nullable comparison: null to null is no change, and null to a date or a date to null
        /// raises a change.
        /// </summary>
        [DataField("GSS_TARIH")]

        public DateTime? GssTarih
        {
            get { return _gsstarih; }
            set { if (_gsstarih != value) { _gsstarih = value; RaisePropertyChange("GssTarih", value); } }
        }

        private EvetHayir _gelenrapor;
        [DataField("GELEN_RAPOR")]

        public EvetHayir GelenRapor
        {
            get { return _gelenrapor; }
            set { if (_gelenrapor != value) { _gelenrapor = value; RaisePropertyChange("GelenRapor", value); } }
        }

        private EvetHayir _iptalflg;
        /// <summary>
        /// Here the flag is an EvetHayir enum, while RaporBilgisiFtrVucutBolgesi maps its IPTAL_FLG
        /// column as a plain int.
        /// </summary>
        [DataField("IPTAL_FLG")]

        public EvetHayir IptalFlg
        {
            get { return _iptalflg; }
            set { if (_iptalflg != value) { _iptalflg = value; RaisePropertyChange("IptalFlg", value); } }
        }

        private string _userupdate;
        /// <summary>
        /// UserUpdate and UserInsert sit beside the separate InsertUser, UpdateUser, InsertTime and
        /// UpdateTime columns further down; this class fills none of them and does not keep them
        /// consistent.
        /// </summary>
        [DataField("USER_UPDATE")]

        public string UserUpdate
        {
            get { return _userupdate; }
            set { if (_userupdate != value) { _userupdate = value; RaisePropertyChange("UserUpdate", value); } }
        }

        private string _userinsert;
        [DataField("USER_INSERT")]

        public string UserInsert
        {
            get { return _userinsert; }
            set { if (_userinsert != value) { _userinsert = value; RaisePropertyChange("UserInsert", value); } }
        }

        private int _raportakipno;
        /// <summary>
        /// RaporTakipNo is an int column distinct from the string MedulaRaporTakipNo; setting one
        /// never touches the other.
        /// </summary>
        [DataField("RAPOR_TAKIP_NO")]

        public int RaporTakipNo
        {
            get { return _raportakipno; }
            set { if (_raportakipno != value) { _raportakipno = value; RaisePropertyChange("RaporTakipNo", value); } }
        }

        private EvetHayir _aktif;
        [DataField("AKTIF")]

        public EvetHayir Aktif
        {
            get { return _aktif; }
            set { if (_aktif != value) { _aktif = value; RaisePropertyChange("Aktif", value); } }
        }

        private int _hastaid;
        [DataField("HASTA_ID")]

        public int HastaId
        {
            get { return _hastaid; }
            set { if (_hastaid != value) { _hastaid = value; RaisePropertyChange("HastaId", value); } }
        }

        private DateTime _kurumprotokoltarih;
        [DataField("KURUM_PROTOKOL_TARIH")]

        public DateTime KurumProtokolTarih
        {
            get { return _kurumprotokoltarih; }
            set { if (_kurumprotokoltarih != value) { _kurumprotokoltarih = value; RaisePropertyChange("KurumProtokolTarih", value); } }
        }

        private string _isteknedeni;
        [DataField("ISTEK_NEDENI")]

        public string IstekNedeni
        {
            get { return _isteknedeni; }
            set { if (_isteknedeni != value) { _isteknedeni = value; RaisePropertyChange("IstekNedeni", value); } }
        }

        private string _karar;
        [DataField("KARAR")]

        public string Karar
        {
            get { return _karar; }
            set { if (_karar != value) { _karar = value; RaisePropertyChange("Karar", value); } }
        }

        private int _sevkedenservisid;
        /// <summary>
        /// SevkEdenServisId has no Relation property, unlike SevkEdenDoktorId and KurulBaskaniId,
        /// which both key Personel navigations.
        /// </summary>
        [DataField("SEVK_EDEN_SERVIS_ID")]

        public int SevkEdenServisId
        {
            get { return _sevkedenservisid; }
            set { if (_sevkedenservisid != value) { _sevkedenservisid = value; RaisePropertyChange("SevkEdenServisId", value); } }
        }

        private int _sevkedendoktorid;
        [DataField("SEVK_EDEN_DOKTOR_ID")]

        public int SevkEdenDoktorId
        {
            get { return _sevkedendoktorid; }
            set { if (_sevkedendoktorid != value) { _sevkedendoktorid = value; RaisePropertyChange("SevkEdenDoktorId", value); } }
        }

        private int _kurulbaskaniid;
        [DataField("KURUL_BASKANI_ID")]

        public int KurulBaskaniId
        {
            get { return _kurulbaskaniid; }
            set { if (_kurulbaskaniid != value) { _kurulbaskaniid = value; RaisePropertyChange("KurulBaskaniId", value); } }
        }

        private int _rapordefterno;
        /// <summary>
        /// The property keeps the column's single-word casing, and the literal passed to
        /// RaisePropertyChange matches the property name, not the column.
        /// </summary>
        [DataField("RAPORDEFTERNO")]

        public int Rapordefterno
        {
            get { return _rapordefterno; }
            set { if (_rapordefterno != value) { _rapordefterno = value; RaisePropertyChange("Rapordefterno", value); } }
        }

        private int _muayeneitemid;
        [DataField("MUAYENE_ITEM_ID")]

        public int MuayeneItemId
        {
            get { return _muayeneitemid; }
            set { if (_muayeneitemid != value) { _muayeneitemid = value; RaisePropertyChange("MuayeneItemId", value); } }
        }

        private int _saglikkuruluitemid;
        [DataField("SAGLIK_KURULU_ITEM_ID")]

        public int SaglikKuruluItemId
        {
            get { return _saglikkuruluitemid; }
            set { if (_saglikkuruluitemid != value) { _saglikkuruluitemid = value; RaisePropertyChange("SaglikKuruluItemId", value); } }
        }

        private string _rapornot;
        [DataField("RAPOR_NOT")]

        public string RaporNot
        {
            get { return _rapornot; }
            set { if (_rapornot != value) { _rapornot = value; RaisePropertyChange("RaporNot", value); } }
        }

        private string _insertpc;
        /// <summary>
        /// INSERT_PC is a plain string with no Required attribute, so null is accepted and stored
        /// as given.
        /// </summary>
        [DataField("INSERT_PC")]


        public string InsertPc
        {
            get { return _insertpc; }
            set { if (_insertpc != value) { _insertpc = value; RaisePropertyChange("InsertPc", value); } }
        }

        private DateTime _inserttime;
        [DataField("INSERT_TIME")]

        public DateTime InsertTime
        {
            get { return _inserttime; }
            set { if (_inserttime != value) { _inserttime = value; RaisePropertyChange("InsertTime", value); } }
        }

        private string _insertuser;
        [DataField("INSERT_USER")]


        public string InsertUser
        {
            get { return _insertuser; }
            set { if (_insertuser != value) { _insertuser = value; RaisePropertyChange("InsertUser", value); } }
        }

        private DateTime _updatetime;
        [DataField("UPDATE_TIME")]

        public DateTime UpdateTime
        {
            get { return _updatetime; }
            set { if (_updatetime != value) { _updatetime = value; RaisePropertyChange("UpdateTime", value); } }
        }

        private string _updateuser;
        [DataField("UPDATE_USER")]


        public string UpdateUser
        {
            get { return _updateuser; }
            set { if (_updateuser != value) { _updateuser = value; RaisePropertyChange("UpdateUser", value); } }
        }

        private TedaviRaporTuru _tedaviraporturu;
        [DataField("TEDAVI_RAPOR_TURU")]

        public TedaviRaporTuru TedaviRaporTuru
        {
            get { return _tedaviraporturu; }
            set { if (_tedaviraporturu != value) { _tedaviraporturu = value; RaisePropertyChange("TedaviRaporTuru", value); } }
        }

        private EvetHayir _yazdirildi;
        [DataField("YAZDIRILDI")]
        public EvetHayir Yazdirildi
        {
            get { return _yazdirildi; }
            set { if (_yazdirildi != value) { _yazdirildi = value; RaisePropertyChange("Yazdirildi", value); } }
        }

        private string _sikayeti;
        [DataField("SIKAYETI")]
        public string Sikayeti
        {
            get { return _sikayeti; }
            set { if (_sikayeti != value) { _sikayeti = value; RaisePropertyChange("Sikayeti", value); } }
        }

        private EvetHayirInt _version3;
        /// <summary>
        /// Version3 uses EvetHayirInt, a different enum from the EvetHayir used by the other flag
        /// properties.
        /// </summary>
        [DataField("VERSION3")]
        public EvetHayirInt Version3
        {
            get { return _version3; }
            set { if (_version3 != value) { _version3 = value; RaisePropertyChange("Version3", value); } }
        }

        private string _duzeltmebilgisi;
        [DataField("DUZELTME_BILGISI")]
        public string DuzeltmeBilgisi
        {
            get { return _duzeltmebilgisi; }
            set { if (_duzeltmebilgisi != value) { _duzeltmebilgisi = value; RaisePropertyChange("DuzeltmeBilgisi", value); } }
        }

        private string _medularaportakipno;
        [DataField("MEDULA_RAPOR_TAKIP_NO")]
        public string MedulaRaporTakipNo
        {
            get { return _medularaportakipno; }
            set { if (_medularaportakipno != value) { _medularaportakipno = value; RaisePropertyChange("MedulaRaporTakipNo", value); } }
        }

        private int _raporsirano;
        [DataField("RAPOR_SIRA_NO")]
        public int RaporSiraNo
        {
            get { return _raporsirano; }
            set { if (_raporsirano != value) { _raporsirano = value; RaisePropertyChange("RaporSiraNo", value); } }
        }

        private int _branskodu;
        [DataField("BRANS_KODU")]
        public int BransKodu
        {
            get { return _branskodu; }
            set { if (_branskodu != value) { _branskodu = value; RaisePropertyChange("BransKodu", value); } }
        }

        private int _kurumProtokolNo;
        /// <summary>
        /// The column name KURUM_PROTOKOL_NUMARASI differs from the property name; the DataField
        /// attribute is what ties them together.
        /// </summary>
        [DataField("KURUM_PROTOKOL_NUMARASI")]
        public int KurumProtokolNo
        {
            get { return _kurumProtokolNo; }
            set { if (_kurumProtokolNo != value) { _kurumProtokolNo = value; RaisePropertyChange("KurumProtokolNo", value); } }
        }

        /// <summary>
        /// BelongsToOne on SEVK_EDEN_DOKTOR_ID links this report to a Personel row through the
        /// SevkEdenDoktorId column.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "SEVK_EDEN_DOKTOR_ID")]
        public Personel PersonelSevkEden { get; set; }

        /// <summary>
        /// A second Personel navigation keyed on KURUL_BASKANI_ID; the two Personel properties are
        /// told apart only by their RelationColumns values.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "KURUL_BASKANI_ID")]
        public Personel PersonelKurul { get; set; }

        /// <summary>
        /// BelongsToOne on FORM_ID, the same column that FormID maps.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "FORM_ID")]
        public HastaForm HastaForm { get; set; }

        /// <summary>
        /// HasOne keyed on RAPOR_ID pairs this report with the RaporBilgisiDetay row sharing that
        /// ID; this class does not copy RaporID into the detail object.
        /// </summary>
        [Relation(RelationType.HasOne, RelationColumns = "RAPOR_ID")]
        public RaporBilgisiDetay RaporBilgisiDetay { get; set; }
    }


    /// <summary>
    /// Holds the report's detail columns in a separate table, keyed on the same RAPOR_ID as
    /// RaporBilgisi, and uses the same compare-assign-notify setter pattern.
    /// </summary>
    [DataTableName("RAPOR_BILGISI_DETAY")]
    public class RaporBilgisiDetay : BaseEntity
    {
        public RaporBilgisiDetay()
        {
        }

        private int _raporid;
        /// <summary>
        /// The key here carries PrimaryKey rather than Id, and its value must equal the parent
        /// report's RaporID for the HasOne relation to match.
        /// </summary>
        [PrimaryKey("RAPOR_ID")]
        [Required]
        public int RaporID
        {
            get { return _raporid; }
            set { if (_raporid != value) { _raporid = value; RaisePropertyChange("RaporID", value); } }
        }

        private string _gorevcalistigikurum;
        [DataField("GOREV_CALISTIGI_KURUM")]

        public string GorevCalistigiKurum
        {
            get { return _gorevcalistigikurum; }
            set { if (_gorevcalistigikurum != value) { _gorevcalistigikurum = value; RaisePropertyChange("GorevCalistigiKurum", value); } }
        }

        private string _sevkedenkurum;
        [DataField("SEVK_EDEN_KURUM")]

        public string SevkEdenKurum
        {
            get { return _sevkedenkurum; }
            set { if (_sevkedenkurum != value) { _sevkedenkurum = value; RaisePropertyChange("SevkEdenKurum", value); } }
        }

        private string _sevkbilgisi;
        [DataField("SEVK_BILGISI")]

        public string SevkBilgisi
        {
            get { return _sevkbilgisi; }
            set { if (_sevkbilgisi != value) { _sevkbilgisi = value; RaisePropertyChange("SevkBilgisi", value); } }
        }

        private int _boy;
        /// <summary>
        /// Boy and Kilo are non-nullable ints, so an unmeasured value reads as 0 and cannot be told
        /// apart from an explicit 0.
        /// </summary>
        [DataField("BOY")]

        public int Boy
        {
            get { return _boy; }
            set { if (_boy != value) { _boy = value; RaisePropertyChange("Boy", value); } }
        }

        private int _kilo;
        [DataField("KILO")]

        public int Kilo
        {
            get { return _kilo; }
            set { if (_kilo != value) { _kilo = value; RaisePropertyChange("Kilo", value); } }
        }

        private string _laboratuar;
        [DataField("LABORATUAR")]

        public string Laboratuar
        {
            get { return _laboratuar; }
            set { if (_laboratuar != value) { _laboratuar = value; RaisePropertyChange("Laboratuar", value); } }
        }

        private string _radyoloji;
        [DataField("RADYOLOJI")]

        public string Radyoloji
        {
            get { return _radyoloji; }
            set { if (_radyoloji != value) { _radyoloji = value; RaisePropertyChange("Radyoloji", value); } }
        }

        private string _tanilar;
        /// <summary>
        /// Tanilar is stored as one string column; this class does no splitting or parsing of its
        /// contents.
        /// </summary>
        [DataField("TANILAR")]

        public string Tanilar
        {
            get { return _tanilar; }
            set { if (_tanilar != value) { _tanilar = value; RaisePropertyChange("Tanilar", value); } }
        }
    }
}
