namespace NordeZa.Medula.ProvizyonIslemleri {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of Medula's ProvizyonIslemleri service; only the operations Provizyon calls.
    /// Its address comes from the NordeZa_Medula_ProvizyonIslemleri_ProvizyonIslemleriService setting.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ProvizyonIslemleriSoapBinding", Namespace=ProvizyonIslemleriService.Ns)]
    public partial class ProvizyonIslemleriService : SoapHttpClientProtocol {
        internal const string Ns = "http://servisler.ws.gss.sgk.gov.tr";

        public ProvizyonIslemleriService() {
            this.Url = global::NordeZa.Properties.Settings.Default.NordeZa_Medula_ProvizyonIslemleri_ProvizyonIslemleriService;
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public HastaTakipAraCevapDVO hastaninTakipleriniBul(HastaTakipAraGirisDVO hastaTakipAraGiris) {
            return (HastaTakipAraCevapDVO)this.Invoke("hastaninTakipleriniBul", new object[] { hastaTakipAraGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public TakipDVO takipOku(TakipOkuGirisDVO takipOkuGiris) {
            return (TakipDVO)this.Invoke("takipOku", new object[] { takipOkuGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public ProvizyonCevapDVO hastaKabul(ProvizyonGirisDVO provizyonGiris) {
            return (ProvizyonCevapDVO)this.Invoke("hastaKabul", new object[] { provizyonGiris })[0];
        }

        [SoapDocumentMethodAttribute("", RequestNamespace=Ns, ResponseNamespace=Ns, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public TakipSilCevapDVO takipSil(TakipSilGirisDVO takipSilGiris) {
            return (TakipSilCevapDVO)this.Invoke("takipSil", new object[] { takipSilGiris })[0];
        }
    }

    public partial class hastaninTakipleriniBulCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal hastaninTakipleriniBulCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public HastaTakipAraCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (HastaTakipAraCevapDVO)this.results[0];
            }
        }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class HastaTakipAraGirisDVO {
        public string hastaTCKimlikNo { get; set; }
        public string hastaSosyalGuvenlikNo { get; set; }
        public string karneNo { get; set; }
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class HastaTakipAraCevapDVO {
        [XmlElement("hastaTakipleri")]
        public TakipDVO[] hastaTakipleri { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipOkuGirisDVO {
        public string takipNo { get; set; }
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipDVO {
        public string takipNo { get; set; }
        public string hastaTCKimlikNo { get; set; }
        public string provizyonTarihi { get; set; }
        public string provizyonTipi { get; set; }
        public string takipTuru { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class ProvizyonGirisDVO {
        public string hastaTCKimlikNo { get; set; }
        public string hastaSosyalGuvNo { get; set; }
        public string hastaKarneNo { get; set; }
        public string provizyonTarihi { get; set; }
        public string provizyonTipi { get; set; }
        public int saglikTesisKodu { get; set; }
        public string sigortaliTuru { get; set; }
        public string devredilenKurum { get; set; }
        public string takipTuru { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class ProvizyonCevapDVO {
        public string takipNo { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipSilGirisDVO {
        public string takipNo { get; set; }
        public int saglikTesisKodu { get; set; }
    }

    [XmlType(Namespace=ProvizyonIslemleriService.Ns)]
    public partial class TakipSilCevapDVO {
        public string takipNo { get; set; }
        public string sonucKodu { get; set; }
        public string sonucMesaji { get; set; }
    }
}
