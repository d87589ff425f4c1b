// Medula web-service client: the operations and data types of ereceteIslemeriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.ereceteIslemeriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "SaglikTesisiReceteIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class SaglikTesisiReceteIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The constructor reads the endpoint from the application settings each time an instance
        /// is built. The string is stored in Url, so a setting changed later affects only clients
        /// created after that change. Url stays writable, so one instance can be pointed elsewhere
        /// after construction. Every operation below posts to whatever Url holds at call time.
        /// </summary>
        public SaglikTesisiReceteIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_ereceteIslemeriWS_SaglikTesisiReceteIslemleriService;
        }

        /// <summary>
        /// SoapHeader("WsseSecurity") makes the protocol send the value of the member named
        /// WsseSecurity as a SOAP header on each request. SoapDocumentMethod selects
        /// document/literal wrapped style. The body is one element named after the C# method, in
        /// the request namespace, and its child is named after the C# parameter because XmlElement
        /// gives no explicit name. Renaming either the method or the parameter therefore changes
        /// the XML that is sent. The same pattern applies to every operation in this class.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteAciklamaEkleCevapDVO ereceteAciklamaEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteAciklamaEkleIstekDVO ereceteAciklamaEkle) {
            // Invoke serializes the request, posts it synchronously to Url and blocks until the
            // reply is parsed. A SOAP fault surfaces as a SoapException and a transport failure as
            // a WebException, so no fault object is ever returned here. The returned array holds
            // the return value first and out parameters after it; these operations have no out
            // parameters.
            object[] results = this.Invoke("ereceteAciklamaEkle", new object[] { ereceteAciklamaEkle });
            // The return value is read from the unqualified "return" element, and the serializer
            // builds it as the declared response type, so this cast matches. The outcome the
            // service reports is then read from the response's sonucKodu and sonucMesaji strings.
            return (ereceteAciklamaEkleCevapDVO)results[0];
        }

        /// <summary>
        /// The request carries only doktorTcKimlikNo, ereceteNo and tesisKodu, and the response
        /// carries only a result code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteEhuOnayiCevapDVO ereceteEhuOnayi([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteEhuOnayiIstekDVO ereceteEhuOnayi) {
            // The protocol looks up the method by the string passed to Invoke. If a method is
            // renamed and this literal is not, the call fails at run time, not at compile time.
            object[] results = this.Invoke("ereceteEhuOnayi", new object[] { ereceteEhuOnayi });
            return (ereceteEhuOnayiCevapDVO)results[0];
        }

        /// <summary>
        /// The request here has the same fields as the one for ereceteEhuOnayi. The two are still
        /// separate C# and XML types, so an instance of one cannot be passed to the other
        /// operation.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteEhuOnayiIptalCevapDVO ereceteEhuOnayiIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteEhuOnayiIptalIstekDVO ereceteEhuOnayiIptal) {
            object[] results = this.Invoke("ereceteEhuOnayiIptal", new object[] { ereceteEhuOnayiIptal });
            return (ereceteEhuOnayiIptalCevapDVO)results[0];
        }

        /// <summary>
        /// The request wraps a complete ereceteDVO together with the doctor id and facility code.
        /// Apart from imzaliEreceteGiris, this is the only operation whose response carries an
        /// ereceteDVO back next to the result code.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteGirisCevapDVO ereceteGiris([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteGirisIstekDVO ereceteGiris) {
            // Deserializing this reply builds the whole nested graph, including the drug, note and
            // diagnosis arrays and kisiDVO. Any element absent from the reply leaves its property
            // at its default.
            object[] results = this.Invoke("ereceteGiris", new object[] { ereceteGiris });
            return (ereceteGirisCevapDVO)results[0];
        }

        /// <summary>
        /// A drug note is attached to a single drug, chosen by barkod within the prescription given
        /// by ereceteNo, and the request holds exactly one ereceteIlacAciklamaDVO. Adding several
        /// notes takes one call each.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteIlacAciklamaEkleCevapDVO ereceteIlacAciklamaEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteIlacAciklamaEkleIstekDVO ereceteIlacAciklamaEkle) {
            object[] results = this.Invoke("ereceteIlacAciklamaEkle", new object[] { ereceteIlacAciklamaEkle });
            return (ereceteIlacAciklamaEkleCevapDVO)results[0];
        }

        /// <summary>
        /// This lookup selects by hastaTcKimlikNo with the doctor and facility and takes no
        /// ereceteNo. Its response returns summary rows (ereceteListesiDVO), not full
        /// prescriptions.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteListeSorguCevapDVO ereceteListeSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteListeSorguIstekDVO ereceteListeSorgu) {
            object[] results = this.Invoke("ereceteListeSorgu", new object[] { ereceteListeSorgu });
            return (ereceteListeSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Besides the usual three identifying fields, the request adds receteOnayTuru as a free
        /// string. The string is sent exactly as given, with no check against any set of values
        /// here.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteOnayCevapDVO ereceteOnay([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteOnayIstekDVO ereceteOnay) {
            object[] results = this.Invoke("ereceteOnay", new object[] { ereceteOnay });
            return (ereceteOnayCevapDVO)results[0];
        }

        /// <summary>
        /// The request has the same four fields as ereceteOnay, including receteOnayTuru, but uses
        /// distinct types for request and response.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteOnayIptalCevapDVO ereceteOnayIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteOnayIptalIstekDVO ereceteOnayIptal) {
            object[] results = this.Invoke("ereceteOnayIptal", new object[] { ereceteOnayIptal });
            return (ereceteOnayIptalCevapDVO)results[0];
        }

        /// <summary>
        /// Deletion identifies the prescription only by ereceteNo, doctor and facility. The reply
        /// is a code and message, with no echo of what was removed.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteSilCevapDVO ereceteSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteSilIstekDVO ereceteSil) {
            object[] results = this.Invoke("ereceteSil", new object[] { ereceteSil });
            return (ereceteSilCevapDVO)results[0];
        }

        /// <summary>
        /// The C# method and the wire operation are named ereceteSorgula, while its types are named
        /// ereceteSorgu. The wrapper and child element names follow the method and parameter names,
        /// not the type names. Its response holds only a code and message, with no prescription
        /// content.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteSorguCevapDVO ereceteSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteSorguIstekDVO ereceteSorgula) {
            object[] results = this.Invoke("ereceteSorgula", new object[] { ereceteSorgula });
            return (ereceteSorguCevapDVO)results[0];
        }

        /// <summary>
        /// One diagnosis, as an ereceteTaniDVO, is added per call to the prescription named by
        /// ereceteNo.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteTaniEkleCevapDVO ereceteTaniEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteTaniEkleIstekDVO ereceteTaniEkle) {
            object[] results = this.Invoke("ereceteTaniEkle", new object[] { ereceteTaniEkle });
            return (ereceteTaniEkleCevapDVO)results[0];
        }

        /// <summary>
        /// The request shape is the same three identifiers used by ereceteEhuOnayi, under its own
        /// request and response types.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteYatanHastaOnayiCevapDVO ereceteYatanHastaOnayi([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteYatanHastaOnayiIstekDVO ereceteYatanHastaOnayi) {
            object[] results = this.Invoke("ereceteYatanHastaOnayi", new object[] { ereceteYatanHastaOnayi });
            return (ereceteYatanHastaOnayiCevapDVO)results[0];
        }

        /// <summary>
        /// The request carries the same three identifiers and pairs with ereceteYatanHastaOnayi.
        /// The response again holds only a code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteYatanHastaOnayiIptalCevapDVO ereceteYatanHastaOnayiIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteYatanHastaOnayiIptalIstekDVO ereceteYatanHastaOnayiIptal) {
            object[] results = this.Invoke("ereceteYatanHastaOnayiIptal", new object[] { ereceteYatanHastaOnayiIptal });
            return (ereceteYatanHastaOnayiIptalCevapDVO)results[0];
        }

        /// <summary>
        /// Unlike the non-imzali note request, this one sends doktorTcKimlikNo, surumNumarasi and
        /// tesisKodu as strings. The content goes as a byte array instead of a structured note.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteAciklamaEkleIstekDVO imzaliEreceteAciklamaEkle) {
            object[] results = this.Invoke("imzaliEreceteAciklamaEkle", new object[] { imzaliEreceteAciklamaEkle });
            return (imzaliEreceteAciklamaEkleCevapDVO)results[0];
        }

        /// <summary>
        /// Among the imzali requests, only this one keeps doktorTcKimlikNo as long and
        /// surumNumarasi and tesisKodu as int. Like ereceteGiris, its response carries an
        /// ereceteDVO.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteGirisIstekDVO imzaliEreceteGiris) {
            object[] results = this.Invoke("imzaliEreceteGiris", new object[] { imzaliEreceteGiris });
            return (imzaliEreceteGirisCevapDVO)results[0];
        }

        /// <summary>
        /// The request carries string identifiers plus a byte array. No barkod or ereceteNo field
        /// exists here, unlike ereceteIlacAciklamaEkle.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteIlacAciklamaEkleIstekDVO imzaliEreceteIlacAciklamaEkle) {
            object[] results = this.Invoke("imzaliEreceteIlacAciklamaEkle", new object[] { imzaliEreceteIlacAciklamaEkle });
            return (imzaliEreceteIlacAciklamaEkleCevapDVO)results[0];
        }

        /// <summary>
        /// The request carries string identifiers and the imzaliEreceteOnay byte array. No
        /// receteOnayTuru field is present, unlike ereceteOnay.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteOnayCevapDVO imzaliEreceteOnay([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteOnayIstekDVO imzaliEreceteOnay) {
            object[] results = this.Invoke("imzaliEreceteOnay", new object[] { imzaliEreceteOnay });
            return (imzaliEreceteOnayCevapDVO)results[0];
        }

        /// <summary>
        /// This call mirrors imzaliEreceteOnay field for field, but uses its own types and the
        /// imzaliEreceteOnayIptal element name.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteOnayIptalIstekDVO imzaliEreceteOnayIptal) {
            object[] results = this.Invoke("imzaliEreceteOnayIptal", new object[] { imzaliEreceteOnayIptal });
            return (imzaliEreceteOnayIptalCevapDVO)results[0];
        }

        /// <summary>
        /// The only content is the imzaliEreceteSil byte array plus the string identifiers. No
        /// ereceteNo field is sent.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteSilCevapDVO imzaliEreceteSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteSilIstekDVO imzaliEreceteSil) {
            object[] results = this.Invoke("imzaliEreceteSil", new object[] { imzaliEreceteSil });
            return (imzaliEreceteSilCevapDVO)results[0];
        }

        /// <summary>
        /// The method is imzaliEreceteSorgu, but its request's byte field is named
        /// imzaliEreceteSorgula. Each name is fixed in the XML separately.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteSorguCevapDVO imzaliEreceteSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteSorguIstekDVO imzaliEreceteSorgu) {
            object[] results = this.Invoke("imzaliEreceteSorgu", new object[] { imzaliEreceteSorgu });
            return (imzaliEreceteSorguCevapDVO)results[0];
        }

        /// <summary>
        /// The request's byte array goes out as the imzaliEreceteTani element, and the response
        /// again holds only a code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkle([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteTaniEkleIstekDVO imzaliEreceteTaniEkle) {
            // Like every wrapper here, this returns nothing until the HTTP exchange finishes. A
            // caller on a UI thread is blocked for the duration of the call.
            object[] results = this.Invoke("imzaliEreceteTaniEkle", new object[] { imzaliEreceteTaniEkle });
            return (imzaliEreceteTaniEkleCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteAciklamaDVO {
        /// <summary>
        /// This is a prescription-level note: free text plus an integer kind.
        /// ereceteIlacAciklamaDVO has the same shape but is a separate XML type. A null aciklama is
        /// left out of the XML; an empty string is written as an empty element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        /// <summary>
        /// As an int with no Specified companion, this is always written. An unset value goes out
        /// as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int aciklamaTuru { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteAciklamaEkleCevapDVO {
        /// <summary>
        /// A refusal reported by the service arrives in these two strings rather than as an
        /// exception. This holds for every response type in this namespace.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteAciklamaEkleIstekDVO {
        /// <summary>
        /// Every value-type field is always serialized, so an unset doktorTcKimlikNo is sent as 0
        /// rather than omitted.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        /// <summary>
        /// Only one note fits per request. A null note object is omitted from the XML altogether.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteAciklamaDVO ereceteAciklamaDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        /// <summary>
        /// tesisKodu is an int in the non-imzali requests but a string in most imzali ones.
        /// Changing one does not change the others.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteDVO {
        /// <summary>
        /// This is the full prescription that ereceteGiris sends and that both Giris responses
        /// return.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorAdi { get; set; }
        /// <summary>
        /// doktorBransKodu and doktorSertifikaKodu are ints, so they are always sent and default to
        /// 0 when unset.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int doktorBransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int doktorSertifikaKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorSoyadi { get; set; }
        /// <summary>
        /// This doktorTcKimlikNo is separate from the one in the enclosing request. Nothing here
        /// keeps the two equal.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        /// <summary>
        /// A named XmlElement on an array writes each item as a sibling element with that name,
        /// with no enclosing list element. Two notes become two adjacent ereceteAciklamaListesi
        /// elements, and a null array writes nothing.
        /// </summary>
        [XmlElement("ereceteAciklamaListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteAciklamaDVO[] ereceteAciklamaListesi { get; set; }
        /// <summary>
        /// Drugs use the same flat-array rule: three items give three ereceteIlacListesi siblings
        /// in order.
        /// </summary>
        [XmlElement("ereceteIlacListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteIlacDVO[] ereceteIlacListesi { get; set; }
        /// <summary>
        /// A null ereceteNo is omitted, while an empty string is sent as an empty element. The
        /// service receives the two cases differently.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        /// <summary>
        /// Diagnoses use the same flat-array rule as the note and drug lists.
        /// </summary>
        [XmlElement("ereceteTaniListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteTaniDVO[] ereceteTaniListesi { get; set; }
        /// <summary>
        /// The patient block is nested as a kisiDVO element. When null, it is left out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kisiDVO kisiDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        /// <summary>
        /// provizyonTipi, receteAltTuru and receteTuru are ints and are always written. An unset
        /// code therefore reaches the service as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int provizyonTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int receteAltTuru { get; set; }
        /// <summary>
        /// The date travels as plain text with no parsing or formatting here. Its format is exactly
        /// what the caller stored.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int receteTuru { get; set; }
        /// <summary>
        /// seriNo and takipNo are strings and are passed through unchanged. A null value is
        /// omitted.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string seriNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        /// <summary>
        /// This patient id is separate from kisiDVO.tcKimlikNo, and the two are set independently.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long tcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteEhuOnayiCevapDVO {
        /// <summary>
        /// The response carries only the code and message strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteEhuOnayiIptalCevapDVO {
        /// <summary>
        /// This response has the same two strings as the approval response, under a different type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteEhuOnayiIptalIstekDVO {
        /// <summary>
        /// All three fields are always present on the wire except ereceteNo, which is omitted when
        /// null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteEhuOnayiIstekDVO {
        /// <summary>
        /// The field set matches the cancellation request above, but the type is distinct.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteGirisCevapDVO {
        /// <summary>
        /// Next to the result, this response returns an ereceteDVO. Its flat arrays are filled from
        /// however many repeated elements the reply contains.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteDVO ereceteDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteGirisIstekDVO {
        /// <summary>
        /// The wrapper's doktorTcKimlikNo and tesisKodu sit beside ereceteDVO's own copies of those
        /// values.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteDVO ereceteDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteIlacAciklamaDVO {
        /// <summary>
        /// This is a drug-level note with the same two fields as ereceteAciklamaDVO. It appears in
        /// ereceteIlacDVO's list and in the single-note request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int aciklamaTuru { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteIlacAciklamaEkleCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteIlacAciklamaEkleIstekDVO {
        /// <summary>
        /// barkod is a long, so leading zeros cannot survive. A code written as 0123 is sent as
        /// 123.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long barkod { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteIlacAciklamaDVO ereceteIlacAciklamaDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteIlacDVO {
        /// <summary>
        /// adet is always written, so a drug with no quantity set goes out with 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long barkod { get; set; }
        /// <summary>
        /// Drug notes form another flat array of sibling elements inside each drug element.
        /// </summary>
        [XmlElement("ereceteIlacAciklamaListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteIlacAciklamaDVO[] ereceteIlacAciklamaListesi { get; set; }
        /// <summary>
        /// geriOdemeKapsaminda is a string, not a bool, so whatever text is stored is sent as is.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string geriOdemeKapsaminda { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ilacAdi { get; set; }
        /// <summary>
        /// kullanimDoz1 is an int, while its sibling kullanimDoz2 is a double.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimDoz1 { get; set; }
        /// <summary>
        /// The serializer writes doubles in invariant form, so 0.5 is sent as 0.5 even where the
        /// local culture uses a decimal comma.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double kullanimDoz2 { get; set; }
        /// <summary>
        /// kullanimPeriyot and kullanimPeriyotBirimi are separate ints and are both always sent.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimPeriyot { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimPeriyotBirimi { get; set; }
        /// <summary>
        /// kullanimSekli is an int with no Specified flag, so it is always serialized.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kullanimSekli { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteListeSorguCevapDVO {
        /// <summary>
        /// Each summary row arrives as a repeated ereceteListesi element and is collected into this
        /// array.
        /// </summary>
        [XmlElement("ereceteListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteListesiDVO[] ereceteListesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteListeSorguIstekDVO {
        /// <summary>
        /// This is the only request that names the patient as hastaTcKimlikNo. Prescriptions are
        /// selected by patient, not by number.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long hastaTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteListesiDVO {
        /// <summary>
        /// All three summary fields are strings. ereceteNo here has the same form as the ereceteNo
        /// the per-prescription requests carry.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteOnayCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteOnayIptalCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteOnayIptalIstekDVO {
        /// <summary>
        /// receteOnayTuru is a string, so a null value drops the element rather than sending a
        /// default.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteOnayTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteOnayIstekDVO {
        /// <summary>
        /// The fields match the cancellation request, including receteOnayTuru.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteOnayTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteSilCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteSilIstekDVO {
        /// <summary>
        /// Three identifiers are sent; ereceteNo is omitted if null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteSorguCevapDVO {
        /// <summary>
        /// This response has no prescription field; only the code and message come back.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteSorguIstekDVO {
        /// <summary>
        /// The request carries the same three identifiers as deletion and approval.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteTaniDVO {
        /// <summary>
        /// taniAdi and taniKodu are both strings and are passed through unchanged.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteTaniEkleCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteTaniEkleIstekDVO {
        /// <summary>
        /// Unlike ereceteDVO's list, exactly one ereceteTaniDVO is sent per call.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteTaniDVO ereceteTaniDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteYatanHastaOnayiCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteYatanHastaOnayiIptalCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteYatanHastaOnayiIptalIstekDVO {
        /// <summary>
        /// The request carries the same three identifiers; ereceteNo is omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ereceteYatanHastaOnayiIstekDVO {
        /// <summary>
        /// The fields match the cancellation request above, under a distinct type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteAciklamaEkleCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteAciklamaEkleIstekDVO {
        /// <summary>
        /// In this request, doktorTcKimlikNo is a string. A null value omits the element, whereas a
        /// long would always send a number.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// A byte array is written as base64 text, where 3 bytes become 4 characters. A null array
        /// omits the element.
        /// </summary>
        [XmlElement("imzaliEreceteAciklama", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteAciklama { get; set; }
        /// <summary>
        /// surumNumarasi is a string here but an int in imzaliEreceteGirisIstekDVO.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteGirisCevapDVO {
        /// <summary>
        /// Like ereceteGirisCevapDVO, this response carries an ereceteDVO next to the code and
        /// message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteDVO ereceteDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteGirisIstekDVO {
        /// <summary>
        /// In this request doktorTcKimlikNo is a long, unlike the string form in the other imzali
        /// requests.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The byte array is sent base64-encoded as the imzaliErecete element.
        /// </summary>
        [XmlElement("imzaliErecete", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliErecete { get; set; }
        /// <summary>
        /// As an int, surumNumarasi is always written, so an unset value is sent as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int surumNumarasi { get; set; }
        /// <summary>
        /// Here tesisKodu is an int, matching the non-imzali requests rather than its imzali
        /// siblings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteIlacAciklamaEkleCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteIlacAciklamaEkleIstekDVO {
        /// <summary>
        /// All three identifiers are strings and are omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The byte array is written base64-encoded as the imzaliEreceteIlacAciklama element.
        /// </summary>
        [XmlElement("imzaliEreceteIlacAciklama", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteIlacAciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteOnayCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteOnayIptalCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteOnayIptalIstekDVO {
        /// <summary>
        /// The identifiers are strings, as in the other imzali requests except Giris.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The byte array is written base64-encoded under the imzaliEreceteOnayIptal element name.
        /// </summary>
        [XmlElement("imzaliEreceteOnayIptal", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteOnayIptal { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteOnayIstekDVO {
        /// <summary>
        /// This has the same field layout as the cancellation request, under its own type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The byte array is written base64-encoded as the imzaliEreceteOnay element.
        /// </summary>
        [XmlElement("imzaliEreceteOnay", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteOnay { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteSilCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteSilIstekDVO {
        /// <summary>
        /// The identifiers are strings and are omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The byte array is written base64-encoded as the imzaliEreceteSil element.
        /// </summary>
        [XmlElement("imzaliEreceteSil", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteSil { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteSorguCevapDVO {
        /// <summary>
        /// The response carries only a code and message, with no prescription content.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteSorguIstekDVO {
        /// <summary>
        /// The identifiers are strings and are omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The element is named imzaliEreceteSorgula, although the operation is imzaliEreceteSorgu.
        /// </summary>
        [XmlElement("imzaliEreceteSorgula", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteSorgula { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteTaniEkleCevapDVO {
        /// <summary>
        /// The response carries only a code and message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class imzaliEreceteTaniEkleIstekDVO {
        /// <summary>
        /// The identifiers are strings and are omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The byte array is written base64-encoded as the imzaliEreceteTani element.
        /// </summary>
        [XmlElement("imzaliEreceteTani", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliEreceteTani { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        /// <summary>
        /// This is the last of the string-typed tesisKodu fields.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class kisiDVO {
        /// <summary>
        /// This patient block is nested in ereceteDVO. Its name fields are strings that are omitted
        /// when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adi { get; set; }
        /// <summary>
        /// cinsiyeti is free text and is sent exactly as stored.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cinsiyeti { get; set; }
        /// <summary>
        /// The birth date is text with no parsing here, so the caller fixes its format.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dogumTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string soyadi { get; set; }
        /// <summary>
        /// As a long, tcKimlikNo is always written, and an unset value is sent as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long tcKimlikNo { get; set; }
    }

}
