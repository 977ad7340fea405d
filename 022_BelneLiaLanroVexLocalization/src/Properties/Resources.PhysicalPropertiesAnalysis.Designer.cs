namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        public static string ShortName_Adjusted_Variable_Range_Or_List_Options {
            get {
                return ResourceManager.GetString("ShortName_Adjusted_Variable_Range_Or_List_Options", resourceCulture);
            }
        }
        
        public static string ShortName_Advanced_PT_Envelope {
            get {
                return ResourceManager.GetString("ShortName_Advanced_PT_Envelope", resourceCulture);
            }
        }
        
        public static string ShortName_Deviations {
            get {
                return ResourceManager.GetString("ShortName_Deviations", resourceCulture);
            }
        }
        
        public static string ShortName_Specifications_For_Tables_In_Report {
            get {
                return ResourceManager.GetString("ShortName_Specifications_For_Tables_In_Report", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Bubble_And_Dew_Point_Curve_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Bubble_And_Dew_Point_Curve_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Component_Flow_Analysis_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Component_Flow_Analysis_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Composition_Analysis_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Composition_Analysis_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Distillation_Curve_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Distillation_Curve_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_PV_Curve_Analysis_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_PV_Curve_Analysis_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Petroleum_Analysis_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Petroleum_Analysis_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Point_Analysis_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Point_Analysis_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Pressure_VS_Vapor_Fraction_Curve_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Pressure_VS_Vapor_Fraction_Curve_Results", resourceCulture);
            }
        }
        
        public static string ShortName_Stream_Temperature_VS_Vapor_Fraction_Curve_Results {
            get {
                return ResourceManager.GetString("ShortName_Stream_Temperature_VS_Vapor_Fraction_Curve_Results", resourceCulture);
            }
        }
    }
}
