namespace BelneLia.LanroVex.Localization.Properties {
    using System;
    
    // Short names the model analysis forms (031) look up; their text is in the resources, not here.
    public partial class Resources {
        
        public static string ShortName_View_Varied_Variables {
            get {
                return ResourceManager.GetString("ShortName_View_Varied_Variables", resourceCulture);
            }
        }
        
        public static string ShortName_Diagnostics {
            get {
                return ResourceManager.GetString("ShortName_Diagnostics", resourceCulture);
            }
        }
        
        public static string ShortName_Report_Options {
            get {
                return ResourceManager.GetString("ShortName_Report_Options", resourceCulture);
            }
        }
        
        public static string ShortName_ReconciledInputSummary {
            get {
                return ResourceManager.GetString("ShortName_ReconciledInputSummary", resourceCulture);
            }
        }
    }
}
