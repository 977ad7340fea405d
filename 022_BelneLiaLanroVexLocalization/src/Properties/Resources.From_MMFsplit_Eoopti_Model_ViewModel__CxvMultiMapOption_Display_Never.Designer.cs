namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }

        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }

        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }

        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }

        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }

        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel_AddtionalVariables {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel_AddtionalVariables", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel_MMframe1_0_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel_MMframe1_0_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_drop_prompt {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_drop_prompt", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_drop_var {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_drop_var", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_prompt {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_prompt", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_var {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_var", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Key_component_number_ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Key_component_number_", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_10 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_11 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_8 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_9 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Actual_volume_flow {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Actual_volume_flow", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Cum_limit_flow {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Cum_limit_flow", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Cum_volume_limit_flow {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Cum_volume_limit_flow", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Limit_flow {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Limit_flow", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Power {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Residual_fraction {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Residual_fraction", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Volume_limit_flow {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Volume_limit_flow", resourceCulture);
            }
        }

        public static string MMGegress_Inp_Diag_ViewModel__Simulation_Calculation {
            get {
                return ResourceManager.GetString("MMGegress_Inp_Diag_ViewModel__Simulation_Calculation", resourceCulture);
            }
        }

        public static string MMGegress_Inp_Diag_ViewModel__Simulation_Simulation {
            get {
                return ResourceManager.GetString("MMGegress_Inp_Diag_ViewModel__Simulation_Simulation", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Term_No__ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Term_No__", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_EQUILIBRIUM {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_EQUILIBRIUM", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_GLHHW_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_GLHHW_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_LHHW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_LHHW", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_POWERLAW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_POWERLAW", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Specify_parameters_for {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Specify_parameters_for", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Compute_reverse_rate_using_microscopic__ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Compute_reverse_rate_using_microscopic__", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
    }
}
