namespace NordeZa.TcKimlikWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sbkpsws")]
    public class YabanciTCKimlikNoKisiBilgi {
        
        private string kimlikNoFieldField;
        
        private string adFieldField;
        
        private string soyadFieldField;
        
        private string cinsiyetFieldField;
        
        private string dogumTarihFieldField;
        
        private string uyrukKodFieldField;
        
        private string uyrukAdFieldField;

        public string kimlikNoField {
            get {
                return this.kimlikNoFieldField;
            }
            set {
                this.kimlikNoFieldField = value;
            }
        }

        public string adField {
            get {
                return this.adFieldField;
            }
            set {
                this.adFieldField = value;
            }
        }

        public string soyadField {
            get {
                return this.soyadFieldField;
            }
            set {
                this.soyadFieldField = value;
            }
        }

        public string cinsiyetField {
            get {
                return this.cinsiyetFieldField;
            }
            set {
                this.cinsiyetFieldField = value;
            }
        }

        public string dogumTarihField {
            get {
                return this.dogumTarihFieldField;
            }
            set {
                this.dogumTarihFieldField = value;
            }
        }

        public string uyrukKodField {
            get {
                return this.uyrukKodFieldField;
            }
            set {
                this.uyrukKodFieldField = value;
            }
        }

        public string uyrukAdField {
            get {
                return this.uyrukAdFieldField;
            }
            set {
                this.uyrukAdFieldField = value;
            }
        }
    }
}
