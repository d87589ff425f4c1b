namespace NordeZa.TcKimlikWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sbkpsws")]
    public class GenelAdresKisiBilgi {
        
        private string adresNoField;
        
        private string ilField;
        
        private string ilKoduField;
        
        private string ilceField;
        
        private string ilceKoduField;
        
        private string icKapiNoField;
        
        private string mahalleField;
        
        private string mahalleKoduField;
        
        private string csbmField;
        
        private string csbmKoduField;
        
        private string disKapiNoField;
        
        private string koyField;
        
        private string koyKoduField;
        
        private string koyKayitNoField;
        
        private string bucakField;
        
        private string bucakKoduField;
        
        private string hataField;

        public string AdresNo {
            get {
                return this.adresNoField;
            }
            set {
                this.adresNoField = value;
            }
        }

        public string Il {
            get {
                return this.ilField;
            }
            set {
                this.ilField = value;
            }
        }

        public string IlKodu {
            get {
                return this.ilKoduField;
            }
            set {
                this.ilKoduField = value;
            }
        }

        public string Ilce {
            get {
                return this.ilceField;
            }
            set {
                this.ilceField = value;
            }
        }

        public string IlceKodu {
            get {
                return this.ilceKoduField;
            }
            set {
                this.ilceKoduField = value;
            }
        }

        public string IcKapiNo {
            get {
                return this.icKapiNoField;
            }
            set {
                this.icKapiNoField = value;
            }
        }

        public string Mahalle {
            get {
                return this.mahalleField;
            }
            set {
                this.mahalleField = value;
            }
        }

        public string MahalleKodu {
            get {
                return this.mahalleKoduField;
            }
            set {
                this.mahalleKoduField = value;
            }
        }

        public string Csbm {
            get {
                return this.csbmField;
            }
            set {
                this.csbmField = value;
            }
        }

        public string CsbmKodu {
            get {
                return this.csbmKoduField;
            }
            set {
                this.csbmKoduField = value;
            }
        }

        public string DisKapiNo {
            get {
                return this.disKapiNoField;
            }
            set {
                this.disKapiNoField = value;
            }
        }

        public string Koy {
            get {
                return this.koyField;
            }
            set {
                this.koyField = value;
            }
        }

        public string KoyKodu {
            get {
                return this.koyKoduField;
            }
            set {
                this.koyKoduField = value;
            }
        }

        public string KoyKayitNo {
            get {
                return this.koyKayitNoField;
            }
            set {
                this.koyKayitNoField = value;
            }
        }

        public string Bucak {
            get {
                return this.bucakField;
            }
            set {
                this.bucakField = value;
            }
        }

        public string BucakKodu {
            get {
                return this.bucakKoduField;
            }
            set {
                this.bucakKoduField = value;
            }
        }

        public string hata {
            get {
                return this.hataField;
            }
            set {
                this.hataField = value;
            }
        }
    }
}
