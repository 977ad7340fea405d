namespace BelneLia.LanroVex.Localization.Properties {
    // Short names of the reaction forms (032); their text is in the resources, not here.
    public partial class Resources {
        
        public static string ShortName_Add_Reaction {
            get {
                return ResourceManager.GetString("ShortName_Add_Reaction", resourceCulture);
            }
        }
        
        public static string ShortName_Adsorption_Expression {
            get {
                return ResourceManager.GetString("ShortName_Adsorption_Expression", resourceCulture);
            }
        }
        
        public static string ShortName_Driving_Force_Expression {
            get {
                return ResourceManager.GetString("ShortName_Driving_Force_Expression", resourceCulture);
            }
        }
        
        public static string ShortName_Edit_Reaction {
            get {
                return ResourceManager.GetString("ShortName_Edit_Reaction", resourceCulture);
            }
        }
        
        public static string ShortName_Edit_Salt {
            get {
                return ResourceManager.GetString("ShortName_Edit_Salt", resourceCulture);
            }
        }
        
        public static string ShortName_Edit_Stoichiometry {
            get {
                return ResourceManager.GetString("ShortName_Edit_Stoichiometry", resourceCulture);
            }
        }
        
        public static string ShortName_Include_Components {
            get {
                return ResourceManager.GetString("ShortName_Include_Components", resourceCulture);
            }
        }
        
        public static string ShortName_Module_Variables {
            get {
                return ResourceManager.GetString("ShortName_Module_Variables", resourceCulture);
            }
        }
        
        public static string ShortName_Rate_Constant_Parameters {
            get {
                return ResourceManager.GetString("ShortName_Rate_Constant_Parameters", resourceCulture);
            }
        }
        
        public static string ShortName_Solids {
            get {
                return ResourceManager.GetString("ShortName_Solids", resourceCulture);
            }
        }
    }
}
