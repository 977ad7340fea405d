namespace BelneLia.Exchange.MarketplaceControlWpf.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsShowPopupWhenClearBrowseHistory {
            get {
                return ((bool)(this["IsShowPopupWhenClearBrowseHistory"]));
            }
            set {
                this["IsShowPopupWhenClearBrowseHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsShowPopupWhenIgnoreAll {
            get {
                return ((bool)(this["IsShowPopupWhenIgnoreAll"]));
            }
            set {
                this["IsShowPopupWhenIgnoreAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int HistoryPageSize {
            get {
                return ((int)(this["HistoryPageSize"]));
            }
            set {
                this["HistoryPageSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsShowPopupWhenDeleteOneBrowseItem {
            get {
                return ((bool)(this["IsShowPopupWhenDeleteOneBrowseItem"]));
            }
            set {
                this["IsShowPopupWhenDeleteOneBrowseItem"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public double HorizontalScrollingSpeed {
            get {
                return ((double)(this["HorizontalScrollingSpeed"]));
            }
            set {
                this["HorizontalScrollingSpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DefaultPath")]
        public string TestFloderPath {
            get {
                return ((string)(this["TestFloderPath"]));
            }
            set {
                this["TestFloderPath"] = value;
            }
        }
    }
}
