// Medula web-service client: the operations and data types of optikSaglikTesisiRaporIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.optikSaglikTesisiRaporIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "OptikSaglikTesisiRaporIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class OptikSaglikTesisiRaporIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The address is read from Properties.Settings only here, when an instance is built. A
        /// later change to the setting does not reach an existing instance, so to point one client
        /// elsewhere, set Url on that instance.
        /// </summary>
        public OptikSaglikTesisiRaporIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_optikSaglikTesisiRaporIslemleriWS_OptikSaglikTesisiRaporIslemleriService;
        }

        /// <summary>
        /// Every operation in this class follows one pattern. The header attribute makes the client
        /// send the value of the member named WsseSecurity as a SOAP header on each request. The
        /// argument is wrapped in one element named after the operation, in the service namespace.
        /// The reply's unqualified element named return is read back as the declared result type.
        /// The parameter name becomes the child element name, so renaming a parameter changes the
        /// message on the wire.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporBashekimOnayCevapDVO eraporBashekimOnay([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporBashekimOnayIstekDVO eraporBashekimOnay) {
            // Invoke finds this method's metadata by the name string, which must match the method
            // name exactly. It builds the message from the attributes, sends it synchronously and
            // returns the deserialized outputs. A server fault surfaces as a SoapException, and
            // transport errors surface as WebException.
            object[] results = this.Invoke("eraporBashekimOnay", new object[] { eraporBashekimOnay });
            // Index 0 is the return value. The operation declares no out parameters, so the array
            // holds nothing else.
            return (eraporBashekimOnayCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporBashekimOnayBekleyenListeSorguCevapDVO eraporBashekimOnayBekleyenListeSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporBashekimOnayBekleyenListeSorguIstekDVO eraporBashekimOnayBekleyenListeSorgu) {
            // The request for this list query carries only doktorTcKimlikNo and tesisKodu, with no
            // report number, unlike the single approval call above.
            object[] results = this.Invoke("eraporBashekimOnayBekleyenListeSorgu", new object[] { eraporBashekimOnayBekleyenListeSorgu });
            return (eraporBashekimOnayBekleyenListeSorguCevapDVO)results[0];
        }

        /// <summary>
        /// eraporGiris and eraporSil share the reply type eRaporSonucDVO, so one piece of code that
        /// reads raporId and sonucKodu can handle both answers.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eRaporSonucDVO eraporGiris([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] raporTesisDVO eraporGiris) {
            // The raporTesisDVO is sent as given. No field is checked or filled on the client
            // side, so a missing value shows up only in what the server answers.
            object[] results = this.Invoke("eraporGiris", new object[] { eraporGiris });
            return (eRaporSonucDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporListeSorguCevapDVO eraporListeSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporListeSorguIstekDVO eraporListeSorgula) {
            // eraporListeSorguIstekDVO is the only list request here that also carries
            // hastaTcKimlikNo.
            object[] results = this.Invoke("eraporListeSorgula", new object[] { eraporListeSorgula });
            return (eraporListeSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporOnayCevapDVO eraporOnay([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporOnayIstekDVO eraporOnay) {
            // eraporOnay and eraporBashekimOnay take requests with the same three fields, but they
            // are distinct types bound to distinct operations. An instance of one cannot be passed
            // to the other.
            object[] results = this.Invoke("eraporOnay", new object[] { eraporOnay });
            return (eraporOnayCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListeSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporOnayBekleyenListeSorguIstekDVO eraporOnayBekleyenListeSorgu) {
            // This call has the same shape as eraporBashekimOnayBekleyenListeSorgu but sends a
            // different request type under its own operation name.
            object[] results = this.Invoke("eraporOnayBekleyenListeSorgu", new object[] { eraporOnayBekleyenListeSorgu });
            return (eraporOnayBekleyenListeSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eRaporSonucDVO eraporSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporSilDVO eraporSil) {
            // eraporSil names the report by raporNoTesis and takipNo. The approval and query
            // operations use raporTakipNo instead.
            object[] results = this.Invoke("eraporSil", new object[] { eraporSil });
            return (eRaporSonucDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporSorguCevapDVO eraporSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] eraporSorguIstekDVO eraporSorgula) {
            // eraporSorgula sends the same three fields as eraporOnay, under its own request type
            // and operation name.
            object[] results = this.Invoke("eraporSorgula", new object[] { eraporSorgula });
            return (eraporSorguCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eRaporSonucDVO {
        /// <summary>
        /// raporId stays null when the reply has no raporId element, because the serializer leaves
        /// absent elements at their default.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporId { get; set; }
        /// <summary>
        /// sonucKodu is kept as an unparsed string, and nothing in this client inspects it.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporBashekimOnayBekleyenListeSorguCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporBashekimOnayBekleyenListeSorguIstekDVO {
        /// <summary>
        /// Each property maps to a child element carrying the property's own name with no namespace
        /// prefix. A null value writes no element at all, so an unset field is simply absent from
        /// the request rather than sent empty.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporBashekimOnayCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporBashekimOnayIstekDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// raporTakipNo is serialized the same way as its neighbours. Renaming the property renames
        /// the element, because no explicit element name is given.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporListeSorguCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporListeSorguIstekDVO {
        /// <summary>
        /// Only doktorTcKimlikNo, hastaTcKimlikNo and tesisKodu are sent. Any filtering by those
        /// values happens on the server.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporOnayBekleyenListeSorguCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporOnayBekleyenListeSorguIstekDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporOnayCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporOnayIstekDVO {
        /// <summary>
        /// The approval request holds the same three strings as eraporBashekimOnayIstekDVO. They
        /// are declared again here because each operation has its own schema type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporSilDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// raporNoTesis carries the same element name as the field in raporTesisDVO, so the value
        /// used when the report was entered can be reused here.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporNoTesis { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporSorguCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporSorguIstekDVO {
        /// <summary>
        /// A query request with doktorTcKimlikNo, raporTakipNo and tesisKodu. A null field writes
        /// no element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class eraporTaniDVO {
        /// <summary>
        /// eraporTaniDVO is used only as the item type of raporTesisDVO.eraporTaniListesi.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class raporTesisDVO {
        /// <summary>
        /// The serializer writes these elements in declaration order, so moving a property changes
        /// the order of elements in the eraporGiris message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// dr1TckNo to dr4TckNo are independent strings, and each is written only when set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dr1TckNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dr2TckNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dr3TckNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dr4TckNo { get; set; }
        /// <summary>
        /// The array uses XmlElement rather than XmlArray. Each diagnosis is therefore written as
        /// its own sibling element named eraporTaniListesi, with no wrapping list element. A null
        /// or empty array writes nothing.
        /// </summary>
        [XmlElement("eraporTaniListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporTaniDVO[] eraporTaniListesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        /// <summary>
        /// The date fields go over the wire as plain strings written as given, with no parsing or
        /// formatting. The caller must supply the text form the service expects.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporBaslangicTarih { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporBitisTarih { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDuzenlemeTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporKayitSekli { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporNoTesis { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTarih { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTeshis { get; set; }
        /// <summary>
        /// sigortaliTckNo is a string like the other identity numbers, so any leading zeros survive
        /// serialization.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sigortaliTckNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
        /// <summary>
        /// tip is the last element written for this type, and like every other field it is omitted
        /// when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tip { get; set; }
    }

}
