namespace Fenromex.Medula.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/hastaKabulIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_hastaKabulIslemleri_HastaKabulIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_hastaKabulIslemleri_HastaKabulIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/yardimciIslemlerWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_yardimciIslemlerWS_YardimciIslemlerService {
            get {
                return ((string)(this["Fenromex_Medula_yardimciIslemlerWS_YardimciIslemlerService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/hizmetKayitIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_hizmetKayitIslemleriWS_HizmetKayitIslemleriServiceService {
            get {
                return ((string)(this["Fenromex_Medula_hizmetKayitIslemleriWS_HizmetKayitIslemleriServiceService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/faturaKayitIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_faturaKayitIslemleriWS_FaturaKayitIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_faturaKayitIslemleriWS_FaturaKayitIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/takipFormuIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_takipFormuIslemleriWS_TakipFormuIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_takipFormuIslemleriWS_TakipFormuIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/taahhutIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_taahhutIslemleriWS_TaahhutIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_taahhutIslemleriWS_TaahhutIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/ortodontiIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_ortodontiIslemleriWS_OrtodontiIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_ortodontiIslemleriWS_OrtodontiIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/sevkIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_sevkIslemleriWS_SevkIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_sevkIslemleriWS_SevkIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/WS_isGoremezlik2011/services/SorgulaWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_isGoremezlikWS_SorgulaWSService {
            get {
                return ((string)(this["Fenromex_Medula_isGoremezlikWS_SorgulaWSService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/eczanews/services/SaglikTesisiRaporIslemleri")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_eraporWS_SaglikTesisiRaporIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_eraporWS_SaglikTesisiRaporIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/eczane/saglikTesisiReceteIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_ereceteIslemeriWS_SaglikTesisiReceteIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_ereceteIslemeriWS_SaglikTesisiReceteIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/hastane/raporIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_raporIslemleriWS_RaporIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_raporIslemleriWS_RaporIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/eczane/saglikTesisiYardimciIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_saglikTesisiYardimciIslemleriWS_SaglikTesisiYardimciIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_saglikTesisiYardimciIslemleriWS_SaglikTesisiYardimciIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/optik/OptikSaglikTesisiReceteIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_OptikSaglikTesisiReceteIslemleriWS_OptikSaglikTesisiReceteIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_OptikSaglikTesisiReceteIslemleriWS_OptikSaglikTesisiReceteIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/medula/optik/OptikSaglikTesisiRaporIslemleriWS")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Fenromex_Medula_optikSaglikTesisiRaporIslemleriWS_OptikSaglikTesisiRaporIslemleriService {
            get {
                return ((string)(this["Fenromex_Medula_optikSaglikTesisiRaporIslemleriWS_OptikSaglikTesisiRaporIslemleriService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18093/kurlar/today.xml")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string TcmbKurlarUrl {
            get {
                return ((string)(this["TcmbKurlarUrl"]));
            }
        }
    }
}
