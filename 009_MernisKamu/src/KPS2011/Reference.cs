using System.Runtime.Serialization;
using System;

namespace MernisKamu.KPS2011
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KisiAdresBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KisiAdresBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdresTipi AdresTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BucakField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BucakKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CsbmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CsbmKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisKapiNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IcKapiNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KoyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KoyKayitNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KoyKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MahalleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MahalleKoduField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresNo {
            get {
                return this.AdresNoField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresNoField, value) != true)) {
                    this.AdresNoField = value;
                    this.RaisePropertyChanged("AdresNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdresTipi AdresTipi {
            get {
                return this.AdresTipiField;
            }
            set {
                if ((this.AdresTipiField.Equals(value) != true)) {
                    this.AdresTipiField = value;
                    this.RaisePropertyChanged("AdresTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bucak {
            get {
                return this.BucakField;
            }
            set {
                if ((object.ReferenceEquals(this.BucakField, value) != true)) {
                    this.BucakField = value;
                    this.RaisePropertyChanged("Bucak");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BucakKodu {
            get {
                return this.BucakKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.BucakKoduField, value) != true)) {
                    this.BucakKoduField = value;
                    this.RaisePropertyChanged("BucakKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Csbm {
            get {
                return this.CsbmField;
            }
            set {
                if ((object.ReferenceEquals(this.CsbmField, value) != true)) {
                    this.CsbmField = value;
                    this.RaisePropertyChanged("Csbm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CsbmKodu {
            get {
                return this.CsbmKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.CsbmKoduField, value) != true)) {
                    this.CsbmKoduField = value;
                    this.RaisePropertyChanged("CsbmKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisKapiNo {
            get {
                return this.DisKapiNoField;
            }
            set {
                if ((object.ReferenceEquals(this.DisKapiNoField, value) != true)) {
                    this.DisKapiNoField = value;
                    this.RaisePropertyChanged("DisKapiNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IcKapiNo {
            get {
                return this.IcKapiNoField;
            }
            set {
                if ((object.ReferenceEquals(this.IcKapiNoField, value) != true)) {
                    this.IcKapiNoField = value;
                    this.RaisePropertyChanged("IcKapiNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Il {
            get {
                return this.IlField;
            }
            set {
                if ((object.ReferenceEquals(this.IlField, value) != true)) {
                    this.IlField = value;
                    this.RaisePropertyChanged("Il");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IlKodu {
            get {
                return this.IlKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.IlKoduField, value) != true)) {
                    this.IlKoduField = value;
                    this.RaisePropertyChanged("IlKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ilce {
            get {
                return this.IlceField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceField, value) != true)) {
                    this.IlceField = value;
                    this.RaisePropertyChanged("Ilce");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IlceKodu {
            get {
                return this.IlceKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceKoduField, value) != true)) {
                    this.IlceKoduField = value;
                    this.RaisePropertyChanged("IlceKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Koy {
            get {
                return this.KoyField;
            }
            set {
                if ((object.ReferenceEquals(this.KoyField, value) != true)) {
                    this.KoyField = value;
                    this.RaisePropertyChanged("Koy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KoyKayitNo {
            get {
                return this.KoyKayitNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KoyKayitNoField, value) != true)) {
                    this.KoyKayitNoField = value;
                    this.RaisePropertyChanged("KoyKayitNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KoyKodu {
            get {
                return this.KoyKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.KoyKoduField, value) != true)) {
                    this.KoyKoduField = value;
                    this.RaisePropertyChanged("KoyKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mahalle {
            get {
                return this.MahalleField;
            }
            set {
                if ((object.ReferenceEquals(this.MahalleField, value) != true)) {
                    this.MahalleField = value;
                    this.RaisePropertyChanged("Mahalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MahalleKodu {
            get {
                return this.MahalleKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MahalleKoduField, value) != true)) {
                    this.MahalleKoduField = value;
                    this.RaisePropertyChanged("MahalleKodu");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuAdresTipi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuAdresTipi : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdresTipi SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdresTipi Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((this.SonucField.Equals(value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class KPSServicesClient : System.ServiceModel.ClientBase<KPSServices>, KPSServices {
        
        public KPSServicesClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(global::MernisKamu.Properties.Settings.Default.MernisKamu_KPS2011_KPSServices)) {
        }
        
        public KPSServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KPSServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KPSServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KPSServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.DateTime ServisUTCZamani() {
            return base.Channel.ServisUTCZamani();
        }
        
        public string IstekIpAdres() {
            return base.Channel.IstekIpAdres();
        }
        
        public string[] KullanilabilirMetodListesi() {
            return base.Channel.KullanilabilirMetodListesi();
        }
        
        public KPSServisSonucuArrayOfIl IlListesi() {
            return base.Channel.IlListesi();
        }
        
        public KPSServisSonucuArrayOfIlce IleAitIlceistesi(int ilKod) {
            return base.Channel.IleAitIlceistesi(ilKod);
        }
        
        public KPSServisSonucuKisiTemelBilgisi TcKimlikNoIleKisiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleKisiSorgula(tcNo);
        }
        
        public KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoSorgula(string ad, string soyad, string babaAdi, string anaAdi, string dogumYeri, string dogumTarihi, string cinsiyet) {
            return base.Channel.TcKimlikNoSorgula(ad, soyad, babaAdi, anaAdi, dogumYeri, dogumTarihi, cinsiyet);
        }
        
        public KPSServisSonucuKisiCuzdanBilgisi TcKimlikNoIleNufusCuzdanBilgisiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleNufusCuzdanBilgisiSorgula(tcNo);
        }
        
        public KPSServisSonucuYabanciKisiBilgisi YabanciTcKimlikNoIleKisiSorgula(long yabaciKimlikNo) {
            return base.Channel.YabanciTcKimlikNoIleKisiSorgula(yabaciKimlikNo);
        }
        
        public KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoIleNufusKayitOrnegiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleNufusKayitOrnegiSorgula(tcNo);
        }
        
        public KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleAdresBilgisiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleAdresBilgisiSorgula(tcNo);
        }
        
        public KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleKoyAdresBilgisiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleKoyAdresBilgisiSorgula(tcNo);
        }
        
        public KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleBeldeAdresBilgisiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleBeldeAdresBilgisiSorgula(tcNo);
        }
        
        public KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(tcNo);
        }
        
        public KPSServisSonucuAdresTipi TcKimlikNoAdresTipiSorgula(long tcNo) {
            return base.Channel.TcKimlikNoAdresTipiSorgula(tcNo);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdresTipi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public enum AdresTipi : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bilinmiyor = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IlIlceMerkezi = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Belde = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Koy = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Il", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class Il : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlKodu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IlAdi { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Ilce", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class Ilce : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlKodu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlceKodu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IlceAdi { get; set; }
    }
    
    // The person as TcKimlikNoSorgula searches for it: its arguments are these fields.
    [System.Runtime.Serialization.DataContractAttribute(Name="KisiTemelBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KisiTemelBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TcKimlikNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Soyad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BabaAdi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnaAdi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DogumYeri { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DogumTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cinsiyet { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KisiCuzdanBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KisiCuzdanBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TcKimlikNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuzdanSeri { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuzdanNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerildigiIlce { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerilmeNedeni { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerilmeTarihi { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="YabanciKisiBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class YabanciKisiBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long KimlikNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Soyad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DogumTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cinsiyet { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Uyruk { get; set; }
    }
    
    // Every operation answers a result of this shape: Sonuc, or Hata when there is none.
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuArrayOfIl", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuArrayOfIl : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Il[] Sonuc { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuArrayOfIlce", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuArrayOfIlce : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ilce[] Sonuc { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuKisiTemelBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuKisiTemelBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KisiTemelBilgisi Sonuc { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuArrayOfKisiTemelBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuArrayOfKisiTemelBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KisiTemelBilgisi[] Sonuc { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuKisiCuzdanBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuKisiCuzdanBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KisiCuzdanBilgisi Sonuc { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuYabanciKisiBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuYabanciKisiBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YabanciKisiBilgisi Sonuc { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuKisiAdresBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuKisiAdresBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KisiAdresBilgisi Sonuc { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.saglik.gov.tr/KPS/2011", ConfigurationName="KPS2011.KPSServices")]
    public interface KPSServices {
        [System.ServiceModel.OperationContractAttribute()]
        System.DateTime ServisUTCZamani();
        [System.ServiceModel.OperationContractAttribute()]
        string IstekIpAdres();
        [System.ServiceModel.OperationContractAttribute()]
        string[] KullanilabilirMetodListesi();
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuArrayOfIl IlListesi();
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuArrayOfIlce IleAitIlceistesi(int ilKod);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuKisiTemelBilgisi TcKimlikNoIleKisiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoSorgula(string ad, string soyad, string babaAdi, string anaAdi, string dogumYeri, string dogumTarihi, string cinsiyet);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuKisiCuzdanBilgisi TcKimlikNoIleNufusCuzdanBilgisiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuYabanciKisiBilgisi YabanciTcKimlikNoIleKisiSorgula(long yabaciKimlikNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoIleNufusKayitOrnegiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleAdresBilgisiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleKoyAdresBilgisiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleBeldeAdresBilgisiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(long tcNo);
        [System.ServiceModel.OperationContractAttribute()]
        KPSServisSonucuAdresTipi TcKimlikNoAdresTipiSorgula(long tcNo);
    }
}
