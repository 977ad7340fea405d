namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMSensitivi_Input_Vary_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_StartPoint {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_StartPoint", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_ViewVy_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_ViewVy_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_ViewVy_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_ViewVy_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_ViewVy_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_ViewVy_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_ViewVy_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_ViewVy_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_DefVar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_DefVar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_DefVar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_DefVar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_DefVar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_DefVar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_DefVar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_DefVar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSensitivi_VarList_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSensitivi_VarList_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSensitivi_VarList_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSensitivi_VarList_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSep_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSep_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSep_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSep_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSep_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSep_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSep_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMSep_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_OutStr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_OutStr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_OutStr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_OutStr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_OutStr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_OutStr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_OutStr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_OutStr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSep_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSep_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSep_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSep_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Outlet_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Specif_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSep_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSep_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSep_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSep_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSep_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSep_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Feedfl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Feedfl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Feedfl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Feedfl_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Feedfl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Feedfl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep2_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSep2_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSep2_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSep2_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep2_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSep2_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSep2_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSep2_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSep2_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSep2_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSep2_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSep2_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSep2_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSequence_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSequence_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSequence_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSequence_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSequence_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSequence_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSequence_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSequence_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_Attr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Attr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_CostOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_CostOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_Curren_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_Curren_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_Curren_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_Curren_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_Curren_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_Curren_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_Curren_MMFPrompt1 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_Curren_MMFPrompt1", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_CostOp_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_CostOp_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSetup_CusUom_Setup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSetup_CusUom_Setup_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_ADA_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_ADA_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_ADA_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Report_ADA_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_ADA_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Report_ADA_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_ADA_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_ADA_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_Attrib_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_Attrib_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_Attrib_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Report_Attrib_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_Attrib_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Report_Attrib_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_Attrib_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Report_Attrib_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_Attrib_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Report_Attrib_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_Attrib_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_Attrib_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BatchO_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BatchO_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BlkExc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BlkExc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BlkExc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BlkExc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BlkExc_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BlkExc_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BlkExc_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BlkExc_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Report_BlkInc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Report_BlkInc_MMF_Content0", resourceCulture);
            }
        }
    }
}
