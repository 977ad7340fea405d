namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMFreerad_React_Edit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Edit_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Edit_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Edit_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Edit_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Edit_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Edit_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Edit_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Edit_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Edit_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Gelef1_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Gelef1_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Param_MMFContent0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Param_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Tip_GenRxn {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Tip_GenRxn", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMF_Tip_GetRate {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMF_Tip_GetRate", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Species_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Species_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Summar_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Summar_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Sumtop_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Sumtop_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMFsplit_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFsplit_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFsplit_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFsplit_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMFsplit_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFsplit_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFsplit_RTOpt_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFsplit_RTOpt_Input_MMFHeader1", resourceCulture);
            }
        }
    }
}
