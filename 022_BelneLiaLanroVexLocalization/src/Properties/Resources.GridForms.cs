namespace BelneLia.LanroVex.Localization.Properties {
    // Short names of the method-parameter grid forms (195); their text is in the resources, not here.
    public partial class Resources {
        
        public static string ShortName_DECHEMA_NRTL_Binary_Parameters {
            get {
                return ResourceManager.GetString("ShortName_DECHEMA_NRTL_Binary_Parameters", resourceCulture);
            }
        }
        
        public static string ShortName_DECHEMA_UNIQUAC_Binary_Patameters {
            get {
                return ResourceManager.GetString("ShortName_DECHEMA_UNIQUAC_Binary_Patameters", resourceCulture);
            }
        }
        
        public static string ShortName_DECHEMA_WILSON_Binary_Patameters {
            get {
                return ResourceManager.GetString("ShortName_DECHEMA_WILSON_Binary_Patameters", resourceCulture);
            }
        }
        
        public static string ShortName_Henry_Binary_Parameters {
            get {
                return ResourceManager.GetString("ShortName_Henry_Binary_Parameters", resourceCulture);
            }
        }
        
        public static string ShortName_LLE_Binary_Parameters {
            get {
                return ResourceManager.GetString("ShortName_LLE_Binary_Parameters", resourceCulture);
            }
        }
        
        public static string ShortName_Select_Components {
            get {
                return ResourceManager.GetString("ShortName_Select_Components", resourceCulture);
            }
        }
        
        public static string ShortName_VLE_Binary_Parameters {
            get {
                return ResourceManager.GetString("ShortName_VLE_Binary_Parameters", resourceCulture);
            }
        }
    }
}
