// Medula web-service client: the operations and data types of OptikSaglikTesisiReceteIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "OptikSaglikTesisiReceteIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class OptikSaglikTesisiReceteIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The endpoint is read from application settings each time an instance is built, so a
        /// changed configured address reaches every new client; an instance already built keeps its
        /// Url, and callers can still overwrite Url afterwards.
        /// </summary>
        public OptikSaglikTesisiReceteIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_OptikSaglikTesisiReceteIslemleriWS_OptikSaglikTesisiReceteIslemleriService;
        }

        /// <summary>
        /// Saves a prescription. The security header is taken from the member named WsseSecurity,
        /// and the body is literal and wrapped: an element named after the operation holds one
        /// unqualified child named after the parameter. No ElementName is given, so renaming the
        /// parameter changes the element sent.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO ereceteKaydet([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] receteTesisDVO ereceteKaydet) {
            // Invoke serializes the argument, posts it to Url and reads the reply; the operation
            // name given here must match the method name. A SOAP fault returned by the server
            // comes out of Invoke as an exception instead of a result.
            object[] results = this.Invoke("ereceteKaydet", new object[] { ereceteKaydet });
            // results[0] holds the deserialized return element; the cast throws if the reply holds
            // another type.
            return (sonucDVO)results[0];
        }

        /// <summary>
        /// Lists prescriptions for a doctor, patient and facility; this request takes its numbers
        /// as long and int, so unset fields go out as 0 rather than being left out.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteListeSorguCevapDVO ereceteListeSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteListeSorguIstekDVO ereceteListeSorgu) {
            // Same Invoke pattern as ereceteKaydet: the operation name string and the method name
            // must stay the same.
            object[] results = this.Invoke("ereceteListeSorgu", new object[] { ereceteListeSorgu });
            return (ereceteListeSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Deletes a prescription by its number; ereceteSilDVO carries all three values as strings,
        /// unlike the query requests, so turning numbers into text is the caller's work.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO ereceteSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteSilDVO ereceteSil) {
            object[] results = this.Invoke("ereceteSil", new object[] { ereceteSil });
            return (sonucDVO)results[0];
        }

        /// <summary>
        /// Queries one prescription by doctor, number and facility; the reply type has only
        /// sonucKodu and sonucMesaji.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteSorguCevapDVO ereceteSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteSorguIstekDVO ereceteSorgula) {
            object[] results = this.Invoke("ereceteSorgula", new object[] { ereceteSorgula });
            return (ereceteSorguCevapDVO)results[0];
        }

        /// <summary>
        /// Sends a signed prescription as bytes; the reply can carry a receteTesisDVO in ereceteDVO
        /// next to the result code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.optik.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteGirisIstekDVO imzaliEreceteGiris) {
            object[] results = this.Invoke("imzaliEreceteGiris", new object[] { imzaliEreceteGiris });
            return (imzaliEreceteGirisCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteListeSorguCevapDVO {
        /// <summary>
        /// A flat array: each prescription is written as its own ereceteListesi element, with no
        /// wrapping element around the group.
        /// </summary>
        [XmlElement("ereceteListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public receteTesisDVO[] ereceteListesi { get; set; }
        /// <summary>
        /// Result code and message are plain strings; this client does not interpret them, so
        /// whoever reads them decides success or failure.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteListeSorguIstekDVO {
        /// <summary>
        /// long and int members are value types and are always written; an unset number goes out as
        /// 0, and no field can be left out of the request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long hastaTcKimlikNo { get; set; }
        /// <summary>
        /// tesisKodu is an int here, but a string in ereceteSilDVO and receteTesisDVO, so the same
        /// facility code crosses this service in both forms.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteSilDVO {
        /// <summary>
        /// Every member of the delete request is a string; a null member is left out of the XML
        /// instead of being sent empty.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        /// <summary>
        /// The element is eReceteNo with a capital R, while ereceteSorguIstekDVO uses ereceteNo;
        /// XML names are case-sensitive and both come from the property names, so neither spelling
        /// can be changed on its own.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eReceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteSorguCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteSorguIstekDVO {
        /// <summary>
        /// The doctor number is a long and the prescription number a string in the same request, so
        /// each needs its own conversion.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteTaniDVO {
        /// <summary>
        /// The diagnosis entry used inside receteTesisDVO.ereceteTaniListesi; the name and code are
        /// free strings with no check here.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taniKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class imzaliEreceteGirisCevapDVO {
        /// <summary>
        /// Holds the prescription as the reply returns it; it is null when the reply has no such
        /// element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public receteTesisDVO ereceteDVO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class imzaliEreceteGirisIstekDVO {
        /// <summary>
        /// The doctor number is a long, as in the other query requests, so an unset value is sent
        /// as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text; a null array leaves the element out
        /// altogether.
        /// </summary>
        [XmlElement("imzaliErecete", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] imzaliErecete { get; set; }
        /// <summary>
        /// A free string; the class passes whatever version text the caller sets.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string surumNumarasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class receteTesisDVO {
        /// <summary>
        /// Every member of the prescription is a string, including dates, identity numbers and lens
        /// measures, so nothing here parses, formats or range-checks them. The caller decides each
        /// text form, and a null member is left out of the XML.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string camRengi1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string camRengi2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string camTipi1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string camTipi2 { get; set; }
        /// <summary>
        /// The doctor identity is a string here but a long in the query requests.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        /// <summary>
        /// Diagnoses are written as repeated ereceteTaniListesi elements, with no wrapping element
        /// around them.
        /// </summary>
        [XmlElement("ereceteTaniListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteTaniDVO[] ereceteTaniListesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gozlukTuru1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gozlukTuru2 { get; set; }
        /// <summary>
        /// The keratakonus fields for the right and left lens come as glass, diameter and spherical
        /// values; each is sent as given.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keratakonusSagCam { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keratakonusSagCamCap { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keratakonusSagCamSferik { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keratakonusSolCam { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keratakonusSolCamCap { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keratakonusSolCamSferik { get; set; }
        /// <summary>
        /// The lens fields for each eye cover glass, axis, diameter, slope, spherical and
        /// cylindrical values, all held as separate strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensGeciciMadde { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSagCam { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSagCamAks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSagCamCap { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSagCamEgim { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSagCamSferik { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSagCamSilendirik { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSolCam { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSolCamAks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSolCamCap { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSolCamEgim { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSolCamSferik { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lensSolCamSilendirik { get; set; }
        /// <summary>
        /// The protocol number is text, so its format is whatever the caller supplies.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTipi { get; set; }
        /// <summary>
        /// The prescription date is a plain string; this class neither parses nor formats it, so
        /// the caller must give the text form the service accepts.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteTeshis { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteTipi { get; set; }
        /// <summary>
        /// The right and left eye values come in two sets, numbered 1 and 2, for axis, glass,
        /// spherical and cylindrical; a set the caller does not fill stays null and is not sent.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagAks1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagAks2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagCam1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagCam2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagSferik1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagSferik2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagSilendirik1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagSilendirik2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solAks1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solAks2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solCam1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solCam2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solSferik1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solSferik2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solSilendirik1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string solSilendirik2 { get; set; }
        /// <summary>
        /// The follow-up number is a string, like the other identifiers in this type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tcKimlikNo { get; set; }
        /// <summary>
        /// Both spellings, teleskobik and teleskopik, appear among these members; each property
        /// name is also its element name, so each must stay spelled exactly as it is.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskobikGozlukTuru1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskobikGozlukTuru2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskobikSagCam1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskobikSagCam2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskobikSolCam1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskobikSolCam2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskopikGozlukTipi1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskopikGozlukTipi2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskopikSagSol1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teleskopikSagSol2 { get; set; }
        /// <summary>
        /// A string here, while the query requests carry tesisKodu as an int.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class sonucDVO {
        /// <summary>
        /// eReceteNo is returned by the save and delete calls next to sonucKodu and sonucMesaji,
        /// which are the only status these replies carry.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eReceteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

}
