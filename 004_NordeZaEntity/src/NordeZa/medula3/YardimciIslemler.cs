/*
 * A SOAP client for four search operations, doktorAra, ilacAra, saglikTesisiAra and takipAra. Each
 * takes a request class and returns an answer class that holds a list, sonucKodu and sonucMesaji.
 * Calls go through SoapHttpClientProtocol.Invoke to the Url read from settings, with an empty
 * SOAPAction and a wrapper element named after the operation. Neither the return element nor the
 * members carry a Form, so all of them are written and read in the namespace in Ns. Nothing here
 * checks sonucKodu.
 */
namespace NordeZa.medula3.YardimciIslemler {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of Medula's YardimciIslemler service; only the look-ups MedulaYardimciIslem
    /// calls. Its address comes from the NordeZa_medula3_YardimciIslemler_YardimciIslemlerService setting.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="YardimciIslemlerSoapBinding", Namespace=YardimciIslemlerService.Ns)]
    public partial class YardimciIslemlerService : SoapHttpClientProtocol {
        /// <summary>
        /// Holds the same text as the provision client's Ns but is its own constant, so the two
        /// clients' namespaces can be changed apart.
        /// </summary>
        internal const string Ns = "http://servisler.ws.gss.sgk.gov.tr";

        public YardimciIslemlerService() {
            // Read once when the client is built; assign Url afterwards to point one instance
            // elsewhere.
            this.Url = global::NordeZa.Properties.Settings.Default.NordeZa_medula3_YardimciIslemler_YardimciIslemlerService;
        }

        /// <summary>
        /// With no Form given, the return element is read qualified in Ns, unlike the unqualified
        /// return element of the provision client.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public DoktorAraCevapDVO doktorAra(DoktorAraGirisDVO doktorAraGiris) {
            // Invoke's first out value is the return value. The call blocks until the answer comes
            // or Timeout passes, and a SOAP fault is thrown as a SoapException.
            return (DoktorAraCevapDVO)this.Invoke("doktorAra", new object[] { doktorAraGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public IlacAraCevapDVO ilacAra(IlacAraGirisDVO ilacAraGiris) {
            return (IlacAraCevapDVO)this.Invoke("ilacAra", new object[] { ilacAraGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public SaglikTesisiAraCevapDVO saglikTesisiAra(SaglikTesisiAraGirisDVO saglikTesisiAraGiris) {
            return (SaglikTesisiAraCevapDVO)this.Invoke("saglikTesisiAra", new object[] { saglikTesisiAraGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public TakipAraCevapDVO takipAra(TakipAraGirisDVO takipAraGiris) {
            return (TakipAraCevapDVO)this.Invoke("takipAra", new object[] { takipAraGiris })[0];
        }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class DoktorAraGirisDVO {
        /// <summary>
        /// Without attributes each property becomes an element of the same name in Ns, and a null
        /// string is left out of the request.
        /// </summary>
        public string drAdi { get; set; }
        public string drSoyadi { get; set; }
        public string drTescilNo { get; set; }
        public string drDiplomaNo { get; set; }
        /// <summary>
        /// Spelled saglikTesisiKodu here while the other requests use saglikTesisKodu; the element
        /// name follows each spelling exactly. As an int it is always sent, as 0 when unset.
        /// </summary>
        public int saglikTesisiKodu { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class DoktorDVO {
        public string drAdi { get; set; }
        public string drSoyadi { get; set; }
        public string drTescilNo { get; set; }
        public string drDiplomaNo { get; set; }
        public string drBransKodu { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class DoktorAraCevapDVO {
        /// <summary>
        /// One doktorlar element per item, side by side, without a wrapping element.
        /// </summary>
        [XmlElement("doktorlar")]
        public DoktorDVO[] doktorlar { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class IlacAraGirisDVO {
        public string barkod { get; set; }
        public string ilacAdi { get; set; }
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class IlacDVO {
        public string barkod { get; set; }
        public string ilacAdi { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class IlacAraCevapDVO {
        [XmlElement("ilaclar")]
        public IlacDVO[] ilaclar { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class SaglikTesisiAraGirisDVO {
        /// <summary>
        /// This request carries both an int saglikTesisKodu, which is always sent, and a string
        /// tesisKodu, which is sent only when it is not null.
        /// </summary>
        public int saglikTesisKodu { get; set; }
        public string tesisAdi { get; set; }
        public string tesisIlKodu { get; set; }
        public string tesisKodu { get; set; }
        public string tesisTuru { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class SaglikTesisiDVO {
        public string tesisKodu { get; set; }
        public string tesisAdi { get; set; }
        public string tesisIlKodu { get; set; }
        public string tesisTuru { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class SaglikTesisiAraCevapDVO {
        [XmlElement("tesisler")]
        public SaglikTesisiDVO[] tesisler { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class TakipAraGirisDVO {
        /// <summary>
        /// The dates are plain strings, so their format is whatever the caller writes; nothing here
        /// checks or converts them.
        /// </summary>
        public int saglikTesisKodu { get; set; }
        public string hastaTCK { get; set; }
        public string sevkDurumu { get; set; }
        public string baslangicTarihi { get; set; }
        public string bitisTarihi { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class TakipDVO {
        /// <summary>
        /// A separate class from the provision client's TakipDVO, with fewer members; the two live
        /// in different namespaces and are not interchangeable.
        /// </summary>
        public string takipNo { get; set; }
        public string hastaTCKimlikNo { get; set; }
        public string provizyonTarihi { get; set; }
        public string takipTuru { get; set; }
    }

    [XmlType(Namespace=YardimciIslemlerService.Ns)]
    public partial class TakipAraCevapDVO {
        /// <summary>
        /// One takipler element per item, with no wrapper element.
        /// </summary>
        [XmlElement("takipler")]
        public TakipDVO[] takipler { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }
}
