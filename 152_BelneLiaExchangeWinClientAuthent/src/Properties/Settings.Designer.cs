namespace BelneLia.Exchange.WinClientAuthenticationUtil.Properties {
    
    
    /// <summary>
    ///   The application settings that hold the credential store's error messages. The part carries no
    ///   .settings file, so no default values are given.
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
        public string CredentialNotFoundException {
            get {
                return ((string)(this["CredentialNotFoundException"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string CredentialSetNotAvailableException {
            get {
                return ((string)(this["CredentialSetNotAvailableException"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string DuplicateTargetNameException {
            get {
                return ((string)(this["DuplicateTargetNameException"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ObjectDisposedException {
            get {
                return ((string)(this["ObjectDisposedException"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string UserNameInvalidException {
            get {
                return ((string)(this["UserNameInvalidException"]));
            }
        }
    }
}
