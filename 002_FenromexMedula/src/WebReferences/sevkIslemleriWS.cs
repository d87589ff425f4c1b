// Medula web-service client: the operations and data types of sevkIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.sevkIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "SevkIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class SevkIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The endpoint is copied from settings into Url at construction; to target another address
        /// for a single instance, set Url after creating it.
        /// </summary>
        public SevkIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_sevkIslemleriWS_SevkIslemleriService;
        }

        /// <summary>
        /// All seven operations follow one shape. WsseSecurity supplies the header, the request is
        /// wrapped in an element named after the operation, and the single unqualified "return"
        /// child is mapped to the declared reply type.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mutatDisiRaporCevapDVO mutatDisiAracRaporKaydet([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] mutatDisiRaporDVO mutatDisiAracRaporKaydet) {
            // The name passed to Invoke selects the method's serialization metadata, so it must
            // match the C# method name exactly. Server faults arrive as SoapException.
            object[] results = this.Invoke("mutatDisiAracRaporKaydet", new object[] { mutatDisiAracRaporKaydet });
            return (mutatDisiRaporCevapDVO)results[0];
        }

        /// <summary>
        /// The request type here is mutatDisiRaporIptalDVO, while the reply type
        /// mutatDisiIptalCevapDVO carries only sonucKodu and sonucMesaji.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mutatDisiIptalCevapDVO mutatDisiAracRaporSil([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] mutatDisiRaporIptalDVO mutatDisiAracRaporSil) {
            // results[0] is the deserialized "return" element; the cast matches the reply type
            // declared for this operation.
            object[] results = this.Invoke("mutatDisiAracRaporSil", new object[] { mutatDisiAracRaporSil });
            return (mutatDisiIptalCevapDVO)results[0];
        }

        /// <summary>
        /// sevkBildirim and sevkKayit take different request types but read their replies into the
        /// same sevkCevapDVO, so one routine can check the outcome of either.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkCevapDVO sevkBildirim([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] sevkBildirimDVO sevkBildirim) {
            object[] results = this.Invoke("sevkBildirim", new object[] { sevkBildirim });
            return (sevkCevapDVO)results[0];
        }

        /// <summary>
        /// sevkBildirimIptalDVO and sevkKayitIptalDVO have the same two members but are separate
        /// classes. An object built for one operation cannot be passed to the other without copying
        /// its fields.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkIptalCevapDVO sevkBildirimIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] sevkBildirimIptalDVO sevkBildirimIptal) {
            object[] results = this.Invoke("sevkBildirimIptal", new object[] { sevkBildirimIptal });
            return (sevkIptalCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkCevapDVO sevkKayit([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] sevkKayitDVO sevkKayit) {
            // The sevkKayit reply is read into sevkCevapDVO, the same type sevkBildirim returns.
            object[] results = this.Invoke("sevkKayit", new object[] { sevkKayit });
            return (sevkCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkIptalCevapDVO sevkKayitIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] sevkKayitIptalDVO sevkKayitIptal) {
            // The reply is cast to sevkIptalCevapDVO, the same type sevkBildirimIptal returns.
            object[] results = this.Invoke("sevkKayitIptal", new object[] { sevkKayitIptal });
            return (sevkIptalCevapDVO)results[0];
        }

        /// <summary>
        /// sevkListele sends only a facility code and an identity number, both value types that are
        /// always written, so an unset field goes out as 0.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkListeCevapDVO sevkListele([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] sevkListeDVO sevkListele) {
            object[] results = this.Invoke("sevkListele", new object[] { sevkListele });
            return (sevkListeCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class mutatDisiIptalCevapDVO {
        /// <summary>
        /// Both members are strings and are null when the reply omits them.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class mutatDisiRaporCevapDVO {
        /// <summary>
        /// raporId is a long value type. If the reply lacks the element, it stays 0 rather than
        /// null, so 0 cannot be told apart from a missing value.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long raporId { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class mutatDisiRaporDVO {
        /// <summary>
        /// The date members are strings, sent in whatever format the caller gives.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        /// <summary>
        /// haksahibiTCNO is a long and is always serialized. Leaving it unset sends 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long haksahibiTCNO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mutatDisiGerekcesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refakatciGerekcesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// Each sevkDoktorDVO becomes its own repeated sevkEdenDoktor element directly under the
        /// request, with no enclosing list element. A null or empty array writes nothing at all.
        /// </summary>
        [XmlElement("sevkEdenDoktor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkDoktorDVO[] sevkEdenDoktor { get; set; }
        /// <summary>
        /// sevkTani is flattened the same way: one sevkTani element per item, and none for a null
        /// or empty array.
        /// </summary>
        [XmlElement("sevkTani", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkTaniDVO[] sevkTani { get; set; }
        /// <summary>
        /// sevkVasitasi and saglikTesisKodu are ints, always written, so they default to 0 when not
        /// set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sevkVasitasi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class mutatDisiRaporIptalDVO {
        /// <summary>
        /// Both members are ints with no optional marker, so both are always sent, even when left
        /// at 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int raporID { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkBildirimDVO {
        /// <summary>
        /// Six int members here (saglikTesisKodu, sevkEdilenIl, sevkEdilenTesis, sevkNedeni,
        /// sevkVasitasi, tedaviTipi) are always written and go out as 0 when unset. The string
        /// members are simply left out when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        /// <summary>
        /// raporId is a long and is always serialized, defaulting to 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long raporId { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refakakciGerekcesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refakatci { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// sevkEdenDoktor repeats once per array item with no wrapper. An empty array and null
        /// produce the same XML: nothing.
        /// </summary>
        [XmlElement("sevkEdenDoktor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkDoktorDVO[] sevkEdenDoktor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkEdilenBrans { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sevkEdilenIl { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sevkEdilenTesis { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sevkNedeni { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkNedeniAciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkTakipNo { get; set; }
        /// <summary>
        /// sevkTani uses the same flattened form as in mutatDisiRaporDVO, and both reuse
        /// sevkTaniDVO.
        /// </summary>
        [XmlElement("sevkTani", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkTaniDVO[] sevkTani { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sevkVasitasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tedaviTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkBildirimIptalDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkTakipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkCevapDVO {
        /// <summary>
        /// This reply type serves both sevkBildirim and sevkKayit. Missing elements leave the
        /// strings null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string esevkNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkDoktorDVO {
        /// <summary>
        /// sevkDoktorDVO is reused by mutatDisiRaporDVO, sevkBildirimDVO and sevkKayitDVO, so
        /// changing it alters all three requests. All members are strings, omitted when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string doktorTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkIptalCevapDVO {
        /// <summary>
        /// This reply type serves both sevkBildirimIptal and sevkKayitIptal.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkKayitDVO {
        /// <summary>
        /// ayrilisTarihi is a string; its format is left to the caller.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ayrilisTarihi { get; set; }
        /// <summary>
        /// donusVasitasi and saglikTesisKodu are ints, always written, defaulting to 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int donusVasitasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kabulTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long raporId { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refakatci { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// sevkTedavi, tedaviEdenDoktor and tedaviTani are each flattened into repeated elements
        /// named after the member. Each one is dropped entirely when its array is null or empty.
        /// </summary>
        [XmlElement("sevkTedavi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkTedaviDVO[] sevkTedavi { get; set; }
        [XmlElement("tedaviEdenDoktor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkDoktorDVO[] tedaviEdenDoktor { get; set; }
        [XmlElement("tedaviTani", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sevkTaniDVO[] tedaviTani { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkKayitIptalDVO {
        /// <summary>
        /// The member layout is identical to sevkBildirimIptalDVO, but the type is separate.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkTakipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkListeCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkListeDVO {
        /// <summary>
        /// Both members are value types and always serialized, so an unset tcKimlikNo sends 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long tcKimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkTaniDVO {
        /// <summary>
        /// One string per diagnosis item. This type is reused by the sevkTani and tedaviTani
        /// arrays.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkTaniKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sevkTedaviDVO {
        /// <summary>
        /// All three members are strings, so dates travel exactly as the caller formats them.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tedaviTuru { get; set; }
    }

}
