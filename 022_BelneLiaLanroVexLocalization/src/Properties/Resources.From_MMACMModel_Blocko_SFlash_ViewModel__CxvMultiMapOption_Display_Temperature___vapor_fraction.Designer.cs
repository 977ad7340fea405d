namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Temperature___vapo" +
                        "r_fraction", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyW" +
                        "ater", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWat" +
                        "er", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_wate {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__orga" +
                        "nic_and_dirty_wate", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__orga" +
                        "nic_and_pure_water", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_l" +
                        "iquid__are_conside", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dir {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vap" +
                        "or__organic_and_dir", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pur {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vap" +
                        "or__organic_and_pur", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_t" +
                        "wo_liquid_phases__", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid" +
                        "_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_ex" +
                        "ists_", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solid {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__elec" +
                        "trolytes__or_solid", resourceCulture);
            }
        }
        
        public static string MMACMModel_Custom_FindError {
            get {
                return ResourceManager.GetString("MMACMModel_Custom_FindError", resourceCulture);
            }
        }
        
        public static string MMACMModel_Custom_FindError1 {
            get {
                return ResourceManager.GetString("MMACMModel_Custom_FindError1", resourceCulture);
            }
        }
        
        public static string MMACMModel_Custom_LoadError {
            get {
                return ResourceManager.GetString("MMACMModel_Custom_LoadError", resourceCulture);
            }
        }
        
        public static string MMACMModel_Custom_LoadError1 {
            get {
                return ResourceManager.GetString("MMACMModel_Custom_LoadError1", resourceCulture);
            }
        }
        
        public static string MMACMModel_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMACMModel_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMACMModel_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMACMModel_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        public static string MMACMModel_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMACMModel_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_ModVars_ViewModel__CxvMultiMapOption_Display_False {
            get {
                return ResourceManager.GetString("MMACMUser_Input_ModVars_ViewModel__CxvMultiMapOption_Display_False", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_ModVars_ViewModel__CxvMultiMapOption_Display_True {
            get {
                return ResourceManager.GetString("MMACMUser_Input_ModVars_ViewModel__CxvMultiMapOption_Display_True", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_Class_ {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reacti" +
                        "on_Class_", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_False {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_False", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_False_1 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_False_1", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_True {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_True", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_True_1 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_ViewModel__CxvMultiMapOption_Display_True_1", resourceCulture);
            }
        }
        
        public static string MMACMUser3_Setup_Variables_ViewModel__CxvMultiMapOption_Display_Fixed {
            get {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_ViewModel__CxvMultiMapOption_Display_Fixed", resourceCulture);
            }
        }
        
        public static string MMACMUser3_Setup_Variables_ViewModel__CxvMultiMapOption_Display_Free {
            get {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_ViewModel__CxvMultiMapOption_Display_Free", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Advanc_ViewModel__CxvMultiMapOption_Display_LanroVex {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_ViewModel__CxvMultiMapOption_Display_LanroVex", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Advanc_ViewModel__CxvMultiMapOption_Display_RefSYS {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_ViewModel__CxvMultiMapOption_Display_RefSYS", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API63 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API63", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API87 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API87", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API87_1 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API87_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API92 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API92", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API94 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API94", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API94_1 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API94_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Edmister {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Edmister", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Edmister_Okamato {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Edmister_Okamato", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_PML {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_PML", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_PML_1 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_PML_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Probability {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Probability", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Quadratic {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Quadratic", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_TBPWT {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_TBPWT", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Version_8_or_earlier {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Version_8_or_earlier", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Version_9_or_later {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Version_9_or_later", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_User {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_User", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_Polynomial_coefficient {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_Polynomial_coefficient" +
                        "", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_Tabular_data {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_Tabular_data", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Ref_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_29 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_30 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_30", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_31 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_31", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_32 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_32", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_33 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_33", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_34 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_34", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_35 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_35", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_36 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_36", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_37 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_37", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_38 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_38", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_39 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_39", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_40 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_40", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_41 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_41", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_42 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_42", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_43 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_43", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_44 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_44", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_45 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_45", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_46 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_46", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_47 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_47", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_48 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_48", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_49 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_49", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_50 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_50", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_51 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_51", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_52 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_52", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_53 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_53", resourceCulture);
            }
        }
    }
}
