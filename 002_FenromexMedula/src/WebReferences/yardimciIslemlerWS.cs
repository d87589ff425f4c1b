// Medula web-service client: the operations and data types of yardimciIslemlerWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.yardimciIslemlerWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "YardimciIslemlerServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class YardimciIslemlerService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// Like the follow-up form client, this one reads its endpoint once at construction. It
        /// uses its own settings key, so the two clients can point at different addresses.
        /// </summary>
        public YardimciIslemlerService() {
            // Url is inherited from the protocol base, and Invoke posts to whatever it holds at
            // call time.
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_yardimciIslemlerWS_YardimciIslemlerService;
        }

        /// <summary>
        /// Each operation below sends the WsseSecurity member as a request header and exchanges one
        /// wrapped literal body element named after the method. damarIziDogrulamaSorgu carries
        /// islemTarihi, saglikTesisKodu and tckNo, and gets back detail rows plus a result code and
        /// message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public damarIziDogrulamaSorguCevapDVO damarIziDogrulamaSorgu([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] damarIziDogrulamaSorguGirisDVO damarIziDogrulamaSorgu) {
            // The argument travels as an unqualified element named after the parameter, which here
            // equals the operation name. Renaming the parameter would change the XML the service
            // receives.
            object[] results = this.Invoke("damarIziDogrulamaSorgu", new object[] { damarIziDogrulamaSorgu });
            // Invoke raises a SOAP fault as SoapException, so reaching this cast means a normal
            // reply. Its return element can still be absent, which yields null.
            return (damarIziDogrulamaSorguCevapDVO)results[0];
        }

        /// <summary>
        /// doktorAra sends only saglikTesisKodu and keeps only sonucKodu and sonucMesaji from the
        /// reply. The serializer skips any other elements the reply contains.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public doktorAraCevapDVO doktorAra([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] doktorAraGirisDVO doktorAra) {
            object[] results = this.Invoke("doktorAra", new object[] { doktorAra });
            return (doktorAraCevapDVO)results[0];
        }

        /// <summary>
        /// The method is named etkinMaddeSutKuraliGetir while its types use SUT. Only the method
        /// and parameter names reach the XML, because the literal wrapped style names elements
        /// after them, not after the XmlType class names.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public etkinMaddeSUTCevapDVO etkinMaddeSutKuraliGetir([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] etkinMaddeSUTGirisDVO etkinMaddeSutKuraliGetir) {
            object[] results = this.Invoke("etkinMaddeSutKuraliGetir", new object[] { etkinMaddeSutKuraliGetir });
            return (etkinMaddeSUTCevapDVO)results[0];
        }

        /// <summary>
        /// etkinMaddeleriOku needs only the facility code. Like most answers here, its answer is
        /// reduced to a result code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public etkinMaddeOkuCevapDVO etkinMaddeleriOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] etkinMaddeOkuGirisDVO etkinMaddeleriOku) {
            // Like every call here, this blocks the calling thread until the reply arrives or the
            // inherited Timeout expires (100000 ms unless changed on the instance).
            object[] results = this.Invoke("etkinMaddeleriOku", new object[] { etkinMaddeleriOku });
            return (etkinMaddeOkuCevapDVO)results[0];
        }

        /// <summary>
        /// getOrneklenmisTakipler identifies the record by the int evrakId. Value-type members are
        /// always written, so an unset id goes out as 0.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orneklenmisCevapDVO getOrneklenmisTakipler([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] orneklenmisGirisDVO getOrneklenmisTakipler) {
            object[] results = this.Invoke("getOrneklenmisTakipler", new object[] { getOrneklenmisTakipler });
            return (orneklenmisCevapDVO)results[0];
        }

        /// <summary>
        /// hastaTesisListesi is the one request that takes the person as a long, hastaTckNo,
        /// instead of a string.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tesisListFromTCCevapDVO hastaTesisListesi([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] tesisListFromTCGirisDVO hastaTesisListesi) {
            object[] results = this.Invoke("hastaTesisListesi", new object[] { hastaTesisListesi });
            return (tesisListFromTCCevapDVO)results[0];
        }

        /// <summary>
        /// ilacAra filters by barkod and ilacAdi. Leaving either null omits that element from the
        /// request, while saglikTesisKodu is always sent.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacAraCevapDVO ilacAra([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ilacAraGirisDVO ilacAra) {
            // The reply can carry several ilaclar entries, each holding its own price and discount
            // lists.
            object[] results = this.Invoke("ilacAra", new object[] { ilacAra });
            return (ilacAraCevapDVO)results[0];
        }

        /// <summary>
        /// katilimPayiUcreti and kesintiYapilmisIslemler send the same two ints, evrakRefNo and
        /// saglikTesisKodu, yet use distinct request types. A request object built for one
        /// therefore cannot be handed to the other.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public katilimPayiCevapDVO katilimPayiUcreti([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] katilimPayiGirisDVO katilimPayiUcreti) {
            // katilimPayiUcreti keeps only the result pair; no amount is deserialized from the
            // reply.
            object[] results = this.Invoke("katilimPayiUcreti", new object[] { katilimPayiUcreti });
            return (katilimPayiCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public evrakKesintiCevapDVO kesintiYapilmisIslemler([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] evrakKesintiGirisDVO kesintiYapilmisIslemler) {
            // Only the wrapper and child element names differ from katilimPayiUcreti's request;
            // the two int members are serialized identically.
            object[] results = this.Invoke("kesintiYapilmisIslemler", new object[] { kesintiYapilmisIslemler });
            return (evrakKesintiCevapDVO)results[0];
        }

        /// <summary>
        /// kisiTakipDetayBilgisiGetir takes a request type with no members, so its body holds only
        /// an empty child element inside the wrapper.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipDetayFromTCDVO kisiTakipDetayBilgisiGetir([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipDetayFromTCGirisDVO kisiTakipDetayBilgisiGetir) {
            object[] results = this.Invoke("kisiTakipDetayBilgisiGetir", new object[] { kisiTakipDetayBilgisiGetir });
            // Unlike the other reply types, this one lacks the Cevap suffix, but it has the same
            // sonucKodu and sonucMesaji pair.
            return (takipDetayFromTCDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public saglikTesisiAraCevapDVO saglikTesisiAra([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] saglikTesisiAraGirisDVO saglikTesisiAra) {
            // saglikTesisiAra sends only the facility code and keeps only the result pair. Any
            // facility details the reply includes are dropped on deserialization.
            object[] results = this.Invoke("saglikTesisiAra", new object[] { saglikTesisiAra });
            return (saglikTesisiAraCevapDVO)results[0];
        }

        /// <summary>
        /// takipAra bounds the search by baslangicTarihi and bitisTarihi as text, with hastaTCK and
        /// sevkDurumu as further filters. The answer lists takipDVO rows.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipAraCevapDVO takipAra([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipAraGirisDVO takipAra) {
            object[] results = this.Invoke("takipAra", new object[] { takipAra });
            return (takipAraCevapDVO)results[0];
        }

        /// <summary>
        /// teshisleriOku needs only the facility code and returns teshisDVO rows, each pairing an
        /// int kodu with a name.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public teshisOkuCevapDVO teshisleriOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] teshisOkuGirisDVO teshisleriOku) {
            object[] results = this.Invoke("teshisleriOku", new object[] { teshisleriOku });
            return (teshisOkuCevapDVO)results[0];
        }

        /// <summary>
        /// yurtDisiYardimHakkiGetir sends kisiNo, provizyonTarihi and the facility code, and reads
        /// back detail rows that carry only an int id.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public yurtDisiYardimHakkiGetirCevapDVO yurtDisiYardimHakkiGetir([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] yurtDisiYardimHakkiGetirGirisDVO yurtDisiYardimHakkiGetir) {
            object[] results = this.Invoke("yurtDisiYardimHakkiGetir", new object[] { yurtDisiYardimHakkiGetir });
            return (yurtDisiYardimHakkiGetirCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class damarIziDogrulamaSorguCevapDVO {
        /// <summary>
        /// Repeated damarIziSorguDetay elements become this array in document order. A reply with
        /// no such element can leave it null rather than empty.
        /// </summary>
        [XmlElement("damarIziSorguDetay", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public damarIziSorguDetayDVO[] damarIziSorguDetay { get; set; }
        /// <summary>
        /// sonucKodu is kept as text exactly as received, with no numeric conversion.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class damarIziDogrulamaSorguGirisDVO {
        /// <summary>
        /// islemTarihi is text and is sent unchanged; the serializer does no date validation.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// This request names the person tckNo, where other requests use tcKimlikNo, hastaTCK,
        /// hastaTckNo or kisiNo. Element names on the wire follow these property names exactly, so
        /// changing one changes the element the service receives.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tckNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class damarIziSorguDetayDVO {
        /// <summary>
        /// brans is the only value kept per detail row; the serializer skips any other children of
        /// a row.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brans { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class doktorAraCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class doktorAraGirisDVO {
        /// <summary>
        /// saglikTesisKodu is an int, so it is always written, and a request built without setting
        /// it sends 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class etkinMaddeOkuCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class etkinMaddeOkuGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class etkinMaddeSUTCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class etkinMaddeSUTGirisDVO {
        /// <summary>
        /// etkinMaddeKodu and raporTarihi are strings passed through as set, and a null one omits
        /// its element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etkinMaddeKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class evrakKesintiCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class evrakKesintiGirisDVO {
        /// <summary>
        /// evrakRefNo is an int written in decimal, so only values from -2147483648 to 2147483647
        /// can be represented here.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int evrakRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class fiyatListDVO {
        /// <summary>
        /// The price is read from text such as 12.5 using invariant rules, so the local decimal
        /// separator has no effect.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double fiyat { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacAraCevapDVO {
        /// <summary>
        /// Each ilaclar element in the reply becomes one ilacListDVO here, in the order received.
        /// </summary>
        [XmlElement("ilaclar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacListDVO[] ilaclar { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacAraGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barkod { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ilacAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacDVO {
        /// <summary>
        /// ambalajMiktari and tekDozMiktari are doubles, so fractional amounts such as 0.5 are
        /// kept, while sgkIlacKodu is an int.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ambalajMiktari { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barkod { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ilacAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sgkIlacKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double tekDozMiktari { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacIndirimDVO {
        /// <summary>
        /// The four rates are separate members, not a list, so each arrives as its own named
        /// element, and an absent one reads back as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double indirimOrani1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double indirimOrani2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double indirimOrani3 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double indirimOrani4 { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacListDVO {
        /// <summary>
        /// Prices and discounts repeat as sibling ilacFiyatlari and ilacIndirimleri elements next
        /// to the single kullanimBirimi value. They are gathered into two separate arrays, each in
        /// document order.
        /// </summary>
        [XmlElement("ilacFiyatlari", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fiyatListDVO[] ilacFiyatlari { get; set; }
        [XmlElement("ilacIndirimleri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacIndirimDVO[] ilacIndirimleri { get; set; }
        /// <summary>
        /// kullanimBirimi is a double, so a missing element reads back as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double kullanimBirimi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ilacListesiSorguCevapDVO {
        [XmlElement("ilacListesi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ilacDVO[] ilacListesi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class katilimPayiCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class katilimPayiGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int evrakRefNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class orneklenmisCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class orneklenmisGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int evrakId { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class saglikTesisiAraCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class saglikTesisiAraGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipAraCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement("takipler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipDVO[] takipler { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipAraGirisDVO {
        /// <summary>
        /// The date bounds are text and are not compared here, so a range with bitisTarihi before
        /// baslangicTarihi is sent as given.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        /// <summary>
        /// hastaTCK is sent under exactly this element name, capitals included, since XML names are
        /// case-sensitive.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTCK { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        /// <summary>
        /// A null sevkDurumu drops the element from the request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sevkDurumu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipDVO {
        /// <summary>
        /// Each takipDVO row carries its own sonucKodu and sonucMesaji, so a reply can report a
        /// result per row as well as overall.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipDetayFromTCDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipDetayFromTCGirisDVO {
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class teshisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adi { get; set; }
        /// <summary>
        /// kodu is an int, so leading zeros in a received code are lost, and text with letters
        /// makes deserialization throw.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class teshisOkuCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement("teshisler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public teshisDVO[] teshisler { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class teshisOkuGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tesisListFromTCCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tesisListFromTCGirisDVO {
        /// <summary>
        /// hastaTckNo is a long sent as plain digits. Leading zeros are not kept, and the range
        /// ends at 9223372036854775807, well beyond the int limit of 2147483647.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long hastaTckNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class yurtDisiYardimHakkiGetirCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement("yurtDisiDetay", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public yurtDisiYardimHakkiGetirCevapDetayDVO[] yurtDisiDetay { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class yurtDisiYardimHakkiGetirCevapDetayDVO {
        /// <summary>
        /// An absent id reads back as 0, which cannot be told apart from an id of 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class yurtDisiYardimHakkiGetirGirisDVO {
        /// <summary>
        /// kisiNo is a string and provizyonTarihi is text; both are sent as set, and a null omits
        /// its element, while saglikTesisKodu is always present.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kisiNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

}
