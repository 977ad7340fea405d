namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMcompr_perfcu_data_MMFText5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText9 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText9", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText11 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText11", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_MMFText9 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_MMFText9", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_offset_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_offset_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFText0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFText0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFText1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFText1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFText2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFText2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_MMFText3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_MMFText3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMFContent0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMFText0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMFText0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMFText1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMFText1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_MMFText2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_MMFText2", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMCompr_Results_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText0", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText1", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText10 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText10", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText11 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText11", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText12 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText12", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText13 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText13", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText14 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText14", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText2 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText2", resourceCulture);
            }
        }
    }
}
