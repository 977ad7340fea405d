namespace Belnelia.Enterprise.Repository.Properties {
    
    
    /// <summary>
    /// The assembly's application settings: the address of the BPCS95 web service, which the
    /// application's configuration file may override.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/BELRELIO.S95WebServices/BPCS95WebService.asmx")]
        public string Belnelia_Enterprise_Repository_Implementation_BPCS95WebServices_BPCS95WebService {
            get {
                return ((string)(this["Belnelia_Enterprise_Repository_Implementation_BPCS95WebServices_BPCS95WebService"]));
            }
        }
    }
}
