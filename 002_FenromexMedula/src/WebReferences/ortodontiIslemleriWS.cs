// Medula web-service client: the operations and data types of ortodontiIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.ortodontiIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "OrtodontiIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class OrtodontiIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Every new client reads its endpoint address from application settings, so a changed
        /// setting applies to clients built afterwards; assigning Url on one instance after
        /// construction redirects only that instance.
        /// </summary>
        public OrtodontiIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_ortodontiIslemleriWS_OrtodontiIslemleriService;
        }

        /// <summary>
        /// Sends the SOAP header held in the WsseSecurity member with the call. In the literal,
        /// wrapped style the body element is named ortodontiFormuIptal in the service namespace and
        /// holds the argument as an unqualified child of the same name, so renaming the parameter
        /// changes the XML sent. A null argument leaves that child out.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ortodontiFormuIptalCevapDVO ortodontiFormuIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ortodontiFormuIptalGirisDVO ortodontiFormuIptal) {
            // Invoke finds this method's SOAP metadata by the string it is given, so the string
            // must stay equal to the method name. A SOAP fault in the reply is thrown here as a
            // SoapException instead of being returned.
            object[] results = this.Invoke("ortodontiFormuIptal", new object[] { ortodontiFormuIptal });
            // The single return value is the first array entry. If the response has no return
            // element, that entry is null and the method returns null.
            return (ortodontiFormuIptalCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ortodontiFormuKaydetCevapDVO ortodontiFormuKaydet([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ortodontiFormuKaydetGirisDVO ortodontiFormuKaydet) {
            // The request has the same shape as ortodontiFormuIptal, with the body element named
            // ortodontiFormuKaydet.
            object[] results = this.Invoke("ortodontiFormuKaydet", new object[] { ortodontiFormuKaydet });
            return (ortodontiFormuKaydetCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ortodontiFormuOkuCevapDVO ortodontiFormuOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ortodontiFormuOkuGirisDVO ortodontiFormuOku) {
            // The same pattern applies, named ortodontiFormuOku. The request type declares no
            // members, so a non-null argument is still written as an empty child element.
            object[] results = this.Invoke("ortodontiFormuOku", new object[] { ortodontiFormuOku });
            return (ortodontiFormuOkuCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ortodontiFormuIptalCevapDVO {
        /// <summary>
        /// The result code is kept as text, so whatever the service sends is read without numeric
        /// conversion and must be compared as a string.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ortodontiFormuIptalGirisDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ortodontiFormuKaydetCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ortodontiFormuKaydetGirisDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ortodontiFormuOkuCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ortodontiFormuOkuGirisDVO {
    }

}
