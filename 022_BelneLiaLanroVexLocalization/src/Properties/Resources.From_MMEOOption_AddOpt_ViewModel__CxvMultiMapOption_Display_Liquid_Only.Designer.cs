namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_4 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_No_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_PML {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_PML", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_closed {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_open {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Use_open", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_4 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Yes_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_ViewModel__DisabledPrompt {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_ViewModel__DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_ViewModel__ShortName_AdditionalOptions {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_ViewModel__ShortName_AdditionalOptions", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Model_type_ {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Model_type_", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Flowsheet_section_ID_ {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Flowsheet_section_ID_", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Auto {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Auto", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_ {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_CompID {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_CompID", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_EO_PML {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_2 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_3 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_4 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_No_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_PML {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_PML", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Smoothing {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Use_closed {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Use_open {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Use_open", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_2 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_3 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_4 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_ViewModel__CxvMultiMapOption_Display_Yes_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Auto {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Auto", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_ {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_CompID {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_CompID", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_EO_PML {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_2 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_3 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_4 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_No_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_inform", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warnin", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_PML {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_PML", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_10_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_RT_Opt_3_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Smoothing {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Smoothing", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Temperature__pressure___composition_for_water", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
    }
}
