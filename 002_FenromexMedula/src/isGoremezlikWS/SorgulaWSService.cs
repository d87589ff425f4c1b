#pragma warning disable 1591

namespace Fenromex.Medula.isGoremezlikWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SorgulaWSSoapBinding", Namespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public class SorgulaWSService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback raporOnSecimOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporOnaylaOperationCompleted;
        
        private System.Threading.SendOrPostCallback rapor2VerOperationCompleted;
        
        private System.Threading.SendOrPostCallback saglikKurulunaSevkIptalOperationCompleted;
        
        private System.Threading.SendOrPostCallback saglikKurulunaSevketOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback mevcutRaporGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback rapor2VerIptalOperationCompleted;
        
        private System.Threading.SendOrPostCallback raporListesiGetirOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public SorgulaWSService() {
            this.Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_isGoremezlikWS_SorgulaWSService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event raporOnSecimCompletedEventHandler raporOnSecimCompleted;
        
        /// <remarks/>
        public event raporKaydetCompletedEventHandler raporKaydetCompleted;
        
        /// <remarks/>
        public event raporGetirCompletedEventHandler raporGetirCompleted;
        
        /// <remarks/>
        public event raporGuncelleCompletedEventHandler raporGuncelleCompleted;
        
        /// <remarks/>
        public event raporOnaylaCompletedEventHandler raporOnaylaCompleted;
        
        /// <remarks/>
        public event rapor2VerCompletedEventHandler rapor2VerCompleted;
        
        /// <remarks/>
        public event saglikKurulunaSevkIptalCompletedEventHandler saglikKurulunaSevkIptalCompleted;
        
        /// <remarks/>
        public event saglikKurulunaSevketCompletedEventHandler saglikKurulunaSevketCompleted;
        
        /// <remarks/>
        public event raporListeGetirCompletedEventHandler raporListeGetirCompleted;
        
        /// <remarks/>
        public event raporSilCompletedEventHandler raporSilCompleted;
        
        /// <remarks/>
        public event mevcutRaporGetirCompletedEventHandler mevcutRaporGetirCompleted;
        
        /// <remarks/>
        public event rapor2VerIptalCompletedEventHandler rapor2VerIptalCompleted;
        
        /// <remarks/>
        public event raporListesiGetirCompletedEventHandler raporListesiGetirCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporOnSecim", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporOnSecimReturn", IsNullable=true)]
        public CevapDTO raporOnSecim([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IsgoremezlikRaporDVO rapor) {
            object[] results = this.Invoke("raporOnSecim", new object[] {
                        rapor});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporOnSecimAsync(IsgoremezlikRaporDVO rapor) {
            this.raporOnSecimAsync(rapor, null);
        }
        
        /// <remarks/>
        public void raporOnSecimAsync(IsgoremezlikRaporDVO rapor, object userState) {
            if ((this.raporOnSecimOperationCompleted == null)) {
                this.raporOnSecimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporOnSecimOperationCompleted);
            }
            this.InvokeAsync("raporOnSecim", new object[] {
                        rapor}, this.raporOnSecimOperationCompleted, userState);
        }
        
        private void OnraporOnSecimOperationCompleted(object arg) {
            if ((this.raporOnSecimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporOnSecimCompleted(this, new raporOnSecimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporKaydet", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporKaydetReturn", IsNullable=true)]
        public CevapDTO raporKaydet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IsgoremezlikRaporDVO rapor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute("doktorArr")] DoktorBilgisiDVO[] doktorArr) {
            object[] results = this.Invoke("raporKaydet", new object[] {
                        rapor,
                        password,
                        doktorArr});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporKaydetAsync(IsgoremezlikRaporDVO rapor, string password, DoktorBilgisiDVO[] doktorArr) {
            this.raporKaydetAsync(rapor, password, doktorArr, null);
        }
        
        /// <remarks/>
        public void raporKaydetAsync(IsgoremezlikRaporDVO rapor, string password, DoktorBilgisiDVO[] doktorArr, object userState) {
            if ((this.raporKaydetOperationCompleted == null)) {
                this.raporKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporKaydetOperationCompleted);
            }
            this.InvokeAsync("raporKaydet", new object[] {
                        rapor,
                        password,
                        doktorArr}, this.raporKaydetOperationCompleted, userState);
        }
        
        private void OnraporKaydetOperationCompleted(object arg) {
            if ((this.raporKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporKaydetCompleted(this, new raporKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporGetir", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporGetirReturn", IsNullable=true)]
        public CevapDTO raporGetir([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string raporTakipNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string raporSiraNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tesisKodu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password) {
            object[] results = this.Invoke("raporGetir", new object[] {
                        raporTakipNo,
                        raporSiraNo,
                        tesisKodu,
                        password});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporGetirAsync(string raporTakipNo, string raporSiraNo, string tesisKodu, string password) {
            this.raporGetirAsync(raporTakipNo, raporSiraNo, tesisKodu, password, null);
        }
        
        /// <remarks/>
        public void raporGetirAsync(string raporTakipNo, string raporSiraNo, string tesisKodu, string password, object userState) {
            if ((this.raporGetirOperationCompleted == null)) {
                this.raporGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporGetirOperationCompleted);
            }
            this.InvokeAsync("raporGetir", new object[] {
                        raporTakipNo,
                        raporSiraNo,
                        tesisKodu,
                        password}, this.raporGetirOperationCompleted, userState);
        }
        
        private void OnraporGetirOperationCompleted(object arg) {
            if ((this.raporGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporGetirCompleted(this, new raporGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporGuncelle", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporGuncelleReturn", IsNullable=true)]
        public CevapDTO raporGuncelle([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IsgoremezlikRaporDVO rapor) {
            object[] results = this.Invoke("raporGuncelle", new object[] {
                        rapor});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporGuncelleAsync(IsgoremezlikRaporDVO rapor) {
            this.raporGuncelleAsync(rapor, null);
        }
        
        /// <remarks/>
        public void raporGuncelleAsync(IsgoremezlikRaporDVO rapor, object userState) {
            if ((this.raporGuncelleOperationCompleted == null)) {
                this.raporGuncelleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporGuncelleOperationCompleted);
            }
            this.InvokeAsync("raporGuncelle", new object[] {
                        rapor}, this.raporGuncelleOperationCompleted, userState);
        }
        
        private void OnraporGuncelleOperationCompleted(object arg) {
            if ((this.raporGuncelleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporGuncelleCompleted(this, new raporGuncelleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporOnayla", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporOnaylaReturn", IsNullable=true)]
        public CevapDTO raporOnayla([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string raporTakipNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string raporSiraNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tesisKodu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string bashekimTcNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password) {
            object[] results = this.Invoke("raporOnayla", new object[] {
                        raporTakipNo,
                        raporSiraNo,
                        tesisKodu,
                        bashekimTcNo,
                        password});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporOnaylaAsync(string raporTakipNo, string raporSiraNo, string tesisKodu, string bashekimTcNo, string password) {
            this.raporOnaylaAsync(raporTakipNo, raporSiraNo, tesisKodu, bashekimTcNo, password, null);
        }
        
        /// <remarks/>
        public void raporOnaylaAsync(string raporTakipNo, string raporSiraNo, string tesisKodu, string bashekimTcNo, string password, object userState) {
            if ((this.raporOnaylaOperationCompleted == null)) {
                this.raporOnaylaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporOnaylaOperationCompleted);
            }
            this.InvokeAsync("raporOnayla", new object[] {
                        raporTakipNo,
                        raporSiraNo,
                        tesisKodu,
                        bashekimTcNo,
                        password}, this.raporOnaylaOperationCompleted, userState);
        }
        
        private void OnraporOnaylaOperationCompleted(object arg) {
            if ((this.raporOnaylaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporOnaylaCompleted(this, new raporOnaylaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("rapor2Ver", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("rapor2VerReturn", IsNullable=true)]
        public CevapDTO rapor2Ver([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rtn, int rsn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rapordurum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string duzenlemeTuru) {
            object[] results = this.Invoke("rapor2Ver", new object[] {
                        rtn,
                        rsn,
                        rapordurum,
                        duzenlemeTuru});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void rapor2VerAsync(string rtn, int rsn, string rapordurum, string duzenlemeTuru) {
            this.rapor2VerAsync(rtn, rsn, rapordurum, duzenlemeTuru, null);
        }
        
        /// <remarks/>
        public void rapor2VerAsync(string rtn, int rsn, string rapordurum, string duzenlemeTuru, object userState) {
            if ((this.rapor2VerOperationCompleted == null)) {
                this.rapor2VerOperationCompleted = new System.Threading.SendOrPostCallback(this.Onrapor2VerOperationCompleted);
            }
            this.InvokeAsync("rapor2Ver", new object[] {
                        rtn,
                        rsn,
                        rapordurum,
                        duzenlemeTuru}, this.rapor2VerOperationCompleted, userState);
        }
        
        private void Onrapor2VerOperationCompleted(object arg) {
            if ((this.rapor2VerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rapor2VerCompleted(this, new rapor2VerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("saglikKurulunaSevkIptal", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("saglikKurulunaSevkIptalReturn", IsNullable=true)]
        public CevapDTO saglikKurulunaSevkIptal([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rtn) {
            object[] results = this.Invoke("saglikKurulunaSevkIptal", new object[] {
                        rtn});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void saglikKurulunaSevkIptalAsync(string rtn) {
            this.saglikKurulunaSevkIptalAsync(rtn, null);
        }
        
        /// <remarks/>
        public void saglikKurulunaSevkIptalAsync(string rtn, object userState) {
            if ((this.saglikKurulunaSevkIptalOperationCompleted == null)) {
                this.saglikKurulunaSevkIptalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaglikKurulunaSevkIptalOperationCompleted);
            }
            this.InvokeAsync("saglikKurulunaSevkIptal", new object[] {
                        rtn}, this.saglikKurulunaSevkIptalOperationCompleted, userState);
        }
        
        private void OnsaglikKurulunaSevkIptalOperationCompleted(object arg) {
            if ((this.saglikKurulunaSevkIptalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saglikKurulunaSevkIptalCompleted(this, new saglikKurulunaSevkIptalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("saglikKurulunaSevket", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("saglikKurulunaSevketReturn", IsNullable=true)]
        public CevapDTO saglikKurulunaSevket([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rtn, int rsn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rapordurum) {
            object[] results = this.Invoke("saglikKurulunaSevket", new object[] {
                        rtn,
                        rsn,
                        rapordurum});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void saglikKurulunaSevketAsync(string rtn, int rsn, string rapordurum) {
            this.saglikKurulunaSevketAsync(rtn, rsn, rapordurum, null);
        }
        
        /// <remarks/>
        public void saglikKurulunaSevketAsync(string rtn, int rsn, string rapordurum, object userState) {
            if ((this.saglikKurulunaSevketOperationCompleted == null)) {
                this.saglikKurulunaSevketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaglikKurulunaSevketOperationCompleted);
            }
            this.InvokeAsync("saglikKurulunaSevket", new object[] {
                        rtn,
                        rsn,
                        rapordurum}, this.saglikKurulunaSevketOperationCompleted, userState);
        }
        
        private void OnsaglikKurulunaSevketOperationCompleted(object arg) {
            if ((this.saglikKurulunaSevketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saglikKurulunaSevketCompleted(this, new saglikKurulunaSevketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporListeGetir", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporListeGetirReturn", IsNullable=true)]
        public CevapDTO raporListeGetir([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tesisKodu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password) {
            object[] results = this.Invoke("raporListeGetir", new object[] {
                        date1,
                        tesisKodu,
                        password});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporListeGetirAsync(string date1, string tesisKodu, string password) {
            this.raporListeGetirAsync(date1, tesisKodu, password, null);
        }
        
        /// <remarks/>
        public void raporListeGetirAsync(string date1, string tesisKodu, string password, object userState) {
            if ((this.raporListeGetirOperationCompleted == null)) {
                this.raporListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporListeGetirOperationCompleted);
            }
            this.InvokeAsync("raporListeGetir", new object[] {
                        date1,
                        tesisKodu,
                        password}, this.raporListeGetirOperationCompleted, userState);
        }
        
        private void OnraporListeGetirOperationCompleted(object arg) {
            if ((this.raporListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporListeGetirCompleted(this, new raporListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporSil", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporSilReturn", IsNullable=true)]
        public CevapDTO raporSil([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rtn, int rsn, int vaka, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tesisKodu) {
            object[] results = this.Invoke("raporSil", new object[] {
                        rtn,
                        rsn,
                        vaka,
                        tesisKodu});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporSilAsync(string rtn, int rsn, int vaka, string tesisKodu) {
            this.raporSilAsync(rtn, rsn, vaka, tesisKodu, null);
        }
        
        /// <remarks/>
        public void raporSilAsync(string rtn, int rsn, int vaka, string tesisKodu, object userState) {
            if ((this.raporSilOperationCompleted == null)) {
                this.raporSilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporSilOperationCompleted);
            }
            this.InvokeAsync("raporSil", new object[] {
                        rtn,
                        rsn,
                        vaka,
                        tesisKodu}, this.raporSilOperationCompleted, userState);
        }
        
        private void OnraporSilOperationCompleted(object arg) {
            if ((this.raporSilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporSilCompleted(this, new raporSilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("mevcutRaporGetir", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("mevcutRaporGetirReturn", IsNullable=true)]
        public CevapDTO mevcutRaporGetir([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tcKimlikNo) {
            object[] results = this.Invoke("mevcutRaporGetir", new object[] {
                        tcKimlikNo});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void mevcutRaporGetirAsync(string tcKimlikNo) {
            this.mevcutRaporGetirAsync(tcKimlikNo, null);
        }
        
        /// <remarks/>
        public void mevcutRaporGetirAsync(string tcKimlikNo, object userState) {
            if ((this.mevcutRaporGetirOperationCompleted == null)) {
                this.mevcutRaporGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmevcutRaporGetirOperationCompleted);
            }
            this.InvokeAsync("mevcutRaporGetir", new object[] {
                        tcKimlikNo}, this.mevcutRaporGetirOperationCompleted, userState);
        }
        
        private void OnmevcutRaporGetirOperationCompleted(object arg) {
            if ((this.mevcutRaporGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mevcutRaporGetirCompleted(this, new mevcutRaporGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("rapor2VerIptal", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("rapor2VerIptalReturn", IsNullable=true)]
        public CevapDTO rapor2VerIptal([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rtn) {
            object[] results = this.Invoke("rapor2VerIptal", new object[] {
                        rtn});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void rapor2VerIptalAsync(string rtn) {
            this.rapor2VerIptalAsync(rtn, null);
        }
        
        /// <remarks/>
        public void rapor2VerIptalAsync(string rtn, object userState) {
            if ((this.rapor2VerIptalOperationCompleted == null)) {
                this.rapor2VerIptalOperationCompleted = new System.Threading.SendOrPostCallback(this.Onrapor2VerIptalOperationCompleted);
            }
            this.InvokeAsync("rapor2VerIptal", new object[] {
                        rtn}, this.rapor2VerIptalOperationCompleted, userState);
        }
        
        private void Onrapor2VerIptalOperationCompleted(object arg) {
            if ((this.rapor2VerIptalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rapor2VerIptalCompleted(this, new rapor2VerIptalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("raporListesiGetir", RequestNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", ResponseNamespace="http://ws.WS_isGoremezlik2011.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("raporListesiGetirReturn", IsNullable=true)]
        public CevapDTO raporListesiGetir([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tcNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tesisKodu) {
            object[] results = this.Invoke("raporListesiGetir", new object[] {
                        tcNo,
                        tesisKodu});
            return ((CevapDTO)(results[0]));
        }
        
        /// <remarks/>
        public void raporListesiGetirAsync(string tcNo, string tesisKodu) {
            this.raporListesiGetirAsync(tcNo, tesisKodu, null);
        }
        
        /// <remarks/>
        public void raporListesiGetirAsync(string tcNo, string tesisKodu, object userState) {
            if ((this.raporListesiGetirOperationCompleted == null)) {
                this.raporListesiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnraporListesiGetirOperationCompleted);
            }
            this.InvokeAsync("raporListesiGetir", new object[] {
                        tcNo,
                        tesisKodu}, this.raporListesiGetirOperationCompleted, userState);
        }
        
        private void OnraporListesiGetirOperationCompleted(object arg) {
            if ((this.raporListesiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.raporListesiGetirCompleted(this, new raporListesiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
