namespace NordeZa.TcKimlikWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sbkpsws")]
    public class TCKimlikNoKisiBilgi {
        
        private string tCKimlikNoField;
        
        private string adField;
        
        private string soyadField;
        
        private string dogumTarihField;
        
        private string dogumYerField;
        
        private string anaAdField;
        
        private string babaAdField;
        
        private string cinsiyetField;
        
        private string dinField;
        
        private string durumField;
        
        private string medeniHalField;
        
        private string olumTarihField;
        
        private string olumYerField;
        
        private string aileSiraNoField;
        
        private string bireySiraNoField;
        
        private string ciltAdField;
        
        private string ciltKodField;
        
        private string ilAdField;
        
        private string ilKodField;
        
        private string ilceAdField;
        
        private string ilceKodField;
        
        private string cuzdanSeriField;
        
        private string cuzdanNoField;
        
        private string verildigiIlceAdField;
        
        private string verildigiIlceKodField;
        
        private string verilmeNedenField;
        
        private string verilmeTarihField;
        
        private string hataField;

        public string TCKimlikNo {
            get {
                return this.tCKimlikNoField;
            }
            set {
                this.tCKimlikNoField = value;
            }
        }

        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }

        public string Soyad {
            get {
                return this.soyadField;
            }
            set {
                this.soyadField = value;
            }
        }

        public string DogumTarih {
            get {
                return this.dogumTarihField;
            }
            set {
                this.dogumTarihField = value;
            }
        }

        public string DogumYer {
            get {
                return this.dogumYerField;
            }
            set {
                this.dogumYerField = value;
            }
        }

        public string AnaAd {
            get {
                return this.anaAdField;
            }
            set {
                this.anaAdField = value;
            }
        }

        public string BabaAd {
            get {
                return this.babaAdField;
            }
            set {
                this.babaAdField = value;
            }
        }

        public string Cinsiyet {
            get {
                return this.cinsiyetField;
            }
            set {
                this.cinsiyetField = value;
            }
        }

        public string Din {
            get {
                return this.dinField;
            }
            set {
                this.dinField = value;
            }
        }

        public string Durum {
            get {
                return this.durumField;
            }
            set {
                this.durumField = value;
            }
        }

        public string MedeniHal {
            get {
                return this.medeniHalField;
            }
            set {
                this.medeniHalField = value;
            }
        }

        public string OlumTarih {
            get {
                return this.olumTarihField;
            }
            set {
                this.olumTarihField = value;
            }
        }

        public string OlumYer {
            get {
                return this.olumYerField;
            }
            set {
                this.olumYerField = value;
            }
        }

        public string AileSiraNo {
            get {
                return this.aileSiraNoField;
            }
            set {
                this.aileSiraNoField = value;
            }
        }

        public string BireySiraNo {
            get {
                return this.bireySiraNoField;
            }
            set {
                this.bireySiraNoField = value;
            }
        }

        public string CiltAd {
            get {
                return this.ciltAdField;
            }
            set {
                this.ciltAdField = value;
            }
        }

        public string CiltKod {
            get {
                return this.ciltKodField;
            }
            set {
                this.ciltKodField = value;
            }
        }

        public string IlAd {
            get {
                return this.ilAdField;
            }
            set {
                this.ilAdField = value;
            }
        }

        public string IlKod {
            get {
                return this.ilKodField;
            }
            set {
                this.ilKodField = value;
            }
        }

        public string IlceAd {
            get {
                return this.ilceAdField;
            }
            set {
                this.ilceAdField = value;
            }
        }

        public string IlceKod {
            get {
                return this.ilceKodField;
            }
            set {
                this.ilceKodField = value;
            }
        }

        public string CuzdanSeri {
            get {
                return this.cuzdanSeriField;
            }
            set {
                this.cuzdanSeriField = value;
            }
        }

        public string CuzdanNo {
            get {
                return this.cuzdanNoField;
            }
            set {
                this.cuzdanNoField = value;
            }
        }

        public string VerildigiIlceAd {
            get {
                return this.verildigiIlceAdField;
            }
            set {
                this.verildigiIlceAdField = value;
            }
        }

        public string VerildigiIlceKod {
            get {
                return this.verildigiIlceKodField;
            }
            set {
                this.verildigiIlceKodField = value;
            }
        }

        public string verilmeNeden {
            get {
                return this.verilmeNedenField;
            }
            set {
                this.verilmeNedenField = value;
            }
        }

        public string VerilmeTarih {
            get {
                return this.verilmeTarihField;
            }
            set {
                this.verilmeTarihField = value;
            }
        }

        public string Hata {
            get {
                return this.hataField;
            }
            set {
                this.hataField = value;
            }
        }
    }
}
