// Medula web-service client: the operations and data types of raporIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.raporIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "RaporIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class RaporIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Every new client reads its endpoint address from application settings, so a changed
        /// setting applies to clients built afterwards; assigning Url after construction redirects
        /// only that instance.
        /// </summary>
        public RaporIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_raporIslemleriWS_RaporIslemleriService;
        }

        /// <summary>
        /// Each operation sends the SOAP header held in the WsseSecurity member. In the literal,
        /// wrapped style the body element takes the operation's name in the service namespace and
        /// carries the argument as an unqualified child named after the parameter. Renaming a
        /// parameter here therefore changes the XML element the service receives, and a null
        /// argument leaves that child out.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO ilacRaporDuzelt([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacRaporDuzeltDVO ilacRaporDuzelt) {
            // Invoke finds this method's SOAP metadata by the string it is given, so the string
            // must stay identical to the C# method name. A SOAP fault in the reply is raised here
            // as a SoapException instead of being returned.
            object[] results = this.Invoke("ilacRaporDuzelt", new object[] { ilacRaporDuzelt });
            // The reply's single value sits at index 0 of the results array. When the response
            // carries no return element, the entry is null and null is returned, so callers cannot
            // assume they get a raporCevapDVO instance.
            return (raporCevapDVO)results[0];
        }

        /// <summary>
        /// raporBilgisiBul and raporBilgisiSil both take raporSorguDVO, so one filled query object
        /// fits either operation. Which one runs depends only on the method called, because the
        /// body element name is the only difference in the request.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO raporBilgisiBul([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporSorguDVO raporBilgisiBul) {
            object[] results = this.Invoke("raporBilgisiBul", new object[] { raporBilgisiBul });
            return (raporCevapDVO)results[0];
        }

        /// <summary>
        /// raporOkuRaporTakipNodanDVO declares no members, so whatever is assigned here is written
        /// as an empty raporBilgisiBulRaporTakipNodan child element.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO raporBilgisiBulRaporTakipNodan([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporOkuRaporTakipNodanDVO raporBilgisiBulRaporTakipNodan) {
            // raporBilgisiBulRaporTakipNodan returns the shared raporCevapDVO, so its reply is
            // read the same way as the reply of raporBilgisiBul.
            object[] results = this.Invoke("raporBilgisiBulRaporTakipNodan", new object[] { raporBilgisiBulRaporTakipNodan });
            return (raporCevapDVO)results[0];
        }

        /// <summary>
        /// This is the only operation that returns raporCevapTCKimlikNodanDVO. That type has its
        /// own sonucKodu and sonucAciklamasi around a raporlar array of raporCevapDVO, and each
        /// entry carries its own result fields as well.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapTCKimlikNodanDVO raporBilgisiBulTCKimlikNodan([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporOkuTCKimlikNodanDVO raporBilgisiBulTCKimlikNodan) {
            // Changing this string without renaming the method breaks the metadata lookup in
            // Invoke.
            object[] results = this.Invoke("raporBilgisiBulTCKimlikNodan", new object[] { raporBilgisiBulTCKimlikNodan });
            return (raporCevapTCKimlikNodanDVO)results[0];
        }

        /// <summary>
        /// raporBilgisiKaydet and takipNoileRaporBilgisiKaydet accept the same raporGirisDVO, so an
        /// object built for one can be sent to the other. On the wire they differ only in the body
        /// element name.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO raporBilgisiKaydet([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporGirisDVO raporBilgisiKaydet) {
            object[] results = this.Invoke("raporBilgisiKaydet", new object[] { raporBilgisiKaydet });
            return (raporCevapDVO)results[0];
        }

        /// <summary>
        /// Deletion uses the same raporSorguDVO as lookup, and its reply is again a raporCevapDVO,
        /// so the caller reads sonucKodu the same way for both.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO raporBilgisiSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporSorguDVO raporBilgisiSil) {
            object[] results = this.Invoke("raporBilgisiSil", new object[] { raporBilgisiSil });
            return (raporCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO takipNoileRaporBilgisiKaydet([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporGirisDVO takipNoileRaporBilgisiKaydet) {
            // The operation string must equal the method name for Invoke to resolve it.
            object[] results = this.Invoke("takipNoileRaporBilgisiKaydet", new object[] { takipNoileRaporBilgisiKaydet });
            return (raporCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class analikRaporDVO {
        /// <summary>
        /// XmlSerializer always writes int properties that have no matching Specified member. Every
        /// int in this type therefore goes out even when never set, as 0, while string properties
        /// left null are omitted.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int aktarmaHaftasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int analikRaporTipi { get; set; }
        /// <summary>
        /// Dates travel as plain strings: nothing in this type parses or checks them, and they are
        /// sent exactly as assigned.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bebekDogumHaftasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bebekDogumTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int canliCocukSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int doganCocukSayisi { get; set; }
        /// <summary>
        /// gebelikHaftasi1 and gebelikHaftasi2 are independent fields; nothing here relates them to
        /// each other or to bebekDogumHaftasi.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gebelikHaftasi1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gebelikHaftasi2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gebelikTipi { get; set; }
        /// <summary>
        /// hastaneCikisTarihi and hastaneYatisTarihi are both strings, and nothing checks that one
        /// comes before the other.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string norSezFor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuTarihi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class diyalizRaporBilgisiDVO {
        /// <summary>
        /// butKodu is text in each of the diyaliz, eswl, eswt, ftr and tupBebek blocks, so it is
        /// sent as assigned and omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string butKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refakatVarMi { get; set; }
        /// <summary>
        /// seansGun and seansSayi are separate ints with no check tying one to the other; if left
        /// unset, both are sent as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seansGun { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seansSayi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class doktorBilgisiDVO {
        /// <summary>
        /// All doctor fields are strings, so a null one is simply absent from the XML instead of
        /// being sent empty.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drBransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drSoyadi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class emzirmeRaporDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anneTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bebekDogumTarihi { get; set; }
        /// <summary>
        /// canliCocukSayisi and doganCocukSayisi are separate ints and nothing here compares them,
        /// so values such as 2 and 1 are sent exactly as given.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int canliCocukSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int doganCocukSayisi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class eswlRaporBilgisiDVO {
        /// <summary>
        /// bobrekBilgisi is an int, so a response holding non-numeric text there makes
        /// deserialization of the whole reply fail.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bobrekBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string butKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int eswlRaporuSeansSayisi { get; set; }
        /// <summary>
        /// Because XmlElement is on an array, each entry is written as its own
        /// eswlRaporuTasBilgileri element directly inside this object, with no wrapping list
        /// element. A null array writes none.
        /// </summary>
        [XmlElement("eswlRaporuTasBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eswlTasBilgisiDVO[] eswlRaporuTasBilgileri { get; set; }
        /// <summary>
        /// eswlRaporuTasSayisi is kept apart from eswlRaporuTasBilgileri. With two array entries
        /// and the count never set, the request carries two entries and a count of 0, because
        /// nothing here derives one from the other.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int eswlRaporuTasSayisi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class eswlTasBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tasBoyutu { get; set; }
        /// <summary>
        /// tasLokalizasyonKodu is an int while tasBoyutu is text, so only the former must hold
        /// numeric form when a reply is read.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tasLokalizasyonKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class eswtRaporBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string butKodu { get; set; }
        /// <summary>
        /// eswtVucutBolgesiKodu, like the session counts beside it, is always written, as 0 when
        /// unset.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int eswtVucutBolgesiKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seansGun { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seansSayi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ftrRaporBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string butKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ftrVucutBolgesiKodu { get; set; }
        /// <summary>
        /// robotikRehabilitasyon and tedaviTuru are strings and are omitted when null, unlike
        /// ftrVucutBolgesiKodu and the session ints, which are always sent.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string robotikRehabilitasyon { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seansGun { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seansSayi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tedaviTuru { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hakSahibiBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sigortaliTuru { get; set; }
        /// <summary>
        /// tckimlikNo is held as text, so its value goes out exactly as assigned, without numeric
        /// conversion or range limits.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tckimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastalikRaporDVO {
        /// <summary>
        /// hastalikRaporDVO holds the fields of meslekHastaligiRaporDVO without yaraninTuru and
        /// yaraninYeri. The types are distinct, so values must be copied field by field.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        /// <summary>
        /// nuks and raporDurumu are strings and are omitted when null; taburcuKodu below is an int
        /// and is always sent.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nuks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuTarihi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacRaporDVO {
        /// <summary>
        /// raporDVO nests the common report body here, and both it and takipFormuNo are omitted
        /// when null. raporEtkinMaddeler follows the unwrapped array rule of repeated elements.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporDVO raporDVO { get; set; }
        [XmlElement("raporEtkinMaddeler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporEtkinMaddeDVO[] raporEtkinMaddeler { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipFormuNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacRaporDuzeltDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacTeshisBilgiDVO {
        /// <summary>
        /// The property and its element are named ICD10Kodu, yet each entry is a whole
        /// taniBilgisiDVO. Each repeated ICD10Kodu element therefore holds taniKodu and the other
        /// taniBilgisiDVO fields as children, not a bare code.
        /// </summary>
        [XmlElement("ICD10Kodu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taniBilgisiDVO[] ICD10Kodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        /// <summary>
        /// teshisKodu is an int and so is always sent, while the date strings around it are left
        /// out when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int teshisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class isKazasiRaporDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKazasiTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nuks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninYeri { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class isgoremezlikRaporDVO {
        /// <summary>
        /// Each nested report object here is optional, and those left null are omitted. Nothing in
        /// this type requires exactly one of them, or ties the int isGoremezlikRaporTuru to which
        /// one is filled, so keeping them consistent is up to the caller.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public analikRaporDVO analikRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bransKodu { get; set; }
        /// <summary>
        /// devammi is an int, not a bool, so any integer the caller sets is sent unchecked, and an
        /// unset value goes out as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int devammi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public emzirmeRaporDVO emzirmeRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hastalikRaporDVO hastalikRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isGoremezlikRaporTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public isKazasiRaporDVO isKazasiRaporu { get; set; }
        /// <summary>
        /// karar, klinikBulgu, olum, teshis and yatisDevam are all strings, so they are omitted
        /// when null and never converted.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string karar { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string klinikBulgu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public meslekHastaligiRaporDVO meslekHastaligiRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string olum { get; set; }
        /// <summary>
        /// raporDVO also appears here, so this type can carry the shared report body alongside the
        /// specific nested reports.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporDVO raporDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ronLabBilgi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teshis { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yatisDevam { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class maluliyetRaporDVO {
        /// <summary>
        /// maluliyetRaporDVO and protezRaporDVO carry only a raporDVO; everything they send or
        /// receive lives in that shared body.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporDVO raporDVO { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class meslekHastaligiRaporDVO {
        /// <summary>
        /// meslekHastaligiRaporDVO has the same fields as isKazasiRaporDVO apart from
        /// isKazasiTarihi. They are separate types, so a change to one does not carry over to the
        /// other.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nuks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninYeri { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class protezRaporDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporDVO raporDVO { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int aVakaTKaza { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string no { get; set; }
        /// <summary>
        /// raporSiraNo is an int in this type but a string in raporOkuDVO. Moving a value between
        /// them needs a conversion, for example 3 to "3" when building a query from a report that
        /// was read.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int raporSiraNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        /// <summary>
        /// raporTesisKodu is an int and is always written; no range is checked here.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int raporTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tarih { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporCevapDVO {
        /// <summary>
        /// A reply fills whichever nested report the service returns. Every nested property can be
        /// null, and nothing here marks which one is expected, so each must be null-checked before
        /// use.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacRaporDVO ilacRapor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public isgoremezlikRaporDVO isgoremezlikRapor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public maluliyetRaporDVO maluliyetRapor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public protezRaporDVO protezRapor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucAciklamasi { get; set; }
        /// <summary>
        /// sonucKodu is an int here. A reply without the element reads as 0, and non-numeric text
        /// makes deserialization throw before any result reaches the caller.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tedaviRaporDVO tedaviRapor { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporCevapTCKimlikNodanDVO {
        /// <summary>
        /// raporlar is an unwrapped array: each report in the reply is a repeated raporlar element,
        /// read into one raporCevapDVO apiece.
        /// </summary>
        [XmlElement("raporlar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporCevapDVO[] raporlar { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucAciklamasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sonucKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporDVO {
        /// <summary>
        /// raporDVO is the shared body nested by the ilac, tedavi, isgoremezlik, maluliyet and
        /// protez types, so a change here affects the XML of all of them.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        /// <summary>
        /// doktorlar, ilacTeshisler, tanilar and teshisler are all unwrapped arrays, written as
        /// repeated elements named after the property with no surrounding list element.
        /// </summary>
        [XmlElement("doktorlar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public doktorBilgisiDVO[] doktorlar { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string duzenlemeTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hakSahibiBilgisiDVO hakSahibi { get; set; }
        [XmlElement("ilacTeshisler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacTeshisBilgiDVO[] ilacTeshisler { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string klinikTani { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolTarihi { get; set; }
        /// <summary>
        /// raporBilgisi here is a raporBilgisiDVO, while raporSorguDVO uses the same element name
        /// for a raporOkuDVO. The content of that element therefore depends on which parent it sits
        /// in.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporBilgisiDVO raporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement("tanilar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taniBilgisiDVO[] tanilar { get; set; }
        /// <summary>
        /// teshisBilgisiDVO has no members, so each entry here becomes an empty teshisler element,
        /// and only the number of entries reaches the service.
        /// </summary>
        [XmlElement("teshisler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public teshisBilgisiDVO[] teshisler { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string turu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporEtkinMaddeDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etkinMaddeKodu { get; set; }
        /// <summary>
        /// kullanimDoz1, kullanimDoz2 and kullanimPeriyot are ints and are always sent, while the
        /// string fields kullanimDozBirim and kullanimPeriyotBirim are omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimDoz1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimDoz2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimDozBirim { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimPeriyot { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanimPeriyotBirim { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporGirisDVO {
        /// <summary>
        /// raporGirisDVO can carry ilac, isgoremezlik and tedavi reports at once, and null ones are
        /// omitted. saglikTesisKodu, an int, is always written, as 0 if never set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacRaporDVO ilacRapor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public isgoremezlikRaporDVO isgoremezlikRapor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tedaviRaporDVO tedaviRapor { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporOkuDVO {
        /// <summary>
        /// no, tarih and turu are strings and raporTesisKodu is an int, so a query built from this
        /// type always sends raporTesisKodu, as 0 when unset.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string no { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporSiraNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int raporTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tarih { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string turu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporOkuRaporTakipNodanDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporOkuTCKimlikNodanDVO {
        /// <summary>
        /// raporTuru and tckimlikNo are strings omitted when null; saglikTesisKodu is always sent.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tckimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class raporSorguDVO {
        /// <summary>
        /// raporSorguDVO wraps a raporOkuDVO under the element raporBilgisi next to
        /// saglikTesisKodu. A null raporBilgisi leaves the query with only saglikTesisKodu.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporOkuDVO raporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taniBilgisiDVO {
        /// <summary>
        /// Every taniBilgisiDVO field is a string, so none is checked for numeric or date form, and
        /// null ones are omitted.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birincilTani { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tedaviIslemBilgisiDVO {
        /// <summary>
        /// tedaviIslemBilgisiDVO holds five optional typed blocks, and each null one is omitted.
        /// Nothing here limits an entry to a single block.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public diyalizRaporBilgisiDVO diyalizRaporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eswlRaporBilgisiDVO eswlRaporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eswtRaporBilgisiDVO eswtRaporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ftrRaporBilgisiDVO ftrRaporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tupBebekRaporBilgisiDVO tupBebekRaporBilgisi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tedaviRaporDVO {
        /// <summary>
        /// islemler is an unwrapped array of those blocks, written as repeated islemler elements.
        /// tedaviRaporTuru is a separate int and is not derived from which blocks are filled.
        /// </summary>
        [XmlElement("islemler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tedaviIslemBilgisiDVO[] islemler { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public raporDVO raporDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tedaviRaporTuru { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class teshisBilgisiDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tupBebekRaporBilgisiDVO {
        /// <summary>
        /// tupBebekRaporBilgisiDVO carries only butKodu, a string omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string butKodu { get; set; }
    }

}
