namespace BelneLia.LanroVex.Localization {
    // Profile names of the RadFrac profile forms (027); their text is in the resources, not here.
    public partial class TormedorResources {
        
        public static string Radfrac_Profiles_LIQUIDMOLEFLOW {
            get {
                return ResourceManager.GetString("Radfrac_Profiles_LIQUIDMOLEFLOW", resourceCulture);
            }
        }
        
        public static string Radfrac_Profiles_LIQUIDMOLEFRAC {
            get {
                return ResourceManager.GetString("Radfrac_Profiles_LIQUIDMOLEFRAC", resourceCulture);
            }
        }
        
        public static string Radfrac_Profiles_TOTALPRESSURE {
            get {
                return ResourceManager.GetString("Radfrac_Profiles_TOTALPRESSURE", resourceCulture);
            }
        }
        
        public static string Radfrac_Profiles_TOTALTEMP {
            get {
                return ResourceManager.GetString("Radfrac_Profiles_TOTALTEMP", resourceCulture);
            }
        }
        
        public static string Radfrac_Profiles_VAPORMOLEFLOW {
            get {
                return ResourceManager.GetString("Radfrac_Profiles_VAPORMOLEFLOW", resourceCulture);
            }
        }
        
        public static string Radfrac_Profiles_VAPORMOLEFRAC {
            get {
                return ResourceManager.GetString("Radfrac_Profiles_VAPORMOLEFRAC", resourceCulture);
            }
        }
    }
}
