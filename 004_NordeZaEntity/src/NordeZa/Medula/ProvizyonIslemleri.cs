/*
 * A SOAP client for a provision and follow-up service, with the request and answer classes its
 * four operations read and write. Each public method hands its one request object to
 * SoapHttpClientProtocol.Invoke. Invoke wraps the request in an element named after the operation,
 * posts it to Url and reads the answer's return element back into the matching answer class. Every
 * type sits in the namespace in Ns, while every member element travels unqualified. Answers report
 * their outcome in sonucKodu and sonucMesaji, which nothing here checks, so callers must.
 */
namespace NordeZa.Medula.ProvizyonIslemleri {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of Medula's ProvizyonIslemleri service; only the operations Provizyon calls. Its
    /// answers carry <return> and the members unqualified, as Medula writes them.
    /// Its address comes from the NordeZa_Medula_ProvizyonIslemleri_ProvizyonIslemleriService setting.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ProvizyonIslemleriSoapBinding", Namespace=ProvizyonIslemleriService.Ns)]
    public partial class ProvizyonIslemleriService : SoapHttpClientProtocol {
        /// <summary>
        /// Namespace of the request and response wrappers and of every type below, so changing it
        /// changes the XML of all of them at once.
        /// </summary>
        internal const string Ns = "http://servisler.ws.gss.sgk.gov.tr";

        public ProvizyonIslemleriService() {
            // Url is read from the application settings only when the client is built, so a later
            // change of the setting does not move an existing client, but assigning Url on it
            // does.
            this.Url = global::NordeZa.Properties.Settings.Default.NordeZa_Medula_ProvizyonIslemleri_ProvizyonIslemleriService;
        }

        /// <summary>
        /// An empty SOAPAction is sent. Wrapped means the body is a hastaninTakipleriniBul element
        /// in Ns holding one hastaTakipAraGiris element, and the answer's wrapper holds the
        /// unqualified return element.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HastaTakipAraCevapDVO hastaninTakipleriniBul(HastaTakipAraGirisDVO hastaTakipAraGiris) {
            // Invoke returns the answer's out values as an array whose first item is the return
            // value. A SOAP fault from the server is thrown as a SoapException rather than
            // returned as a result code.
            return (HastaTakipAraCevapDVO)this.Invoke("hastaninTakipleriniBul", new object[] { hastaTakipAraGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TakipDVO takipOku(TakipOkuGirisDVO takipOkuGiris) {
            // The answer is a TakipDVO, the same class whose items fill hastaTakipleri in the
            // search answer.
            return (TakipDVO)this.Invoke("takipOku", new object[] { takipOkuGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProvizyonCevapDVO hastaKabul(ProvizyonGirisDVO provizyonGiris) {
            // Like the other calls, this blocks the calling thread until the answer arrives or the
            // client's Timeout passes.
            return (ProvizyonCevapDVO)this.Invoke("hastaKabul", new object[] { provizyonGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TakipSilCevapDVO takipSil(TakipSilGirisDVO takipSilGiris) {
            return (TakipSilCevapDVO)this.Invoke("takipSil", new object[] { takipSilGiris })[0];
        }
    }

    public partial class hastaninTakipleriniBulCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The raw out values of the finished call; index 0 is the operation's return value.
        /// </summary>
        private object[] results;

        internal hastaninTakipleriniBulCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public HastaTakipAraCevapDVO Result {
            get {
                // RaiseExceptionIfNecessary throws when the call failed or was cancelled, so the
                // array is read only after a successful call.
                this.RaiseExceptionIfNecessary();
                return (HastaTakipAraCevapDVO)this.results[0];
            }
        }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class HastaTakipAraGirisDVO {
        /// <summary>
        /// Unqualified means the element is written without a namespace, although the type itself
        /// sits in Ns; this holds for every member of these classes.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTCKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaSosyalGuvenlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string karneNo { get; set; }
        /// <summary>
        /// An int is always written, so an unset saglikTesisKodu goes out as 0, while a null string
        /// member is left out of the request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class HastaTakipAraCevapDVO {
        /// <summary>
        /// XmlElement on an array writes one hastaTakipleri element per item, side by side, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("hastaTakipleri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TakipDVO[] hastaTakipleri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipOkuGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipDVO {
        /// <summary>
        /// Every member is a string, so dates and codes arrive exactly as the service writes them
        /// and are not parsed here.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTCKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class ProvizyonGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaTCKimlikNo { get; set; }
        /// <summary>
        /// Element names follow the property names letter for letter, so hastaSosyalGuvNo here and
        /// hastaSosyalGuvenlikNo in HastaTakipAraGirisDVO are different elements.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaSosyalGuvNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaKarneNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provizyonTipi { get; set; }
        /// <summary>
        /// The only non-string member of the request, so it is always sent, as 0 when unset.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sigortaliTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string devredilenKurum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipTuru { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class ProvizyonCevapDVO {
        /// <summary>
        /// An answer that carries an error code is still a normal answer and does not throw, so
        /// callers must read sonucKodu.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipSilGirisDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipSilCevapDVO {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji { get; set; }
    }
}
