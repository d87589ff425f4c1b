// Medula web-service client: the operations and data types of hizmetKayitIslemleriWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.hizmetKayitIslemleriWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "HizmetKayitIslemleriServiceServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class HizmetKayitIslemleriServiceService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// The endpoint is taken from application settings once, when the proxy is built. Every new
        /// instance starts at the same address until a caller assigns Url. Other protocol settings
        /// such as timeout and credentials are not touched here, so they keep the base class
        /// defaults unless a caller sets them before the first call.
        /// </summary>
        public HizmetKayitIslemleriServiceService() {
            // Url is a plain string at this point. Changing the settings value afterwards does not
            // move a proxy that already exists; only a new instance or a direct assignment to Url
            // does.
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_hizmetKayitIslemleriWS_HizmetKayitIslemleriServiceService;
        }

        /// <summary>
        /// At call time the protocol reads the member named WsseSecurity and writes whatever it
        /// holds into the SOAP header. With Wrapped and Literal, the request body is one
        /// hizmetIptal element in the service namespace, holding an unqualified hizmetIptal child
        /// built from the argument. The reply must wrap an unqualified "return" child.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hizmetIptalCevapDVO hizmetIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] hizmetIptalGirisDVO hizmetIptal) {
            // Invoke serializes the argument, posts it to Url and blocks until the reply is
            // parsed. A SOAP fault surfaces as a SoapException and a transport failure as a
            // WebException, so the cast below runs only on a parsed reply.
            object[] results = this.Invoke("hizmetIptal", new object[] { hizmetIptal });
            // The operation has a single out value, the "return" element, so slot zero holds it.
            // If the reply carries no such element, the slot stays null and the cast returns null
            // rather than throwing.
            return (hizmetIptalCevapDVO)results[0];
        }

        /// <summary>
        /// This uses the same header member and wrapping as hizmetIptal. All item arrays of the
        /// argument go out together in one request, and the reply reports per-item outcomes in two
        /// separate arrays.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hizmetKayitCevapDVO hizmetKayit([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] hizmetKayitGirisDVO hizmetKayit) {
            // The whole hizmetKayitGirisDVO graph is serialized here in one pass. Every nested
            // array and object is written in the same request body.
            object[] results = this.Invoke("hizmetKayit", new object[] { hizmetKayit });
            return (hizmetKayitCevapDVO)results[0];
        }

        /// <summary>
        /// Only the facility code and takipNo are sent. The reply type here holds just sonucKodu
        /// and sonucMesaji, so the serializer skips any other elements the service returns instead
        /// of failing on them.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hizmetOkuCevapDVO hizmetOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] hizmetOkuGirisDVO hizmetOku) {
            // The call blocks the calling thread; this proxy exposes no asynchronous form of
            // hizmetOku.
            object[] results = this.Invoke("hizmetOku", new object[] { hizmetOku });
            return (hizmetOkuCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ameliyatveGirisimBilgisiDVO {
        /// <summary>
        /// Each property maps to an unqualified child element of the same name. A null string is
        /// left out of the request entirely rather than sent as an empty element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        /// <summary>
        /// adet is written only when adetSpecified is true. Setting adet = 2 alone sends no adet
        /// element at all; both values must be set for the count to reach the service.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. When a reply is read, the serializer
        /// sets the flag to true if an adet element was present.
        /// </summary>
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ayniFarkliKesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string euroscore { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        /// <summary>
        /// The date travels as text. No format is applied here, so the caller's string is sent
        /// unchanged and any format rule is the caller's to keep.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagSol { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class digerIslemBilgisiDVO {
        /// <summary>
        /// This uses the same count rule as the surgical item: adet is sent only with adetSpecified
        /// set to true.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ayniFarkliKesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        /// <summary>
        /// Among the request item types in this file, only this one carries a raporTakipNo.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class disBilgisiDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaYatisBilgisiDVO {
        /// <summary>
        /// A stay item has no adet and no islemTarihi. Its span is given by the two yatis date
        /// strings below instead.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        /// <summary>
        /// The companion-day count is a string, not a number, so the caller formats it. A null
        /// value leaves the element out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refakatciGunSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yatisBaslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yatisBitisTarihi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hataliIslemBilgisiDVO {
        /// <summary>
        /// Each entry names one rejected item by the hizmetSunucuRefNo that was sent with it,
        /// together with an error code and a message.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hataKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hataMesaji { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetIptalCevapDVO {
        /// <summary>
        /// sonucKodu is a string here. An absent element leaves it null rather than giving a
        /// default code.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetIptalGirisDVO {
        /// <summary>
        /// XmlElement on an array writes one islemSiraNumaralari element per entry, with no wrapper
        /// element. A null or empty array writes none.
        /// </summary>
        [XmlElement("islemSiraNumaralari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] islemSiraNumaralari { get; set; }
        /// <summary>
        /// This int has no Specified flag, so it is always written. Left unset, it goes out as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetKayitCevapDVO {
        /// <summary>
        /// Repeated hataliKayitlar elements are read into this array. A single hizmetKayit reply
        /// can fill both this array and islemBilgileri, so one call can partly succeed.
        /// </summary>
        [XmlElement("hataliKayitlar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hataliIslemBilgisiDVO[] hataliKayitlar { get; set; }
        /// <summary>
        /// Each accepted item comes back as a hizmetSunucuRefNo and islemSiraNo pair. The reference
        /// number is the only field it shares with the request items, which lets a result be
        /// matched to the item that produced it.
        /// </summary>
        [XmlElement("islemBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kayitliIslemBilgisiDVO[] islemBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetKayitGirisDVO {
        /// <summary>
        /// Each item list below is an independent array written as repeated elements without a
        /// wrapper. Any mix of them may be filled in one request, and null ones add nothing.
        /// </summary>
        [XmlElement("ameliyatveGirisimBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ameliyatveGirisimBilgisiDVO[] ameliyatveGirisimBilgileri { get; set; }
        [XmlElement("digerIslemBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public digerIslemBilgisiDVO[] digerIslemBilgileri { get; set; }
        [XmlElement("disBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public disBilgisiDVO[] disBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaBasvuruNo { get; set; }
        [XmlElement("hastaYatisBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hastaYatisBilgisiDVO[] hastaYatisBilgileri { get; set; }
        [XmlElement("ilacBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacBilgisiDVO[] ilacBilgileri { get; set; }
        [XmlElement("kanBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kanBilgisiDVO[] kanBilgileri { get; set; }
        [XmlElement("konsultasyonBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public konsultasyonBilgisiDVO[] konsultasyonBilgileri { get; set; }
        [XmlElement("malzemeBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public malzemeBilgisiDVO[] malzemeBilgileri { get; set; }
        /// <summary>
        /// Unlike the other lists, muayeneBilgisi is a single object, so at most one examination
        /// goes in each request. A null value leaves the element out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public muayeneBilgisiDVO muayeneBilgisi { get; set; }
        /// <summary>
        /// This follows the same always-written rule as in hizmetIptalGirisDVO: an unset value
        /// sends 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement("tahlilBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tahlilBilgisiDVO[] tahlilBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        /// <summary>
        /// Diagnoses use the repeated tanilar element name, not a name ending in Bilgileri.
        /// </summary>
        [XmlElement("tanilar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taniBilgisiDVO[] tanilar { get; set; }
        [XmlElement("tetkikveRadyolojiBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tetkikveRadyolojiBilgisiDVO[] tetkikveRadyolojiBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string triajBeyani { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetOkuCevapDVO {
        /// <summary>
        /// sonucKodu and sonucMesaji are the only values read back from hizmetOku. They are null
        /// when the reply omits them.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hizmetOkuGirisDVO {
        /// <summary>
        /// This is the same facility-code and takipNo pair as hizmetIptalGirisDVO, without the list
        /// of sequence numbers.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        /// <summary>
        /// barkod is a free string; nothing here checks its length or digits.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barkod { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ilacTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string paketHaric { get; set; }
        /// <summary>
        /// tutar follows the Specified rule. For example, tutar = 12.5 with tutarSpecified false
        /// sends nothing, and with the flag set it is written in invariant form as "12.5".
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double tutar { get; set; }
        [XmlIgnore]
        public bool tutarSpecified { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class kanBilgisiDVO {
        /// <summary>
        /// A blood item carries two identifiers as strings next to the usual doctor, branch and
        /// date fields. It counts with the same adet and adetSpecified pair.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isbtBilesenNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isbtUniteNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class kayitliIslemBilgisiDVO {
        /// <summary>
        /// This pairs the caller's reference number with the sequence number the service assigned
        /// to the accepted item.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        /// <summary>
        /// islemSiraNo is a string, the same type as the entries of
        /// hizmetIptalGirisDVO.islemSiraNumaralari. A value read here can go into that array
        /// without conversion.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemSiraNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class konsultasyonBilgisiDVO {
        /// <summary>
        /// A consultation item has no count field, so every populated string is sent as is.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class malzemeBilgisiDVO {
        /// <summary>
        /// Three optional numbers in this class each have their own flag: adet, kdv and
        /// kodsuzMalzemeFiyati. Each one is sent only when its flag is true.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barkod { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string donorId { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firmaTanimlayiciNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        /// <summary>
        /// katkiPayi is a string, while kdv below is an int. The two take different input forms.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string katkiPayi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kdv { get; set; }
        [XmlIgnore]
        public bool kdvSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodsuzMalzemeAdi { get; set; }
        /// <summary>
        /// kodsuzMalzemeFiyati is a double. It is written only when kodsuzMalzemeFiyatiSpecified is
        /// true.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double kodsuzMalzemeFiyati { get; set; }
        [XmlIgnore]
        public bool kodsuzMalzemeFiyatiSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malzemeBrans { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malzemeKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malzemeSatinAlisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malzemeTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string paketHaric { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class muayeneBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        /// <summary>
        /// An examination carries muayeneTarihi where the other item types carry islemTarihi.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string muayeneTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tahlilBilgisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
        /// <summary>
        /// Nested results are written as repeated tahlilSonuclari elements inside this test item's
        /// own element. A null array adds none.
        /// </summary>
        [XmlElement("tahlilSonuclari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tahlilSonucDVO[] tahlilSonuclari { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tahlilSonucDVO {
        /// <summary>
        /// A test result is a pair of strings, tahlilTipi and sonuc.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonuc { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tahlilTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class taniBilgisiDVO {
        /// <summary>
        /// A diagnosis has only string fields and no Specified flags. Every non-null value is sent.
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
    public partial class tetkikveRadyolojiBilgisiDVO {
        /// <summary>
        /// The imaging item has its own accession and modality strings on top of the fields it
        /// shares with the surgical item. Its count uses the same adet and adetSpecified pair.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accession { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int adet { get; set; }
        [XmlIgnore]
        public bool adetSpecified { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ayniFarkliKesi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAnesteziTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hizmetSunucuRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modality { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ozelDurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sagSol { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sutKodu { get; set; }
    }

}
