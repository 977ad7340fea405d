namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_mod {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_mod", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_mod_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_mod_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML_2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML_2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_First {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_First", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Ignore__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Ignore__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_informati {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_informati", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warning_m {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warning_m", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_PML {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_PML", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard_2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard_2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_closed {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_open {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_open", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Var {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Var", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Vec {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Vec", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_DeleteVariable {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_DeleteVariable", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_EditVariable {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_EditVariable", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Element {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Element", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID1", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID2 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID2", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID3 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_ID3", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Sentence {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Sentence", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Variable {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_PropmtLabel_Variable", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_SelectVariableToDelete {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_SelectVariableToDelete", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_SelectVariableToEdit {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_SelectVariableToEdit", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_ViewModel_VariableDefinition {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_ViewModel_VariableDefinition", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_ {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Var {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Var", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Vec {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Vec", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Open_variable_ {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Open_variable_", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Generic_collection {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Generic_collection", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Heat_stream {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Heat_stream", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__flow_basis_ {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__flow_basis_", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__fraction_basis_ {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__fraction_basis_", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Work_stream {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Work_stream", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
    }
}
