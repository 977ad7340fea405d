namespace BelneLia.EquipmentAnalysis.PSVControlLibrary.My {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.8.0.0")]
    internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        

        public static MySettings Default {
            get {
                return defaultInstance;
            }
        }
    }
}

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary.My {
    
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::BelneLia.EquipmentAnalysis.PSVControlLibrary.My.MySettings Settings {
            get {
                return global::BelneLia.EquipmentAnalysis.PSVControlLibrary.My.MySettings.Default;
            }
        }
    }
}
