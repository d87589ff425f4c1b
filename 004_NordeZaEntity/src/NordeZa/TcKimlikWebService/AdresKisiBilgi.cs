namespace NordeZa.TcKimlikWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sbkpsws")]
    public class AdresKisiBilgi {
        
        private string adresNoField;
        
        private string ilIlceMerkeziAdresi_IlField;
        
        private string ilIlceMerkeziAdresi_IlKoduField;
        
        private string ilIlceMerkeziAdresi_IlceField;
        
        private string ilIlceMerkeziAdresi_IlceKoduField;
        
        private string ilIlceMerkeziAdresi_IcKapiNoField;
        
        private string ilIlceMerkeziAdresi_MahalleField;
        
        private string ilIlceMerkeziAdresi_MahalleKoduField;
        
        private string ilIlceMerkeziAdresi_CsbmField;
        
        private string ilIlceMerkeziAdresi_CsbmKoduField;
        
        private string ilIlceMerkeziAdresi_DisKapiNoField;
        
        private string hataField;
        
        private string beldeAdresi_IlField;
        
        private string beldeAdresi_IlKoduField;
        
        private string beldeAdresi_IlceField;
        
        private string beldeAdresi_IlceKoduField;
        
        private string beldeAdresi_IcKapiNoField;
        
        private string beldeAdresi_MahalleField;
        
        private string beldeAdresi_MahalleKoduField;
        
        private string beldeAdresi_CsbmField;
        
        private string beldeAdresi_CsbmKoduField;
        
        private string beldeAdresi_DisKapiNoField;
        
        private string beldeAdresi_KoyField;
        
        private string beldeAdresi_KoyKoduField;
        
        private string beldeAdresi_KoyKayitNoField;
        
        private string beldeAdresi_BucakField;
        
        private string beldeAdresi_BucakKoduField;
        
        private string koyAdresi_IlField;
        
        private string koyAdresi_IlKoduField;
        
        private string koyAdresi_IlceField;
        
        private string koyAdresi_IlceKoduField;
        
        private string koyAdresi_IcKapiNoField;
        
        private string koyAdresi_MahalleField;
        
        private string koyAdresi_MahalleKoduField;
        
        private string koyAdresi_CsbmField;
        
        private string koyAdresi_CsbmKoduField;
        
        private string koyAdresi_DisKapiNoField;
        
        private string koyAdresi_KoyField;
        
        private string koyAdresi_KoyKoduField;
        
        private string koyAdresi_KoyKayitNoField;
        
        private string koyAdresi_BucakField;
        
        private string koyAdresi_BucakKoduField;

        public string AdresNo {
            get {
                return this.adresNoField;
            }
            set {
                this.adresNoField = value;
            }
        }

        public string IlIlceMerkeziAdresi_Il {
            get {
                return this.ilIlceMerkeziAdresi_IlField;
            }
            set {
                this.ilIlceMerkeziAdresi_IlField = value;
            }
        }

        public string IlIlceMerkeziAdresi_IlKodu {
            get {
                return this.ilIlceMerkeziAdresi_IlKoduField;
            }
            set {
                this.ilIlceMerkeziAdresi_IlKoduField = value;
            }
        }

        public string IlIlceMerkeziAdresi_Ilce {
            get {
                return this.ilIlceMerkeziAdresi_IlceField;
            }
            set {
                this.ilIlceMerkeziAdresi_IlceField = value;
            }
        }

        public string IlIlceMerkeziAdresi_IlceKodu {
            get {
                return this.ilIlceMerkeziAdresi_IlceKoduField;
            }
            set {
                this.ilIlceMerkeziAdresi_IlceKoduField = value;
            }
        }

        public string IlIlceMerkeziAdresi_IcKapiNo {
            get {
                return this.ilIlceMerkeziAdresi_IcKapiNoField;
            }
            set {
                this.ilIlceMerkeziAdresi_IcKapiNoField = value;
            }
        }

        public string IlIlceMerkeziAdresi_Mahalle {
            get {
                return this.ilIlceMerkeziAdresi_MahalleField;
            }
            set {
                this.ilIlceMerkeziAdresi_MahalleField = value;
            }
        }

        public string IlIlceMerkeziAdresi_MahalleKodu {
            get {
                return this.ilIlceMerkeziAdresi_MahalleKoduField;
            }
            set {
                this.ilIlceMerkeziAdresi_MahalleKoduField = value;
            }
        }

        public string IlIlceMerkeziAdresi_Csbm {
            get {
                return this.ilIlceMerkeziAdresi_CsbmField;
            }
            set {
                this.ilIlceMerkeziAdresi_CsbmField = value;
            }
        }

        public string IlIlceMerkeziAdresi_CsbmKodu {
            get {
                return this.ilIlceMerkeziAdresi_CsbmKoduField;
            }
            set {
                this.ilIlceMerkeziAdresi_CsbmKoduField = value;
            }
        }

        public string IlIlceMerkeziAdresi_DisKapiNo {
            get {
                return this.ilIlceMerkeziAdresi_DisKapiNoField;
            }
            set {
                this.ilIlceMerkeziAdresi_DisKapiNoField = value;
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

        public string BeldeAdresi_Il {
            get {
                return this.beldeAdresi_IlField;
            }
            set {
                this.beldeAdresi_IlField = value;
            }
        }

        public string BeldeAdresi_IlKodu {
            get {
                return this.beldeAdresi_IlKoduField;
            }
            set {
                this.beldeAdresi_IlKoduField = value;
            }
        }

        public string BeldeAdresi_Ilce {
            get {
                return this.beldeAdresi_IlceField;
            }
            set {
                this.beldeAdresi_IlceField = value;
            }
        }

        public string BeldeAdresi_IlceKodu {
            get {
                return this.beldeAdresi_IlceKoduField;
            }
            set {
                this.beldeAdresi_IlceKoduField = value;
            }
        }

        public string BeldeAdresi_IcKapiNo {
            get {
                return this.beldeAdresi_IcKapiNoField;
            }
            set {
                this.beldeAdresi_IcKapiNoField = value;
            }
        }

        public string BeldeAdresi_Mahalle {
            get {
                return this.beldeAdresi_MahalleField;
            }
            set {
                this.beldeAdresi_MahalleField = value;
            }
        }

        public string BeldeAdresi_MahalleKodu {
            get {
                return this.beldeAdresi_MahalleKoduField;
            }
            set {
                this.beldeAdresi_MahalleKoduField = value;
            }
        }

        public string BeldeAdresi_Csbm {
            get {
                return this.beldeAdresi_CsbmField;
            }
            set {
                this.beldeAdresi_CsbmField = value;
            }
        }

        public string BeldeAdresi_CsbmKodu {
            get {
                return this.beldeAdresi_CsbmKoduField;
            }
            set {
                this.beldeAdresi_CsbmKoduField = value;
            }
        }

        public string BeldeAdresi_DisKapiNo {
            get {
                return this.beldeAdresi_DisKapiNoField;
            }
            set {
                this.beldeAdresi_DisKapiNoField = value;
            }
        }

        public string BeldeAdresi_Koy {
            get {
                return this.beldeAdresi_KoyField;
            }
            set {
                this.beldeAdresi_KoyField = value;
            }
        }

        public string BeldeAdresi_KoyKodu {
            get {
                return this.beldeAdresi_KoyKoduField;
            }
            set {
                this.beldeAdresi_KoyKoduField = value;
            }
        }

        public string BeldeAdresi_KoyKayitNo {
            get {
                return this.beldeAdresi_KoyKayitNoField;
            }
            set {
                this.beldeAdresi_KoyKayitNoField = value;
            }
        }

        public string BeldeAdresi_Bucak {
            get {
                return this.beldeAdresi_BucakField;
            }
            set {
                this.beldeAdresi_BucakField = value;
            }
        }

        public string BeldeAdresi_BucakKodu {
            get {
                return this.beldeAdresi_BucakKoduField;
            }
            set {
                this.beldeAdresi_BucakKoduField = value;
            }
        }

        public string KoyAdresi_Il {
            get {
                return this.koyAdresi_IlField;
            }
            set {
                this.koyAdresi_IlField = value;
            }
        }

        public string KoyAdresi_IlKodu {
            get {
                return this.koyAdresi_IlKoduField;
            }
            set {
                this.koyAdresi_IlKoduField = value;
            }
        }

        public string KoyAdresi_Ilce {
            get {
                return this.koyAdresi_IlceField;
            }
            set {
                this.koyAdresi_IlceField = value;
            }
        }

        public string KoyAdresi_IlceKodu {
            get {
                return this.koyAdresi_IlceKoduField;
            }
            set {
                this.koyAdresi_IlceKoduField = value;
            }
        }

        public string KoyAdresi_IcKapiNo {
            get {
                return this.koyAdresi_IcKapiNoField;
            }
            set {
                this.koyAdresi_IcKapiNoField = value;
            }
        }

        public string KoyAdresi_Mahalle {
            get {
                return this.koyAdresi_MahalleField;
            }
            set {
                this.koyAdresi_MahalleField = value;
            }
        }

        public string KoyAdresi_MahalleKodu {
            get {
                return this.koyAdresi_MahalleKoduField;
            }
            set {
                this.koyAdresi_MahalleKoduField = value;
            }
        }

        public string KoyAdresi_Csbm {
            get {
                return this.koyAdresi_CsbmField;
            }
            set {
                this.koyAdresi_CsbmField = value;
            }
        }

        public string KoyAdresi_CsbmKodu {
            get {
                return this.koyAdresi_CsbmKoduField;
            }
            set {
                this.koyAdresi_CsbmKoduField = value;
            }
        }

        public string KoyAdresi_DisKapiNo {
            get {
                return this.koyAdresi_DisKapiNoField;
            }
            set {
                this.koyAdresi_DisKapiNoField = value;
            }
        }

        public string KoyAdresi_Koy {
            get {
                return this.koyAdresi_KoyField;
            }
            set {
                this.koyAdresi_KoyField = value;
            }
        }

        public string KoyAdresi_KoyKodu {
            get {
                return this.koyAdresi_KoyKoduField;
            }
            set {
                this.koyAdresi_KoyKoduField = value;
            }
        }

        public string KoyAdresi_KoyKayitNo {
            get {
                return this.koyAdresi_KoyKayitNoField;
            }
            set {
                this.koyAdresi_KoyKayitNoField = value;
            }
        }

        public string KoyAdresi_Bucak {
            get {
                return this.koyAdresi_BucakField;
            }
            set {
                this.koyAdresi_BucakField = value;
            }
        }

        public string KoyAdresi_BucakKodu {
            get {
                return this.koyAdresi_BucakKoduField;
            }
            set {
                this.koyAdresi_BucakKoduField = value;
            }
        }
    }
}
