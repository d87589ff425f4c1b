// Medula web-service client: the operations and data types of taahhutIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.taahhutIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "TaahhutIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class TaahhutIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Url is copied from settings when the proxy is constructed. Assigning Url afterwards
        /// changes only this instance.
        /// </summary>
        public TaahhutIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_taahhutIslemleriWS_TaahhutIslemleriService;
        }

        /// <summary>
        /// Like the other operations, this one is wrapped and literal. WsseSecurity supplies the
        /// header, and the lone unqualified "return" element is read as taahhutCevapDVO.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taahhutCevapDVO disTaahhutKayit([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] taahhutKayitDVO disTaahhutKayit) {
            // The Invoke name must equal the method name, because metadata is looked up by it.
            // Faults surface as SoapException.
            object[] results = this.Invoke("disTaahhutKayit", new object[] { disTaahhutKayit });
            return (taahhutCevapDVO)results[0];
        }

        /// <summary>
        /// okuDisTaahhut and silDisTaahhut take the same taahhutOkuDVO and return taahhutCevapDVO,
        /// differing only in the operation name sent. Swapping the two calls compiles without
        /// complaint.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taahhutCevapDVO okuDisTaahhut([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] taahhutOkuDVO okuDisTaahhut) {
            object[] results = this.Invoke("okuDisTaahhut", new object[] { okuDisTaahhut });
            return (taahhutCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taahhutKisiCevapDVO okuKisiDisTaahhut([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] taahhutKisiOkuDVO okuKisiDisTaahhut) {
            // Only this operation uses taahhutKisiOkuDVO and taahhutKisiCevapDVO; its reply has
            // only sonucKodu and sonucMesaji.
            object[] results = this.Invoke("okuKisiDisTaahhut", new object[] { okuKisiDisTaahhut });
            return (taahhutKisiCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taahhutCevapDVO silDisTaahhut([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] taahhutOkuDVO silDisTaahhut) {
            object[] results = this.Invoke("silDisTaahhut", new object[] { silDisTaahhut });
            return (taahhutCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutCevapDVO {
        /// <summary>
        /// All four members are strings and come back null when the reply omits them.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taahhutCikti { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taahhutNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutDVO {
        /// <summary>
        /// taahhutDVO is sent as one nested taahhut element. Its string members are omitted when
        /// null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressCaddeSokak { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressDisKapiNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressEposta { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressIcKapiNo { get; set; }
        /// <summary>
        /// adressIlPlaka is the only int here, so it is always written and sends 0 when not set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adressIlPlaka { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressIlce { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressPostaKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adressTelefon { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTCKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taahhutAlanAd { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taahhutAlanSoyad { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutDisDVO {
        /// <summary>
        /// disNo is an int and always serialized; sutKodu is omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int disNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutKayitDVO {
        /// <summary>
        /// saglikTesisKodu is always written. takipNo is dropped when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// A null taahhut writes no element at all. A non-null one is serialized with all of its
        /// members as children.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taahhutDVO taahhut { get; set; }
        /// <summary>
        /// Each taahhutDisDVO becomes a repeated taahhutDiss element with no wrapper. A null or
        /// empty array sends none.
        /// </summary>
        [XmlElement("taahhutDiss", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taahhutDisDVO[] taahhutDiss { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutKisiCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutKisiOkuDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// Both members are value types, always serialized, so unset values go out as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long tcKimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taahhutOkuDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// taahhutNo is an int here and always written, so a request built without setting it sends
        /// 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taahhutNo { get; set; }
    }

}
