// Medula web-service client: the operations and data types of hastaKabulIslemleri that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.hastaKabulIslemleri {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "HastaKabulIslemleriServiceSoapBinding", Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class HastaKabulIslemleriService : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <summary>
        /// As with the invoice client, the address is read from settings once, here. Every
        /// operation below posts to that URL, and assigning Url later redirects only this instance.
        /// </summary>
        public HastaKabulIslemleriService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_hastaKabulIslemleri_HastaKabulIslemleriService;
        }

        /// <summary>
        /// The member named WsseSecurity is written as a SOAP header with this and every other
        /// operation, and whatever it holds at call time is what the service receives. The body is
        /// a basvuruTakipOku element in the service namespace wrapping an unqualified
        /// basvuruTakipOku child.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basvuruTakipOkuCevapDVO basvuruTakipOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] basvuruTakipOkuDVO basvuruTakipOku) {
            // Invoke blocks until the reply arrives. A SOAP fault is thrown as a SoapException and
            // a transport failure as a WebException, so neither case returns a result object.
            object[] results = this.Invoke("basvuruTakipOku", new object[] { basvuruTakipOku });
            // The reply carries only sonucKodu and sonucMesaji, so the outcome of basvuruTakipOku
            // is read from those two strings alone.
            return (basvuruTakipOkuCevapDVO)results[0];
        }

        /// <summary>
        /// hastaCikisIptal and hastaCikisKayit both answer with hastaCikisCevapDVO but take
        /// different inputs. The cancel request carries hastaCikisTarihi and saglikTesisKodu, while
        /// hastaCikisDVO also carries hastaBasvuruNo.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hastaCikisCevapDVO hastaCikisIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] hastaCikisIptalDVO hastaCikisIptal) {
            object[] results = this.Invoke("hastaCikisIptal", new object[] { hastaCikisIptal });
            return (hastaCikisCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hastaCikisCevapDVO hastaCikisKayit([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] hastaCikisDVO hastaCikisKayit) {
            // The argument is written as a hastaCikisKayit element, taking its name from the
            // parameter.
            object[] results = this.Invoke("hastaCikisKayit", new object[] { hastaCikisKayit });
            return (hastaCikisCevapDVO)results[0];
        }

        /// <summary>
        /// hastaKabul and hastaKabulKimlikDogrulama send the same provizyonGirisDVO and return the
        /// same provizyonCevapDVO. Only the operation element differs, so a request built for one
        /// can be sent to the other unchanged.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public provizyonCevapDVO hastaKabul([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] provizyonGirisDVO hastaKabul) {
            object[] results = this.Invoke("hastaKabul", new object[] { hastaKabul });
            // provizyonCevapDVO returns takipNo and hastaBasvuruNo. These are the same field names
            // sent as takipNo by takipOkuGirisDVO, takipSilGirisDVO and the update inputs, and as
            // hastaBasvuruNo by hastaCikisDVO, hastaYatisOkuDVO and basvuruTakipOkuDVO.
            return (provizyonCevapDVO)results[0];
        }

        /// <summary>
        /// hastaKabulIptal sends only saglikTesisKodu and takipNo, and its reply is
        /// takipSilCevapDVO with a result code and message.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipSilCevapDVO hastaKabulIptal([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipSilGirisDVO hastaKabulIptal) {
            // Index 0 of results is the return element read as takipSilCevapDVO; the type is named
            // takipSil although the operation is hastaKabulIptal.
            object[] results = this.Invoke("hastaKabulIptal", new object[] { hastaKabulIptal });
            return (takipSilCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public provizyonCevapDVO hastaKabulKimlikDogrulama([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] provizyonGirisDVO hastaKabulKimlikDogrulama) {
            // Both the wrapper and the argument element take the name hastaKabulKimlikDogrulama,
            // which is the only difference in the body from a hastaKabul request.
            object[] results = this.Invoke("hastaKabulKimlikDogrulama", new object[] { hastaKabulKimlikDogrulama });
            return (provizyonCevapDVO)results[0];
        }

        /// <summary>
        /// hastaKabulOku and updateTedaviTipi share takipOkuGirisDVO and takipDVO. Both send just
        /// saglikTesisKodu and takipNo and read back takipNo, faturaTeslimNo, sonucKodu and
        /// sonucMesaji.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipDVO hastaKabulOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipOkuGirisDVO hastaKabulOku) {
            object[] results = this.Invoke("hastaKabulOku", new object[] { hastaKabulOku });
            return (takipDVO)results[0];
        }

        /// <summary>
        /// hastaYatisOku sends hastaBasvuruNo with saglikTesisKodu, and its reply lists
        /// basvuruYatisBilgileri entries.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hastaYatisOkuCevapDVO hastaYatisOku([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] hastaYatisOkuDVO hastaYatisOku) {
            object[] results = this.Invoke("hastaYatisOku", new object[] { hastaYatisOku });
            return (hastaYatisOkuCevapDVO)results[0];
        }

        /// <summary>
        /// updateProvizyonTipi, updateTakipTipi and updateTedaviTuru follow one pattern. Each input
        /// holds saglikTesisKodu, takipNo and one field whose name starts with yeni, and each has
        /// its own reply type with sonucKodu and sonucMesaji.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public provizyonDegistirCevapDVO updateProvizyonTipi([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] provizyonDegistirGirisDVO updateProvizyonTipi) {
            object[] results = this.Invoke("updateProvizyonTipi", new object[] { updateProvizyonTipi });
            return (provizyonDegistirCevapDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipTipiDegistirCevapDVO updateTakipTipi([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipTipiDegistirGirisDVO updateTakipTipi) {
            // The reply is takipTipiDegistirCevapDVO, so the outcome is read only from sonucKodu
            // and sonucMesaji.
            object[] results = this.Invoke("updateTakipTipi", new object[] { updateTakipTipi });
            return (takipTipiDegistirCevapDVO)results[0];
        }

        /// <summary>
        /// The input type is the one hastaKabulOku uses, so the XML differs from that call only in
        /// the operation and argument element names.
        /// </summary>
        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public takipDVO updateTedaviTipi([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] takipOkuGirisDVO updateTedaviTipi) {
            object[] results = this.Invoke("updateTedaviTipi", new object[] { updateTedaviTipi });
            return (takipDVO)results[0];
        }

        [SoapHeader("WsseSecurity")]
        [SoapDocumentMethod("", RequestNamespace = "http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace = "http://servisler.ws.gss.sgk.gov.tr", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tedaviTuruDegistirCevapDVO updateTedaviTuru([XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] tedaviTuruDegistirGirisDVO updateTedaviTuru) {
            object[] results = this.Invoke("updateTedaviTuru", new object[] { updateTedaviTuru });
            return (tedaviTuruDegistirCevapDVO)results[0];
        }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class basvuruTakipOkuCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class basvuruTakipOkuDVO {
        /// <summary>
        /// An unset saglikTesisKodu is sent as 0, since int members are always written, while a
        /// null hastaBasvuruNo is omitted from the request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaBasvuruNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class basvuruYatisBilgileriDVO {
        /// <summary>
        /// Dates are plain strings and reach the caller exactly as the service wrote them. No
        /// parsing happens here, so format checks belong to the caller.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaBilgileriDVO {
        /// <summary>
        /// hastaBilgileriDVO comes back nested inside provizyonCevapDVO as a single hastaBilgileri
        /// element, not as an array.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cinsiyet { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string devredilenKurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sigortaliTuru { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaCikisCevapDVO {
        /// <summary>
        /// One reply type serves both hastaCikisKayit and hastaCikisIptal, so changes here affect
        /// both calls.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaCikisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaBasvuruNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaCikisIptalDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaYatisOkuCevapDVO {
        /// <summary>
        /// One basvuruYatisBilgileri element is written per array item with no wrapping element,
        /// and each item holds baslangicTarihi and bitisTarihi as strings.
        /// </summary>
        [XmlElement("basvuruYatisBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basvuruYatisBilgileriDVO[] basvuruYatisBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class hastaYatisOkuDVO {
        /// <summary>
        /// These are the same two fields as basvuruTakipOkuDVO, but sent under the hastaYatisOku
        /// operation.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaBasvuruNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class provizyonCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaBasvuruNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hastaBilgileriDVO hastaBilgileri { get; set; }
        /// <summary>
        /// These are repeated sigortaliAdliGecmisi elements, each pairing provTarihi with provTipi.
        /// </summary>
        [XmlElement("sigortaliAdliGecmisi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sigortaliAdliGecmisiDVO[] sigortaliAdliGecmisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class provizyonDegistirCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class provizyonDegistirGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yeniProvizyonTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class provizyonGirisDVO {
        /// <summary>
        /// Null strings in provizyonGirisDVO are left out of the request, so only the fields the
        /// caller sets appear. The int members saglikTesisKodu and yardimHakkiID are always written
        /// and carry 0 if unset.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string devredilenKurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string donorTCKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTCKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string istisnaiHal { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string plakaNo { get; set; }
        /// <summary>
        /// provizyonTarihi is a string, so its format is whatever the caller puts in.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sigortaliTuru { get; set; }
        /// <summary>
        /// takipNo is part of the input as well, and a null value is omitted rather than sent
        /// empty.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tedaviTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tedaviTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yakinlikKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yardimHakkiID { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yatisBitisTarihi { get; set; }
        /// <summary>
        /// yeniDoganBilgisi is a nested element. When it is null no element is written, and when it
        /// is set it carries cocukSira and dogumTarihi inside.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public yeniDoganBilgisiDVO yeniDoganBilgisi { get; set; }
        /// <summary>
        /// yesilKartSevkEdenTedaviTipi and yesilKartSevkEdenTesisKodu are int? and may be left
        /// null, unlike saglikTesisKodu and yardimHakkiID, which always carry a number.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int? yesilKartSevkEdenTedaviTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int? yesilKartSevkEdenTesisKodu { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class sigortaliAdliGecmisiDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipDVO {
        /// <summary>
        /// takipDVO is the reply type of two operations, so fields added here affect both
        /// hastaKabulOku and updateTedaviTipi.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaTeslimNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipOkuGirisDVO {
        /// <summary>
        /// Declaration order decides the order in which elements are written, so reordering these
        /// properties changes the request XML even when the values stay the same.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipSilCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipSilGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipTipiDegistirCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class takipTipiDegistirGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        /// <summary>
        /// yeniTakiTipi has no explicit element name, so the property name as it stands becomes the
        /// element name on the wire; respelling the property changes the element the service
        /// receives.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yeniTakiTipi { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tedaviTuruDegistirCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class tedaviTuruDegistirGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yeniTedaviTuru { get; set; }
    }

    [XmlType(Namespace = "http://servisler.ws.gss.sgk.gov.tr")]
    public partial class yeniDoganBilgisiDVO {
        /// <summary>
        /// cocukSira is an int and is always written, so an unset value sends 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cocukSira { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dogumTarihi { get; set; }
    }

}
