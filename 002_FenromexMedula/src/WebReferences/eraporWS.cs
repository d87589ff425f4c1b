// Medula web-service client: the operations and data types of eraporWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.eraporWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporAciklamaDVO {
        /// <summary>
        /// An explanation text tied to a takipFormuNo; it is used both in EraporDVO's list and
        /// alone inside EraporAciklamaEkleIstekDVO.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipFormuNo { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporAciklamaEkleCevapDVO {
        /// <summary>
        /// Reply types in this namespace carry sonucKodu and sonucMesaji as strings; the client
        /// does not read them, so success or failure is decided by whoever checks these two values.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporAciklamaEkleIstekDVO {
        /// <summary>
        /// The add requests name the doctor, the report by raporTakipNo, the facility and the item
        /// to add, all as strings; a null member is left out of the XML.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// Only one explanation goes in each call; adding several takes one eraporAciklamaEkle call
        /// apiece.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporAciklamaDVO eraporAciklamaDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporBashekimOnayBekleyenListeSorguCevapDVO {
        /// <summary>
        /// Report follow-up numbers come back as long values, while every request here takes
        /// raporTakipNo as a string, so a number read from this list must be turned into text
        /// before it is sent back.
        /// </summary>
        [XmlElement("raporTakipNoListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long[] raporTakipNoListesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporBashekimOnayBekleyenListeSorguIstekDVO {
        /// <summary>
        /// Asks for the reports awaiting chief-physician approval for a doctor and facility; both
        /// values are strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporBashekimOnayCevapDVO {
        /// <summary>
        /// A bare result type: the code and message are all this approval call returns.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporBashekimOnayIstekDVO {
        /// <summary>
        /// Has the same three fields as EraporOnayIstekDVO, but the two are separate XML types, so
        /// one cannot be passed where the other is expected.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporBashekimOnayRedCevapDVO {
        /// <summary>
        /// The chief-physician rejection reply holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporBashekimOnayRedIstekDVO {
        /// <summary>
        /// The chief-physician rejection request names the report by raporTakipNo, like the
        /// approval request, and carries no reason field.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporDVO {
        /// <summary>
        /// The full report. Its lists are written as repeated elements with no wrapping element,
        /// and every scalar, dates included, is a string that this class neither parses nor checks.
        /// </summary>
        [XmlElement("eraporAciklamaListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporAciklamaDVO[] eraporAciklamaListesi { get; set; }
        [XmlElement("eraporDoktorListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporDoktorDVO[] eraporDoktorListesi { get; set; }
        [XmlElement("eraporEtkinMaddeListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporEtkinMaddeDVO[] eraporEtkinMaddeListesi { get; set; }
        [XmlElement("eraporTaniListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporTaniDVO[] eraporTaniListesi { get; set; }
        [XmlElement("eraporTeshisListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporTeshisDVO[] eraporTeshisListesi { get; set; }
        /// <summary>
        /// The patient number appears both here and inside kisiDVO as tcKimlikNo; nothing in this
        /// type keeps the two equal.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kisiDVO kisiDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string klinikTani { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        /// <summary>
        /// Report type, number and approval state are free strings; the values they may take are
        /// set by the service, not by this class.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDuzenlemeTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporOnayDurumu { get; set; }
        /// <summary>
        /// raporTakipNo is the only report identifier that the other requests take; the EraporDVO
        /// in an eraporGiris or eraporSorgula reply is where a caller can read it.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        /// <summary>
        /// The report date is held as text and sent exactly as set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporDoktorDVO {
        /// <summary>
        /// One doctor of the report: names, branch, certificate code and identity number, all
        /// strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sertifikaKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string soyadi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tcKimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporEtkinMaddeDVO {
        /// <summary>
        /// EtkinMaddeDVO has no members, so it is written as an empty element and any content
        /// received inside it is skipped; the etkinMaddeKodu string is the member here that carries
        /// data.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EtkinMaddeDVO etkinMaddeDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etkinMaddeKodu { get; set; }
        /// <summary>
        /// Two dose values, a dose unit, a period and a period unit, each a separate string with no
        /// unit conversion.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimDoz1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimDoz2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimDozBirimi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimDozPeriyot { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimDozPeriyotBirimi { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporEtkinMaddeEkleCevapDVO {
        /// <summary>
        /// The reply to adding an active ingredient holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporEtkinMaddeEkleIstekDVO {
        /// <summary>
        /// Adds one active ingredient to the report named by raporTakipNo; several ingredients take
        /// several calls.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporEtkinMaddeDVO eraporEtkinMaddeDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporGirisCevapDVO {
        /// <summary>
        /// Holds the report as the reply returns it, next to the result code and message; it is
        /// null when the reply has no such element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporDVO eraporDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporGirisIstekDVO {
        /// <summary>
        /// Sends a whole EraporDVO with the doctor and facility; the doctor and facility sit both
        /// here and can also sit inside the report, and nothing here keeps the two equal.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporDVO eraporDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporListeSorguCevapDVO {
        /// <summary>
        /// Holds only the result code and message; elements of other names in the reply are skipped
        /// when it is read.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporListeSorguIstekDVO {
        /// <summary>
        /// The patient number is a string here, while the optical prescription client sends it as a
        /// long.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporOnayBekleyenListeSorguCevapDVO {
        /// <summary>
        /// Same shape as the chief-physician list: long follow-up numbers returned as repeated
        /// elements.
        /// </summary>
        [XmlElement("raporTakipNoListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long[] raporTakipNoListesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporOnayBekleyenListeSorguIstekDVO {
        /// <summary>
        /// Asks for the reports awaiting approval for a doctor and facility.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporOnayCevapDVO {
        /// <summary>
        /// The approval reply holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporOnayIstekDVO {
        /// <summary>
        /// The approval request names the doctor, the report and the facility, all as strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporOnayRedCevapDVO {
        /// <summary>
        /// The rejection reply holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporOnayRedIstekDVO {
        /// <summary>
        /// The rejection request has the same three fields as the approval request and no reason
        /// field.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporSilCevapDVO {
        /// <summary>
        /// The delete reply holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporSilIstekDVO {
        /// <summary>
        /// Deletes the report named by raporTakipNo for this doctor and facility.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporSorguCevapDVO {
        /// <summary>
        /// Holds the queried report next to the result code and message; it is null when the reply
        /// has no such element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporDVO eraporDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporSorguIstekDVO {
        /// <summary>
        /// Looks a report up by raporTakipNo, the same text value the other requests use.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporTaniDVO {
        /// <summary>
        /// Diagnosis with taniAdi and taniKodu; TaniDVO, used inside a teshis, names the same kind
        /// of data adi and kodu, so the two types are not interchangeable.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporTaniEkleCevapDVO {
        /// <summary>
        /// The reply to adding a diagnosis holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporTaniEkleIstekDVO {
        /// <summary>
        /// Adds one diagnosis to a report; raporTeshisKodu ties it to the teshis entry with that
        /// same code in EraporTeshisDVO.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporTaniDVO eraporTaniDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTeshisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporTeshisDVO {
        /// <summary>
        /// Start and end dates are plain strings; nothing here checks that the end date comes after
        /// the start date.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        /// <summary>
        /// The code that EraporTaniEkleIstekDVO.raporTeshisKodu refers to when a diagnosis is added
        /// under this teshis.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTeshisKodu { get; set; }
        /// <summary>
        /// Uses TaniDVO with adi and kodu, not EraporTaniDVO, and is written as repeated
        /// taniListesi elements.
        /// </summary>
        [XmlElement("taniListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaniDVO[] taniListesi { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporTeshisEkleCevapDVO {
        /// <summary>
        /// The reply to adding a teshis holds only the result code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EraporTeshisEkleIstekDVO {
        /// <summary>
        /// Adds one teshis to the report named by raporTakipNo.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporTeshisDVO eraporTeshisDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class EtkinMaddeDVO {
    }

    [WebServiceBinding(Name = "SaglikTesisiRaporIslemleriServiceSoapBinding", Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class SaglikTesisiRaporIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The endpoint comes from application settings at construction, so a changed configured
        /// address reaches new instances; an instance can still have its Url set afterwards.
        /// </summary>
        public SaglikTesisiRaporIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_eraporWS_SaglikTesisiRaporIslemleriService;
        }

        /// <summary>
        /// Every operation here takes the security header from the member named WsseSecurity and
        /// sends a wrapped literal body: an element named after the operation holding one
        /// unqualified child named after the parameter.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporAciklamaEkleCevapDVO eraporAciklamaEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporAciklamaEkleIstekDVO eraporAciklamaEkle) {
            // Invoke posts the request to Url and turns a returned SOAP fault into an exception;
            // the operation name string must match the method name.
            object[] results = this.Invoke("eraporAciklamaEkle", new object[] { eraporAciklamaEkle });
            // results[0] is the deserialized return element; the cast throws if the reply holds
            // another type.
            return (EraporAciklamaEkleCevapDVO)results[0];
        }

        /// <summary>
        /// Chief-physician approval of one report, named by raporTakipNo.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporBashekimOnayCevapDVO eraporBashekimOnay([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporBashekimOnayIstekDVO eraporBashekimOnay) {
            object[] results = this.Invoke("eraporBashekimOnay", new object[] { eraporBashekimOnay });
            return (EraporBashekimOnayCevapDVO)results[0];
        }

        /// <summary>
        /// Lists reports awaiting chief-physician approval; the numbers come back as long values,
        /// not as the strings the other requests take.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporBashekimOnayBekleyenListeSorguCevapDVO eraporBashekimOnayBekleyenListeSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporBashekimOnayBekleyenListeSorguIstekDVO eraporBashekimOnayBekleyenListeSorgu) {
            object[] results = this.Invoke("eraporBashekimOnayBekleyenListeSorgu", new object[] { eraporBashekimOnayBekleyenListeSorgu });
            return (EraporBashekimOnayBekleyenListeSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Chief-physician rejection of one report.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporBashekimOnayRedCevapDVO eraporBashekimOnayRed([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporBashekimOnayRedIstekDVO eraporBashekimOnayRed) {
            object[] results = this.Invoke("eraporBashekimOnayRed", new object[] { eraporBashekimOnayRed });
            return (EraporBashekimOnayRedCevapDVO)results[0];
        }

        /// <summary>
        /// Adds one active ingredient to an existing report.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporEtkinMaddeEkleCevapDVO eraporEtkinMaddeEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporEtkinMaddeEkleIstekDVO eraporEtkinMaddeEkle) {
            object[] results = this.Invoke("eraporEtkinMaddeEkle", new object[] { eraporEtkinMaddeEkle });
            return (EraporEtkinMaddeEkleCevapDVO)results[0];
        }

        /// <summary>
        /// Submits a new report; the reply carries the report back in eraporDVO.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporGirisCevapDVO eraporGiris([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporGirisIstekDVO eraporGiris) {
            object[] results = this.Invoke("eraporGiris", new object[] { eraporGiris });
            return (EraporGirisCevapDVO)results[0];
        }

        /// <summary>
        /// Lists reports for a doctor, patient and facility; the reply type holds only the result
        /// code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporListeSorguCevapDVO eraporListeSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporListeSorguIstekDVO eraporListeSorgula) {
            object[] results = this.Invoke("eraporListeSorgula", new object[] { eraporListeSorgula });
            return (EraporListeSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Approval of one report by raporTakipNo.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporOnayCevapDVO eraporOnay([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporOnayIstekDVO eraporOnay) {
            object[] results = this.Invoke("eraporOnay", new object[] { eraporOnay });
            return (EraporOnayCevapDVO)results[0];
        }

        /// <summary>
        /// Lists reports awaiting approval, returning long follow-up numbers.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListeSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporOnayBekleyenListeSorguIstekDVO eraporOnayBekleyenListeSorgu) {
            object[] results = this.Invoke("eraporOnayBekleyenListeSorgu", new object[] { eraporOnayBekleyenListeSorgu });
            return (EraporOnayBekleyenListeSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Rejection of one report by raporTakipNo.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporOnayRedCevapDVO eraporOnayRed([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporOnayRedIstekDVO eraporOnayRed) {
            object[] results = this.Invoke("eraporOnayRed", new object[] { eraporOnayRed });
            return (EraporOnayRedCevapDVO)results[0];
        }

        /// <summary>
        /// Deletes one report by raporTakipNo.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporSilCevapDVO eraporSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporSilIstekDVO eraporSil) {
            object[] results = this.Invoke("eraporSil", new object[] { eraporSil });
            return (EraporSilCevapDVO)results[0];
        }

        /// <summary>
        /// Fetches one report by raporTakipNo; the report is in the reply's eraporDVO.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporSorguCevapDVO eraporSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporSorguIstekDVO eraporSorgula) {
            object[] results = this.Invoke("eraporSorgula", new object[] { eraporSorgula });
            return (EraporSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Adds one diagnosis under the teshis named by raporTeshisKodu.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporTaniEkleCevapDVO eraporTaniEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporTaniEkleIstekDVO eraporTaniEkle) {
            object[] results = this.Invoke("eraporTaniEkle", new object[] { eraporTaniEkle });
            return (EraporTaniEkleCevapDVO)results[0];
        }

        /// <summary>
        /// Adds one teshis, with its dates and diagnosis list, to the report.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://ws.rapor.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EraporTeshisEkleCevapDVO eraporTeshisEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EraporTeshisEkleIstekDVO eraporTeshisEkle) {
            object[] results = this.Invoke("eraporTeshisEkle", new object[] { eraporTeshisEkle });
            return (EraporTeshisEkleCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class TaniDVO {
        /// <summary>
        /// Diagnosis inside a teshis, named adi and kodu; it is a separate type from EraporTaniDVO
        /// and cannot be used in its place.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.rapor.eczane.gss.sgk.gov.tr")]
    public partial class kisiDVO {
        /// <summary>
        /// The person on the report: first name, surname and identity number, all strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string soyadi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tcKimlikNo { get; set; }
    }

}
