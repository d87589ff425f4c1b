/*
 * Maps one row of the PERSONEL table onto an entity derived from BaseEntity, with one property per
 * column. Each mapped property has a private backing field: the getter returns the field, and the
 * setter stores the value and then calls the inherited RaisePropertyChange with the property's
 * name and the new value. Column names come from the DataField attributes and the identity column
 * from Id on PERSONEL_ID. Required sits on PersonelID, Adi and Soyadi. Bransi is the only
 * relation, joining BRANS_KODU to a SevkBolum's GSS_KODU. No property reads or updates another, so
 * values can be assigned in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// DataTableName names the table. The column each property maps to is the string in its own
    /// DataField or Id attribute, so renaming a C# property alone leaves that attribute string as
    /// it was.
    /// </summary>
    [DataTableName("PERSONEL")]
    public class Personel : BaseEntity
    {
        /// <summary>
        /// Backing fields hold CLR defaults until a setter runs: 0 for int, 0m for decimal, null
        /// for string, DateTime.MinValue for DateTime, and the member valued 0 for the Cinsiyet,
        /// EvetHayir and MedeniDurum enums. Writing a field directly inside the class skips the
        /// RaisePropertyChange call that its setter makes.
        /// </summary>
        private int _personelid;
        private string _adi;
        private string _soyadi;
        private string _tel;
        /// <summary>
        /// _diplamano and _diplomano are two independent fields, mapped to DIPLAMA_NO and
        /// DIPLOMANO, and nothing here copies one into the other.
        /// </summary>
        private string _diplamano;
        /// <summary>
        /// _cinsiyet holds the Cinsiyet enum for column CINSIYET, while _cinsiyeti further down
        /// holds a plain int for column CINSIYETI. The two are not kept in step.
        /// </summary>
        private Cinsiyet _cinsiyet;
        private DateTime _dogumtarihi;
        private int _servisid;
        private EvetHayir _aktif;
        private DateTime _aktifdate;
        private EvetHayir _aktifacil;
        private string _username;
        private string _tip;
        private string _tescilno;
        private int _branskodu;
        private int _unvanid;
        private int _gorevid;
        private string _babaadi;
        private string _anneadi;
        private string _dogumyeri;
        private int _cocuksayisi;
        /// <summary>
        /// _medenidurum (MedeniDurum enum, column MEDENIDURUM) and _medenihali (int, column
        /// MEDENI_HALI) are likewise unrelated fields.
        /// </summary>
        private MedeniDurum _medenidurum;
        private string _adres;
        private string _telefon;
        private string _sicilno;
        private string _sigortasicilno;
        private string _diplomano;
        private string _bordrono;
        private string _karneno;
        private string _vergino;
        private string _ehliyetno;
        private string _il;
        private string _ilce;
        private string _cilt;
        private string _ailesirano;
        private string _sirano;
        private string _verildigiyer;
        private DateTime _verildigitarih;
        private string _kayitno;
        private DateTime _verilistarihi;
        /// <summary>
        /// _kimlikno, _kimlik_no and _tcno back three separate columns, KIMLIKNO, KIMLIK_NO and
        /// TC_NO. Only the underscore tells the first two apart.
        /// </summary>
        private string _kimlikno;
        private string _unvanadi;
        private string _tcno;
        private string _soyadi2;
        private int _grupid;
        private DateTime _mezuntarihi;
        private string _mezunokul;
        private string _protokoletiketunvan;
        private decimal _maastutari;
        private int _avanshesapplaniid;
        private string _insertuser;
        private string _insertpc;
        private DateTime _inserttime;
        private int _medenihali;
        private int _cinsiyeti;
        private int _hakedishesapplaniid;
        private int _pertakunvanid;
        private string _digernitelikler;
        private string _pasifaciklama;
        private int _dispersonel;
        private string _kimlikseri;
        private string _kimlikdini;
        private string _kimlik_no;
        private string _kimlikdogumyeri;
        private int _kimlikkangrubu;
        private int _kimlikil;
        private int _kimlikilce;
        private string _kimlikmahallekoy;
        private int _kimlikverildigiyer;
        private int _kimlikverilisnedeni;
        private string _kimlikkayitno;
        private string _kimlikoncekisoyadi;
        private int _kadroid;
        private int _derece;
        private int _kademe;
        private string _bankahesapno;
        private string _iban;
        private string _kadrokurum;
        private string _aktifcalistigikurum;
        private DateTime _memuriyetbaslangictarihi;
        private string _mkyssifre;
        private string _arsivno;
        private string _resimuzantisi;
        private int _ptsunvankodu;
        private int _doktor;
        private string _erecetesifresi;
        private string _webresimurl;
        private string _webdoktoregitimbilgisi;
        private string _webdoktoruzmanlikbilgisi;
        private string _webiletisimbilgisi;
        private string _webtibbiilgialanlari;
        /// <summary>
        /// _DoktorSertifikaKodu is the one field not written in all lowercase, so a search for a
        /// lowercase name will miss it. Its property is DoktorSertifikaKodu and its column is
        /// DOKTOR_SERTIFIKA_KODU.
        /// </summary>
        private string _DoktorSertifikaKodu;

        /// <summary>
        /// Id marks PERSONEL_ID as this entity's identity column. An int cannot be null, so
        /// Required never fails for PersonelID, and an unset value of 0 still passes validation.
        /// </summary>
        [Id("PERSONEL_ID")]
        [Required]
        public int PersonelID
        {
            get { return _personelid; }
            // Every setter in this class has this shape. The field is written before
            // RaisePropertyChange, so a handler that reads the property back sees the new value.
            // There is no equality check, so assigning the current value again still raises a
            // change. The compiler does not check the name string, so it must be updated by hand
            // if the property is renamed.
            set { _personelid = value; RaisePropertyChange("PersonelID", value); }
        }

        /// <summary>
        /// With default DataAnnotations settings, Required on a string fails for null, empty or
        /// whitespace-only values. Adi and Soyadi must therefore both hold visible text to pass
        /// validation.
        /// </summary>
        [Required]
        [DataField("ADI")]
        public string Adi
        {
            get { return _adi; }
            set { _adi = value; RaisePropertyChange("Adi", value); }
        }

        [Required]
        [DataField("SOYADI")]
        public string Soyadi
        {
            get { return _soyadi; }
            set { _soyadi = value; RaisePropertyChange("Soyadi", value); }
        }

        /// <summary>
        /// Tel (TEL) and Telefon (TELEFON) are separate columns, and setting one leaves the other
        /// unchanged.
        /// </summary>
        [DataField("TEL")]
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; RaisePropertyChange("Tel", value); }
        }

        [DataField("DIPLAMA_NO")]
        public string DiplamaNo
        {
            get { return _diplamano; }
            set { _diplamano = value; RaisePropertyChange("DiplamaNo", value); }
        }

        /// <summary>
        /// Cinsiyet is typed as the Cinsiyet enum, but an int outside its defined members can still
        /// be cast in and stored. When unset, it is the member with value 0.
        /// </summary>
        [DataField("CINSIYET")]
        public Cinsiyet Cinsiyet
        {
            get { return _cinsiyet; }
            set { _cinsiyet = value; RaisePropertyChange("Cinsiyet", value); }
        }

        /// <summary>
        /// DogumTarihi is a non-nullable DateTime, so when unset it reads as DateTime.MinValue
        /// rather than null. The same holds for every DateTime property in this class.
        /// </summary>
        [DataField("DOGUM_TARIHI")]
        public DateTime DogumTarihi
        {
            get { return _dogumtarihi; }
            set { _dogumtarihi = value; RaisePropertyChange("DogumTarihi", value); }
        }

        /// <summary>
        /// ServisID stores one SERVIS_ID on the PERSONEL row itself. PersonelServis keeps its own
        /// PERSONEL_ID and SERVIS_ID pairs, and this class does not keep the two in step.
        /// </summary>
        [DataField("SERVIS_ID")]
        public int ServisID
        {
            get { return _servisid; }
            set { _servisid = value; RaisePropertyChange("ServisID", value); }
        }

        /// <summary>
        /// Aktif, AktifDate and AktifAcil are set independently: changing Aktif neither stamps
        /// AktifDate nor alters AktifAcil.
        /// </summary>
        [DataField("AKTIF")]
        public EvetHayir Aktif
        {
            get { return _aktif; }
            set { _aktif = value; RaisePropertyChange("Aktif", value); }
        }

        [DataField("AKTIF_DATE")]
        public DateTime AktifDate
        {
            get { return _aktifdate; }
            set { _aktifdate = value; RaisePropertyChange("AktifDate", value); }
        }

        [DataField("AKTIF_ACIL")]
        public EvetHayir AktifAcil
        {
            get { return _aktifacil; }
            set { _aktifacil = value; RaisePropertyChange("AktifAcil", value); }
        }

        /// <summary>
        /// Username is an unconstrained string. Nothing here ties it to Adi or Soyadi or checks
        /// that it is unique.
        /// </summary>
        [DataField("USERNAME")]
        public string Username
        {
            get { return _username; }
            set { _username = value; RaisePropertyChange("Username", value); }
        }

        [DataField("TIP")]
        public string Tip
        {
            get { return _tip; }
            set { _tip = value; RaisePropertyChange("Tip", value); }
        }

        [DataField("TESCILNO")]
        public string Tescilno
        {
            get { return _tescilno; }
            set { _tescilno = value; RaisePropertyChange("Tescilno", value); }
        }

        /// <summary>
        /// BransKodu is the column the Bransi relation below joins on. Assigning a new code here
        /// does not replace or clear a Bransi object already held by this instance.
        /// </summary>
        [DataField("BRANS_KODU")]
        public int BransKodu
        {
            get { return _branskodu; }
            set { _branskodu = value; RaisePropertyChange("BransKodu", value); }
        }

        /// <summary>
        /// UnvanID and UnvanAdi are separate columns on PERSONEL. Setting UnvanID does not look up
        /// or change UnvanAdi, so UnvanAdi can differ from the PersonelUnvan row with that id.
        /// </summary>
        [DataField("UNVAN_ID")]
        public int UnvanID
        {
            get { return _unvanid; }
            set { _unvanid = value; RaisePropertyChange("UnvanID", value); }
        }

        /// <summary>
        /// GorevID shares its column name with PersonelGorev's Id column GOREV_ID. Unlike Bransi,
        /// it has no Relation attribute, and this class has no PersonelGorev property.
        /// </summary>
        [DataField("GOREV_ID")]
        public int GorevID
        {
            get { return _gorevid; }
            set { _gorevid = value; RaisePropertyChange("GorevID", value); }
        }

        [DataField("BABAADI")]
        public string Babaadi
        {
            get { return _babaadi; }
            set { _babaadi = value; RaisePropertyChange("Babaadi", value); }
        }

        [DataField("ANNEADI")]
        public string Anneadi
        {
            get { return _anneadi; }
            set { _anneadi = value; RaisePropertyChange("Anneadi", value); }
        }

        [DataField("DOGUMYERI")]
        public string Dogumyeri
        {
            get { return _dogumyeri; }
            set { _dogumyeri = value; RaisePropertyChange("Dogumyeri", value); }
        }

        /// <summary>
        /// Cocuksayisi is a plain int with no range check in its setter, so a negative value is
        /// stored and raised as given.
        /// </summary>
        [DataField("COCUKSAYISI")]
        public int Cocuksayisi
        {
            get { return _cocuksayisi; }
            set { _cocuksayisi = value; RaisePropertyChange("Cocuksayisi", value); }
        }

        [DataField("MEDENIDURUM")]
        public MedeniDurum Medenidurum
        {
            get { return _medenidurum; }
            set { _medenidurum = value; RaisePropertyChange("Medenidurum", value); }
        }

        [DataField("ADRES")]
        public string Adres
        {
            get { return _adres; }
            set { _adres = value; RaisePropertyChange("Adres", value); }
        }

        [DataField("TELEFON")]
        public string Telefon
        {
            get { return _telefon; }
            set { _telefon = value; RaisePropertyChange("Telefon", value); }
        }

        [DataField("SICILNO")]
        public string Sicilno
        {
            get { return _sicilno; }
            set { _sicilno = value; RaisePropertyChange("Sicilno", value); }
        }

        [DataField("SIGORTASICILNO")]
        public string Sigortasicilno
        {
            get { return _sigortasicilno; }
            set { _sigortasicilno = value; RaisePropertyChange("Sigortasicilno", value); }
        }

        [DataField("DIPLOMANO")]
        public string Diplomano
        {
            get { return _diplomano; }
            set { _diplomano = value; RaisePropertyChange("Diplomano", value); }
        }

        [DataField("BORDRONO")]
        public string Bordrono
        {
            get { return _bordrono; }
            set { _bordrono = value; RaisePropertyChange("Bordrono", value); }
        }

        [DataField("KARNENO")]
        public string Karneno
        {
            get { return _karneno; }
            set { _karneno = value; RaisePropertyChange("Karneno", value); }
        }

        [DataField("VERGINO")]
        public string Vergino
        {
            get { return _vergino; }
            set { _vergino = value; RaisePropertyChange("Vergino", value); }
        }

        [DataField("EHLIYETNO")]
        public string Ehliyetno
        {
            get { return _ehliyetno; }
            set { _ehliyetno = value; RaisePropertyChange("Ehliyetno", value); }
        }

        /// <summary>
        /// Il and Ilce are strings, while KimlikIl and KimlikIlce further down are ints. The two
        /// pairs are independent columns.
        /// </summary>
        [DataField("IL")]
        public string Il
        {
            get { return _il; }
            set { _il = value; RaisePropertyChange("Il", value); }
        }

        [DataField("ILCE")]
        public string Ilce
        {
            get { return _ilce; }
            set { _ilce = value; RaisePropertyChange("Ilce", value); }
        }

        [DataField("CILT")]
        public string Cilt
        {
            get { return _cilt; }
            set { _cilt = value; RaisePropertyChange("Cilt", value); }
        }

        [DataField("AILESIRANO")]
        public string Ailesirano
        {
            get { return _ailesirano; }
            set { _ailesirano = value; RaisePropertyChange("Ailesirano", value); }
        }

        [DataField("SIRANO")]
        public string Sirano
        {
            get { return _sirano; }
            set { _sirano = value; RaisePropertyChange("Sirano", value); }
        }

        [DataField("VERILDIGIYER")]
        public string Verildigiyer
        {
            get { return _verildigiyer; }
            set { _verildigiyer = value; RaisePropertyChange("Verildigiyer", value); }
        }

        /// <summary>
        /// Verildigitarih (VERILDIGITARIH) and Verilistarihi (VERILISTARIHI) are two separate
        /// DateTime columns, each defaulting to DateTime.MinValue.
        /// </summary>
        [DataField("VERILDIGITARIH")]
        public DateTime Verildigitarih
        {
            get { return _verildigitarih; }
            set { _verildigitarih = value; RaisePropertyChange("Verildigitarih", value); }
        }

        [DataField("KAYITNO")]
        public string Kayitno
        {
            get { return _kayitno; }
            set { _kayitno = value; RaisePropertyChange("Kayitno", value); }
        }

        [DataField("VERILISTARIHI")]
        public DateTime Verilistarihi
        {
            get { return _verilistarihi; }
            set { _verilistarihi = value; RaisePropertyChange("Verilistarihi", value); }
        }

        [DataField("KIMLIKNO")]
        public string Kimlikno
        {
            get { return _kimlikno; }
            set { _kimlikno = value; RaisePropertyChange("Kimlikno", value); }
        }

        [DataField("UNVAN_ADI")]
        public string UnvanAdi
        {
            get { return _unvanadi; }
            set { _unvanadi = value; RaisePropertyChange("UnvanAdi", value); }
        }

        [DataField("TC_NO")]
        public string TcNo
        {
            get { return _tcno; }
            set { _tcno = value; RaisePropertyChange("TcNo", value); }
        }

        /// <summary>
        /// Soyadi2 is independent of both Soyadi and KimlikOncekiSoyadi, and none of the three
        /// setters touches the others.
        /// </summary>
        [DataField("SOYADI2")]
        public string Soyadi2
        {
            get { return _soyadi2; }
            set { _soyadi2 = value; RaisePropertyChange("Soyadi2", value); }
        }

        [DataField("GRUP_ID")]
        public int GrupID
        {
            get { return _grupid; }
            set { _grupid = value; RaisePropertyChange("GrupID", value); }
        }

        [DataField("MEZUN_TARIHI")]
        public DateTime MezunTarihi
        {
            get { return _mezuntarihi; }
            set { _mezuntarihi = value; RaisePropertyChange("MezunTarihi", value); }
        }

        [DataField("MEZUN_OKUL")]
        public string MezunOkul
        {
            get { return _mezunokul; }
            set { _mezunokul = value; RaisePropertyChange("MezunOkul", value); }
        }

        /// <summary>
        /// ProtokolEtiketUnvan is a free-text column stored separately from UnvanAdi and UnvanID.
        /// </summary>
        [DataField("PROTOKOL_ETIKET_UNVAN")]
        public string ProtokolEtiketUnvan
        {
            get { return _protokoletiketunvan; }
            set { _protokoletiketunvan = value; RaisePropertyChange("ProtokolEtiketUnvan", value); }
        }

        /// <summary>
        /// MaasTutari is a decimal, so amounts keep exact base-10 digits rather than binary
        /// floating-point rounding. When unset, it is 0.
        /// </summary>
        [DataField("MAAS_TUTARI")]
        public decimal MaasTutari
        {
            get { return _maastutari; }
            set { _maastutari = value; RaisePropertyChange("MaasTutari", value); }
        }

        /// <summary>
        /// AvansHesapPlaniID and HakedisHesapPlaniID are plain ints with no Relation attribute, and
        /// an unset id reads as 0.
        /// </summary>
        [DataField("AVANS_HESAP_PLANI_ID")]
        public int AvansHesapPlaniID
        {
            get { return _avanshesapplaniid; }
            set { _avanshesapplaniid = value; RaisePropertyChange("AvansHesapPlaniID", value); }
        }

        /// <summary>
        /// InsertUser, InsertPc and InsertTime are ordinary settable properties, and nothing in
        /// this class fills them. If never assigned, they stay null, null and DateTime.MinValue.
        /// </summary>
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set { _insertuser = value; RaisePropertyChange("InsertUser", value); }
        }

        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set { _insertpc = value; RaisePropertyChange("InsertPc", value); }
        }

        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set { _inserttime = value; RaisePropertyChange("InsertTime", value); }
        }

        [DataField("MEDENI_HALI")]
        public int MedeniHali
        {
            get { return _medenihali; }
            set { _medenihali = value; RaisePropertyChange("MedeniHali", value); }
        }

        /// <summary>
        /// Cinsiyeti is the int counterpart of Cinsiyet and accepts any int, not only values
        /// defined by the Cinsiyet enum.
        /// </summary>
        [DataField("CINSIYETI")]
        public int Cinsiyeti
        {
            get { return _cinsiyeti; }
            set { _cinsiyeti = value; RaisePropertyChange("Cinsiyeti", value); }
        }

        [DataField("HAKEDIS_HESAP_PLANI_ID")]
        public int HakedisHesapPlaniID
        {
            get { return _hakedishesapplaniid; }
            set { _hakedishesapplaniid = value; RaisePropertyChange("HakedisHesapPlaniID", value); }
        }

        /// <summary>
        /// PertakUnvanID and PtsUnvanKodu are more Unvan-named int columns alongside UnvanID, and
        /// each is set on its own.
        /// </summary>
        [DataField("PERTAK_UNVAN_ID")]
        public int PertakUnvanID
        {
            get { return _pertakunvanid; }
            set { _pertakunvanid = value; RaisePropertyChange("PertakUnvanID", value); }
        }

        [DataField("DIGER_NITELIKLER")]
        public string DigerNitelikler
        {
            get { return _digernitelikler; }
            set { _digernitelikler = value; RaisePropertyChange("DigerNitelikler", value); }
        }

        /// <summary>
        /// PasifAciklama is not cleared when Aktif changes; it keeps whatever value was last
        /// assigned.
        /// </summary>
        [DataField("PASIF_ACIKLAMA")]
        public string PasifAciklama
        {
            get { return _pasifaciklama; }
            set { _pasifaciklama = value; RaisePropertyChange("PasifAciklama", value); }
        }

        /// <summary>
        /// DisPersonel and Doktor are ints rather than EvetHayir flags, so they accept any int.
        /// This class gives no meaning to particular numbers.
        /// </summary>
        [DataField("DIS_PERSONEL")]
        public int DisPersonel
        {
            get { return _dispersonel; }
            set { _dispersonel = value; RaisePropertyChange("DisPersonel", value); }
        }

        [DataField("KIMLIK_SERI")]
        public string KimlikSeri
        {
            get { return _kimlikseri; }
            set { _kimlikseri = value; RaisePropertyChange("KimlikSeri", value); }
        }

        [DataField("KIMLIK_DINI")]
        public string KimlikDini
        {
            get { return _kimlikdini; }
            set { _kimlikdini = value; RaisePropertyChange("KimlikDini", value); }
        }

        /// <summary>
        /// Kimlik_No maps KIMLIK_NO and Kimlikno maps KIMLIKNO. Because the names differ only by an
        /// underscore, check which one is meant before reading or assigning.
        /// </summary>
        [DataField("KIMLIK_NO")]
        public string Kimlik_No
        {
            get { return _kimlik_no; }
            set { _kimlik_no = value; RaisePropertyChange("Kimlik_No", value); }
        }

        [DataField("KIMLIK_DOGUM_YERI")]
        public string KimlikDogumYeri
        {
            get { return _kimlikdogumyeri; }
            set { _kimlikdogumyeri = value; RaisePropertyChange("KimlikDogumYeri", value); }
        }

        /// <summary>
        /// The Kimlik int columns here (KimlikKanGrubu, KimlikIl, KimlikIlce, KimlikVerildigiYer
        /// and KimlikVerilisNedeni) have no enum type or Relation attribute, so this class does no
        /// lookup on their numbers.
        /// </summary>
        [DataField("KIMLIK_KAN_GRUBU")]
        public int KimlikKanGrubu
        {
            get { return _kimlikkangrubu; }
            set { _kimlikkangrubu = value; RaisePropertyChange("KimlikKanGrubu", value); }
        }

        [DataField("KIMLIK_IL")]
        public int KimlikIl
        {
            get { return _kimlikil; }
            set { _kimlikil = value; RaisePropertyChange("KimlikIl", value); }
        }

        [DataField("KIMLIK_ILCE")]
        public int KimlikIlce
        {
            get { return _kimlikilce; }
            set { _kimlikilce = value; RaisePropertyChange("KimlikIlce", value); }
        }

        [DataField("KIMLIK_MAHALLE_KOY")]
        public string KimlikMahalleKoy
        {
            get { return _kimlikmahallekoy; }
            set { _kimlikmahallekoy = value; RaisePropertyChange("KimlikMahalleKoy", value); }
        }

        [DataField("KIMLIK_VERILDIGI_YER")]
        public int KimlikVerildigiYer
        {
            get { return _kimlikverildigiyer; }
            set { _kimlikverildigiyer = value; RaisePropertyChange("KimlikVerildigiYer", value); }
        }

        [DataField("KIMLIK_VERILIS_NEDENI")]
        public int KimlikVerilisNedeni
        {
            get { return _kimlikverilisnedeni; }
            set { _kimlikverilisnedeni = value; RaisePropertyChange("KimlikVerilisNedeni", value); }
        }

        [DataField("KIMLIK_KAYIT_NO")]
        public string KimlikKayitNo
        {
            get { return _kimlikkayitno; }
            set { _kimlikkayitno = value; RaisePropertyChange("KimlikKayitNo", value); }
        }

        [DataField("KIMLIK_ONCEKI_SOYADI")]
        public string KimlikOncekiSoyadi
        {
            get { return _kimlikoncekisoyadi; }
            set { _kimlikoncekisoyadi = value; RaisePropertyChange("KimlikOncekiSoyadi", value); }
        }

        /// <summary>
        /// KadroID, like GorevID and GrupID, is an int key column with no Relation attribute in
        /// this class.
        /// </summary>
        [DataField("KADRO_ID")]
        public int KadroID
        {
            get { return _kadroid; }
            set { _kadroid = value; RaisePropertyChange("KadroID", value); }
        }

        /// <summary>
        /// Derece and Kademe accept any int, and their setters enforce no range.
        /// </summary>
        [DataField("DERECE")]
        public int Derece
        {
            get { return _derece; }
            set { _derece = value; RaisePropertyChange("Derece", value); }
        }

        [DataField("KADEME")]
        public int Kademe
        {
            get { return _kademe; }
            set { _kademe = value; RaisePropertyChange("Kademe", value); }
        }

        [DataField("BANKA_HESAP_NO")]
        public string BankaHesapNo
        {
            get { return _bankahesapno; }
            set { _bankahesapno = value; RaisePropertyChange("BankaHesapNo", value); }
        }

        /// <summary>
        /// Iban and BankaHesapNo are stored exactly as given. Their setters do no format or
        /// checksum validation, and neither property carries a DataAnnotations attribute.
        /// </summary>
        [DataField("IBAN")]
        public string Iban
        {
            get { return _iban; }
            set { _iban = value; RaisePropertyChange("Iban", value); }
        }

        /// <summary>
        /// KadroKurum and AktifCalistigiKurum are free strings, not ids, and are set independently.
        /// </summary>
        [DataField("KADRO_KURUM")]
        public string KadroKurum
        {
            get { return _kadrokurum; }
            set { _kadrokurum = value; RaisePropertyChange("KadroKurum", value); }
        }

        [DataField("AKTIF_CALISTIGI_KURUM")]
        public string AktifCalistigiKurum
        {
            get { return _aktifcalistigikurum; }
            set { _aktifcalistigikurum = value; RaisePropertyChange("AktifCalistigiKurum", value); }
        }

        [DataField("MEMURIYET_BASLANGIC_TARIHI")]
        public DateTime MemuriyetBaslangicTarihi
        {
            get { return _memuriyetbaslangictarihi; }
            set { _memuriyetbaslangictarihi = value; RaisePropertyChange("MemuriyetBaslangicTarihi", value); }
        }

        [DataField("MKYS_SIFRE")]
        public string MkysSifre
        {
            get { return _mkyssifre; }
            set { _mkyssifre = value; RaisePropertyChange("MkysSifre", value); }
        }

        [DataField("ARSIV_NO")]
        public string ArsivNo
        {
            get { return _arsivno; }
            set { _arsivno = value; RaisePropertyChange("ArsivNo", value); }
        }

        /// <summary>
        /// ResimUzantisi and WebResimUrl are independent strings, and neither setter checks or
        /// derives the other.
        /// </summary>
        [DataField("RESIM_UZANTISI")]
        public string ResimUzantisi
        {
            get { return _resimuzantisi; }
            set { _resimuzantisi = value; RaisePropertyChange("ResimUzantisi", value); }
        }

        [DataField("PTS_UNVAN_KODU")]
        public int PtsUnvanKodu
        {
            get { return _ptsunvankodu; }
            set { _ptsunvankodu = value; RaisePropertyChange("PtsUnvanKodu", value); }
        }

        [DataField("DOKTOR")]
        public int Doktor
        {
            get { return _doktor; }
            set { _doktor = value; RaisePropertyChange("Doktor", value); }
        }

        [DataField("ERECETE_SIFRESI")]
        public string EreceteSifresi
        {
            get { return _erecetesifresi; }
            set { _erecetesifresi = value; RaisePropertyChange("EreceteSifresi", value); }
        }

        [DataField("WEB_RESIM_URL")]
        public string WebResimUrl
        {
            get { return _webresimurl; }
            set { _webresimurl = value; RaisePropertyChange("WebResimUrl", value); }
        }

        /// <summary>
        /// The Web-prefixed string properties have no length or format checks in their setters.
        /// </summary>
        [DataField("WEB_DOKTOR_EGITIM_BILGISI")]
        public string WebDoktorEgitimBilgisi
        {
            get { return _webdoktoregitimbilgisi; }
            set { _webdoktoregitimbilgisi = value; RaisePropertyChange("WebDoktorEgitimBilgisi", value); }
        }

        [DataField("WEB_DOKTOR_UZMANLIK_BILGISI")]
        public string WebDoktorUzmanlikBilgisi
        {
            get { return _webdoktoruzmanlikbilgisi; }
            set { _webdoktoruzmanlikbilgisi = value; RaisePropertyChange("WebDoktorUzmanlikBilgisi", value); }
        }

        [DataField("WEB_ILETISIM_BILGISI")]
        public string WebIletisimBilgisi
        {
            get { return _webiletisimbilgisi; }
            set { _webiletisimbilgisi = value; RaisePropertyChange("WebIletisimBilgisi", value); }
        }

        [DataField("WEB_TIBBI_ILGI_ALANLARI")]
        public string WebTibbiIlgiAlanlari
        {
            get { return _webtibbiilgialanlari; }
            set { _webtibbiilgialanlari = value; RaisePropertyChange("WebTibbiIlgiAlanlari", value); }
        }

        [DataField("DOKTOR_SERTIFIKA_KODU")]
        public string DoktorSertifikaKodu
        {
            get { return _DoktorSertifikaKodu; }
            set { _DoktorSertifikaKodu = value; RaisePropertyChange("DoktorSertifikaKodu", value); }
        }

        /// <summary>
        /// Relation declares a BelongsToOne link from this row's BRANS_KODU column to the GSS_KODU
        /// column of SevkBolum. Bransi is an auto-property, so assigning it neither calls
        /// RaisePropertyChange nor updates BransKodu. The caller must keep the two consistent.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "BRANS_KODU", RelatedColumns = "GSS_KODU")]
        public SevkBolum Bransi { get; set; }
    }
}
