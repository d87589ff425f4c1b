namespace IxdeRio.Properties {
    
    
    // The AKBS files' folder and the PACS worklist service address; the host's config
    // (applicationSettings) overrides these.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("d:\\emniyet")]
        public string EmniyetKlasoru {
            get {
                return ((string)(this["EmniyetKlasoru"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18094/WorkListService.asmx")]
        public string IxdeRio_ClearCanvasPacsWorkListService_WorkListService {
            get {
                return ((string)(this["IxdeRio_ClearCanvasPacsWorkListService_WorkListService"]));
            }
        }
    }
}
