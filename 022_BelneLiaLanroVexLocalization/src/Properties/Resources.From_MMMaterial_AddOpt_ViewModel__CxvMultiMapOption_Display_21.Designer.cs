namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_ {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_PML {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_PML", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always_Prompt {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always_Prompt", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never_Prompt {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never_Prompt", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps_Prompt {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps_Prompt", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Dirtywater {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Dirtywater", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Freewater {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Freewater", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Dirtywater {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Dirtywater", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Freewater {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Freewater", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consider {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consider", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_wate {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_wate", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__a {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__a", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_From {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_From", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_Name {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_Name", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_To {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_To", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_Display_Pressure {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_Display_Temperature {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_Display_VaporFraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_Display_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_Display1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_Display1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_Display2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_Display2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_Display3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_Display3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__Attribute_ID {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__Attribute_ID", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__Component_ID {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__Component_ID", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", resourceCulture);
            }
        }
    }
}
