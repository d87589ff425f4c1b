// Medula web-service client: the operations and data types of faturaKayitIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.faturaKayitIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "FaturaKayitIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class FaturaKayitIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The address is copied from settings only here, so a client keeps the URL it was built
        /// with. A settings change made later reaches only clients created afterwards, and all four
        /// operations below post to that one URL.
        /// </summary>
        public FaturaKayitIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_faturaKayitIslemleriWS_FaturaKayitIslemleriService;
        }

        /// <summary>
        /// Before each call the framework reads the member named WsseSecurity and writes its value
        /// into the request as a SOAP header. Whatever that member holds when faturaIptal runs is
        /// the security header the service receives, and the same holds for every operation below.
        /// With the wrapped, literal style, the body is one faturaIptal element in the service
        /// namespace around the argument.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaIptalCevapDVO faturaIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] faturaIptalGirisDVO faturaIptal) {
            // Invoke writes the argument as an unqualified child element named after the
            // parameter, so renaming the parameter changes the XML sent. The call blocks until the
            // reply arrives. A SOAP fault reaches the caller as a SoapException and returns no
            // result.
            object[] results = this.Invoke("faturaIptal", new object[] { faturaIptal });
            // results holds the reply's values in order, and index 0 is the element named return,
            // read as faturaIptalCevapDVO. Its sonucKodu and sonucMesaji are the only outcome the
            // caller gets.
            return (faturaIptalCevapDVO)results[0];
        }

        /// <summary>
        /// faturaKayit and faturaTutarOku both take faturaGirisDVO and return faturaCevapDVO, so
        /// one filled request object can go to either. Only the operation element wrapped around it
        /// differs.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaCevapDVO faturaKayit([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] faturaGirisDVO faturaKayit) {
            object[] results = this.Invoke("faturaKayit", new object[] { faturaKayit });
            // The reply can hold both faturaDetaylari and hataliKayitlar, and each entry in either
            // array names a takipNo. Callers therefore read both arrays as well as sonucKodu.
            return (faturaCevapDVO)results[0];
        }

        /// <summary>
        /// faturaOku sends faturaTeslimNo, faturaTarihi and saglikTesisKodu. Its reply lists
        /// faturaCevapDetayDVO entries, which add aciklama and protokolNo to the fields of
        /// faturaDetayDVO.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaOkuCevapDVO faturaOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] faturaOkuGirisDVO faturaOku) {
            object[] results = this.Invoke("faturaOku", new object[] { faturaOku });
            return (faturaOkuCevapDVO)results[0];
        }

        /// <summary>
        /// faturaTutarOku uses the same request and reply types as faturaKayit, so all of
        /// faturaGirisDVO, including hizmetDetaylari, is serialized for it too.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaCevapDVO faturaTutarOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] faturaGirisDVO faturaTutarOku) {
            object[] results = this.Invoke("faturaTutarOku", new object[] { faturaTutarOku });
            return (faturaCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaCevapDVO {
        /// <summary>
        /// XmlElement on an array writes one faturaDetaylari element per item with no wrapping
        /// element, and a null array writes nothing. The explicit name keeps that element name
        /// fixed even if the property is renamed.
        /// </summary>
        [XmlElement("faturaDetaylari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaDetayDVO[] faturaDetaylari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaTeslimNo { get; set; }
        /// <summary>
        /// This uses the same repeated-element form as faturaDetaylari, and each faturaHataDVO
        /// carries the takipNo it refers to along with hataKodu and hataMesaji.
        /// </summary>
        [XmlElement("hataliKayitlar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaHataDVO[] hataliKayitlar { get; set; }
        /// <summary>
        /// sonucKodu is text, not a number, so compare it as a string; leading zeros or letters
        /// come through deserialization unchanged.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaCevapDetayDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement("islemDetaylari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public islemDetayDVO[] islemDetaylari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        /// <summary>
        /// Unlike the string fields, a double always appears in the XML. On reading, a missing
        /// element leaves 0, so a 0 here cannot be told apart from an absent total.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double takipToplamTutar { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaDetayDVO {
        [XmlElement("islemDetaylari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public islemDetayDVO[] islemDetaylari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double takipToplamTutar { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaGirisDVO {
        /// <summary>
        /// Properties without an explicit element name are written under their C# name, so renaming
        /// one changes the element the service receives. Null strings, such as an unset
        /// faturaRefNo, are left out of the request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaRefNo { get; set; }
        /// <summary>
        /// faturaTarihi is passed through as given, with no date formatting on this side, so the
        /// caller builds the exact text sent.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaBasvuruNo { get; set; }
        /// <summary>
        /// Each hizmetDetayDVO becomes its own hizmetDetaylari element carrying takipNo,
        /// protokolNo, taburcuKodu and aciklama.
        /// </summary>
        [XmlElement("hizmetDetaylari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hizmetDetayDVO[] hizmetDetaylari { get; set; }
        /// <summary>
        /// ilaveUcret, saglikTesisKodu and trafikKazasiOdemeYuzdesi are value types and are always
        /// sent; leaving one unset sends 0 rather than omitting the element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ilaveUcret { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trafikKazasiOdemeYuzdesi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaHataDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hataKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hataMesaji { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaIptalCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaIptalGirisDVO {
        /// <summary>
        /// A string array with XmlElement writes repeated faturaTeslimNo elements, so one
        /// faturaIptal request can carry several numbers for the same saglikTesisKodu.
        /// </summary>
        [XmlElement("faturaTeslimNo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] faturaTeslimNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaOkuCevapDVO {
        /// <summary>
        /// These items are faturaCevapDetayDVO, not faturaDetayDVO, even though the element name
        /// matches the one in faturaCevapDVO.
        /// </summary>
        [XmlElement("faturaDetaylari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public faturaCevapDetayDVO[] faturaDetaylari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaTeslimNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class faturaOkuGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaTeslimNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetDetayDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class islemDetayDVO {
        /// <summary>
        /// islemSiraNo is a string, so sorting on it orders as text: for example "10" comes before
        /// "9".
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemSiraNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double islemTutari { get; set; }
    }

}
