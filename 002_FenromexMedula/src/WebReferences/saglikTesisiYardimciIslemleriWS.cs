// Medula web-service client: the operations and data types of saglikTesisiYardimciIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.saglikTesisiYardimciIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "SaglikTesisiYardimciIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class SaglikTesisiYardimciIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The endpoint string is copied from the application settings into Url once, when the
        /// proxy is built. Assigning Url later redirects this instance, while a settings change
        /// made after construction does not affect it.
        /// </summary>
        public SaglikTesisiYardimciIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_saglikTesisiYardimciIslemleriWS_SaglikTesisiYardimciIslemleriService;
        }

        /// <summary>
        /// The outgoing SOAP header is read from the WsseSecurity member on every call. With
        /// Wrapped and Literal, the argument is written inside one request element named after the
        /// operation. The parameter and the "return" child are unqualified, so only that wrapper
        /// carries the service namespace.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public etkinMaddeListesiSorguCevapDVO etkinMaddeListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] etkinMaddeListesiSorguIstekDVO etkinMaddeListesiSorgula) {
            // Invoke looks up this method's serialization metadata by the name string, so the
            // string must stay equal to the C# method name or every call fails. A SOAP fault from
            // the server surfaces as a SoapException and never reaches the return.
            object[] results = this.Invoke("etkinMaddeListesiSorgula", new object[] { etkinMaddeListesiSorgula });
            // For a wrapped reply, results has one slot: the deserialized "return" element,
            // already mapped to the declared return type.
            return (etkinMaddeListesiSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public etkinMaddeSutListesiSorguCevapDVO etkinMaddeSutListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] etkinMaddeSutListesiSorguIstekDVO etkinMaddeSutListesiSorgula) {
            // Same pattern as the other operations: the name given to Invoke must track the method
            // name.
            object[] results = this.Invoke("etkinMaddeSutListesiSorgula", new object[] { etkinMaddeSutListesiSorgula });
            return (etkinMaddeSutListesiSorguCevapDVO)results[0];
        }

        /// <summary>
        /// The kirmizi, mor, normal, turuncu and yesil operations share ilacListesiSorguIstekDVO
        /// and ilacListesiSorguCevapDVO and differ only in the operation name sent. One request
        /// object can go to any of them, and calling the wrong one is not caught at compile time.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacListesiSorguCevapDVO kirmiziReceteIlacListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacListesiSorguIstekDVO kirmiziReceteIlacListesiSorgula) {
            object[] results = this.Invoke("kirmiziReceteIlacListesiSorgula", new object[] { kirmiziReceteIlacListesiSorgula });
            return (ilacListesiSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacListesiSorguCevapDVO morReceteIlacListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacListesiSorguIstekDVO morReceteIlacListesiSorgula) {
            object[] results = this.Invoke("morReceteIlacListesiSorgula", new object[] { morReceteIlacListesiSorgula });
            return (ilacListesiSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacListesiSorguCevapDVO normalReceteIlacListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacListesiSorguIstekDVO normalReceteIlacListesiSorgula) {
            object[] results = this.Invoke("normalReceteIlacListesiSorgula", new object[] { normalReceteIlacListesiSorgula });
            return (ilacListesiSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacListesiSorguCevapDVO turuncuReceteIlacListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacListesiSorguIstekDVO turuncuReceteIlacListesiSorgula) {
            object[] results = this.Invoke("turuncuReceteIlacListesiSorgula", new object[] { turuncuReceteIlacListesiSorgula });
            return (ilacListesiSorguCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.eczane.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacListesiSorguCevapDVO yesilReceteIlacListesiSorgula([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacListesiSorguIstekDVO yesilReceteIlacListesiSorgula) {
            object[] results = this.Invoke("yesilReceteIlacListesiSorgula", new object[] { yesilReceteIlacListesiSorgula });
            return (ilacListesiSorguCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class etkinMaddeDVO {
        /// <summary>
        /// Every member is a string. A null value writes no element, and an element missing from a
        /// reply leaves the property null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string formu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string icerikMiktari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class etkinMaddeListesiSorguCevapDVO {
        /// <summary>
        /// An XmlElement on an array flattens it: each item is a repeated etkinMaddeListesi element
        /// with no wrapper. A reply without any such element leaves the property null rather than
        /// an empty array, so callers must test for null before looping.
        /// </summary>
        [XmlElement("etkinMaddeListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public etkinMaddeDVO[] etkinMaddeListesi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class etkinMaddeListesiSorguIstekDVO {
        /// <summary>
        /// The int and long members have no Specified companion, so they are always written. An
        /// unset doktorTcKimlikNo goes out as 0 instead of being left out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class etkinMaddeSutListesiSorguCevapDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class etkinMaddeSutListesiSorguIstekDVO {
        /// <summary>
        /// raporTarihi is plain text, so the date is sent exactly as the caller formats it; the
        /// serializer neither checks nor converts it.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etkinMaddeKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ilacListesiSorguCevapDVO {
        /// <summary>
        /// The item type comes from the yardimciIslemlerWS namespace, so its XML mapping is shared
        /// with that client. Changing ilacDVO there changes how these lists are read here. An empty
        /// list deserializes as null.
        /// </summary>
        [XmlElement("ilacListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenromex.Medula.yardimciIslemlerWS.ilacDVO[] ilacListesi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.eczane.gss.sgk.gov.tr")]
    public partial class ilacListesiSorguIstekDVO {
        /// <summary>
        /// As in the other request, doktorTcKimlikNo and tesisKodu are always serialized,
        /// defaulting to 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo { get; set; }
        /// <summary>
        /// islemTarihi is sent as the literal string the caller supplies, with no date conversion.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu { get; set; }
    }

}
