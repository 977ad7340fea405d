namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_close {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_close", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Neither__ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Open__on_failure_stop_with_error_messages", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_info {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_info", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warn {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Open__on_failure_use_Perturbation_with_warn", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display_Heat {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display_Heat", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display_Load {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_ViewModel__CxvMultiMapOption_Display_Load", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Cocurrent {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Cocurrent", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Countercurrent {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Countercurrent", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Subcooling {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Subcooling", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Superheating {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Superheating", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Duty {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Duty", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Heat_Duty {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Heat_Duty", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressuredrop_Correlation_Parameter {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressuredrop_Correlation_Parameter", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_Change {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_Change", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Subcooling {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Subcooling", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Superheating {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Superheating", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Heat_Duty {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Heat_Duty", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_ {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
    }
}
