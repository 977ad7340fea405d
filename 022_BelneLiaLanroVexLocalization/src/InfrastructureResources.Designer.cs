namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class InfrastructureResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal InfrastructureResources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.InfrastructureResources", typeof(InfrastructureResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _Abort {
            get {
                return ResourceManager.GetString("_Abort", resourceCulture);
            }
        }
        
        public static string _Cancel {
            get {
                return ResourceManager.GetString("_Cancel", resourceCulture);
            }
        }
        
        public static string _Help {
            get {
                return ResourceManager.GetString("_Help", resourceCulture);
            }
        }
        
        public static string _Ignore {
            get {
                return ResourceManager.GetString("_Ignore", resourceCulture);
            }
        }
        
        public static string _No {
            get {
                return ResourceManager.GetString("_No", resourceCulture);
            }
        }
        
        public static string _NoAll {
            get {
                return ResourceManager.GetString("_NoAll", resourceCulture);
            }
        }
        
        public static string _Ok {
            get {
                return ResourceManager.GetString("_Ok", resourceCulture);
            }
        }
        
        public static string _Retry {
            get {
                return ResourceManager.GetString("_Retry", resourceCulture);
            }
        }
        
        public static string _Yes {
            get {
                return ResourceManager.GetString("_Yes", resourceCulture);
            }
        }
        
        public static string _YesAll {
            get {
                return ResourceManager.GetString("_YesAll", resourceCulture);
            }
        }
    }
}
