// Medula web-service client: the operations and data types of takipFormuIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.takipFormuIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "TakipFormuIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class TakipFormuIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Each instance reads its endpoint from application settings once, when it is built.
        /// Changing the setting afterwards leaves existing instances untouched, while assigning Url
        /// on an instance before a call redirects only that instance.
        /// </summary>
        public TakipFormuIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_takipFormuIslemleriWS_TakipFormuIslemleriService;
        }

        /// <summary>
        /// The SoapHeader attribute names this client's WsseSecurity member, so whatever that
        /// member holds when the call starts is written into the envelope header. The wrapped
        /// literal style then sends one body element named takipFormuKaydet in the service
        /// namespace, holding an unqualified child of the same name that carries the argument, and
        /// reads the answer from an unqualified element named return.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipFormuKaydetCevapDVO takipFormuKaydet([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipFormuKaydetGirisDVO takipFormuKaydet) {
            // Invoke serializes the argument, posts it synchronously and blocks until the reply is
            // parsed. A SOAP fault from the server is thrown as SoapException, so a rejected call
            // returns no result object.
            object[] results = this.Invoke("takipFormuKaydet", new object[] { takipFormuKaydet });
            // Element 0 is the deserialized return element. A reply without that element leaves it
            // null, and casting null gives null instead of throwing, so check the result for null
            // before reading sonucKodu.
            return (takipFormuKaydetCevapDVO)results[0];
        }

        /// <summary>
        /// takipFormuOku uses the same header and wrapping. Its request carries only
        /// saglikTesisKodu and tcKimlikNo, and its answer can list several forms.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipFormuOkuCevapDVO takipFormuOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipFormuOkuGirisDVO takipFormuOku) {
            // The string passed to Invoke must equal the C# method name, because the client finds
            // the serialization mapping built from this method's attributes by that name. Renaming
            // one without the other makes the call throw.
            object[] results = this.Invoke("takipFormuOku", new object[] { takipFormuOku });
            return (takipFormuOkuCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipFormuSilCevapDVO takipFormuSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipFormuSilGirisDVO takipFormuSil) {
            // Deletion is addressed by takipFormuNo and saglikTesisKodu alone. The reply carries
            // no record, only sonucKodu and sonucMesaji.
            object[] results = this.Invoke("takipFormuSil", new object[] { takipFormuSil });
            return (takipFormuSilCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class diabetTakipFormuDVO {
        /// <summary>
        /// Every member here is a string, so a null member is left out of the XML entirely, and an
        /// element missing from a reply reads back as null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        /// <summary>
        /// This has the same name and type as the takipFormuNo field of takipFormuSilGirisDVO, so a
        /// value read here can be passed there unchanged.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipFormuNo { get; set; }
        /// <summary>
        /// Dates in these types are plain text. The serializer neither parses nor formats them, so
        /// the text goes over the wire exactly as set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vizitTarihi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class diabetTakipFormuKayitDVO {
        /// <summary>
        /// Reference members of this form (strings, the nested education object and the arrays) are
        /// dropped from the XML when null. Every int and double member is always written, so an
        /// unset number goes out as 0 and cannot be told apart from a real zero.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ad { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int akutKomplikasyon { get; set; }
        /// <summary>
        /// A named XmlElement on an array writes each item as its own aliskanliklar element
        /// directly under the form, with no wrapping element. A null or empty array writes none.
        /// </summary>
        [XmlElement("aliskanliklar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipFormuAliskanlikDVO[] aliskanliklar { get; set; }
        /// <summary>
        /// Doubles are written through XmlConvert, independent of the thread culture, so 41.5 is
        /// sent as 41.5 even where the local decimal separator is a comma. NaN and infinity appear
        /// as NaN and INF.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double alt { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string antiGAD { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double apg { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ayakMuayenesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int basvuruNedeni { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double boy { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cepTel { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cinsiyet { get; set; }
        /// <summary>
        /// This is sent as one nested element whose children follow takipFormuDiabetEgitimiDVO.
        /// When null the whole element is dropped, but when present its two int counts are always
        /// included.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipFormuDiabetEgitimiDVO diabetEgitimi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int diyastolikKanBasinci { get; set; }
        /// <summary>
        /// This repeats like aliskanliklar: two doctors give two sibling doktorBilgileri elements,
        /// each with its three string children.
        /// </summary>
        [XmlElement("doktorBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipFormuDoktorBilgisiDVO[] doktorBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int egzersiz { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ekg { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string glukoMetre { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gozMuayenesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double hbA1c { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double hdlKol { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ikametTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string insulinPompasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string insulinPompasiDegTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string insulinPompasiVerTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kanSekeriTakipSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double kilo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string koronerArterH { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double kreatinin { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ldlKol { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mikroalbuminuri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string periferikSensoryal { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        /// <summary>
        /// The form carries its own saglikTesisKodu besides the one on takipFormuKaydetGirisDVO.
        /// Nothing here copies one into the other, so each is sent as set, or as 0 if left
        /// untouched.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serebrovaskulerH { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sistolikKanBasinci { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string soyad { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tibbiBeslenmeTedavisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double tpg { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double trigliserid { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vizitTarihi { get; set; }
        /// <summary>
        /// vki is sent exactly as assigned; nothing in this type derives it from boy and kilo.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vki { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yatisGun { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuAliskanlikDVO {
        /// <summary>
        /// Each element holds one int, so three habits give three aliskanliklar elements, each
        /// holding a single aliskanlik child.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int aliskanlik { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuDiabetEgitimiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bireyselEgitimSayisi { get; set; }
        /// <summary>
        /// This is a string rather than a bool, so the service receives exactly the text assigned,
        /// and a null leaves the element out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dmEgitimiAlmisMi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int grupEgitimiSayisi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuDoktorBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dmEgitimiAlmisMi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drBransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuKaydetCevapDVO {
        /// <summary>
        /// The save answer holds a single summary record, whereas the read answer holds an array of
        /// the same type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public diabetTakipFormuDVO diabetTakipFormu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuKaydetGirisDVO {
        /// <summary>
        /// The request wraps the full form plus a facility code, and both travel inside the single
        /// takipFormuKaydet child element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public diabetTakipFormuKayitDVO diabetTakipFormu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuOkuCevapDVO {
        /// <summary>
        /// Each listed form arrives as a sibling diabetTakipFormlari element. A reply with none can
        /// leave this array null, so test it before iterating.
        /// </summary>
        [XmlElement("diabetTakipFormlari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public diabetTakipFormuDVO[] diabetTakipFormlari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuOkuGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// This is kept as a string, so leading zeros and text of any length pass through
        /// unchanged.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tcKimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuSilCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipFormuSilGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipFormuNo { get; set; }
    }

}
