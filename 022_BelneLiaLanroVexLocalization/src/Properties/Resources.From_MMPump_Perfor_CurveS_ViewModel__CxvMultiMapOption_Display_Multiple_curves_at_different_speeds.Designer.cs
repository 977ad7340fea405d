namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Multiple_curves" +
                        "_at_different_speeds", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Polynomials {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Polynomials", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Single_curve_at_o" +
                        "perating_speed", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Single_curve_at_r" +
                        "eference_speed", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Tabular_data {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Tabular_data", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_User_subroutine", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Vol_Flow {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Vol_Flow", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N {
            get {
                return ResourceManager.GetString("MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__ {
            get {
                return ResourceManager.GetString("MMPump_Perfor_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Cu" +
                        "rve_No__", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1 {
            get {
                return ResourceManager.GetString("MMPump_Perfor_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Cu" +
                        "rve_No___1", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No_ {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Cu" +
                        "rve_No_", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__ {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Cu" +
                        "rve_No__", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft_head {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft_head", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_inch {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_inch", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_inch_head {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_inch_head", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_J_kg {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_J_kg", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_kJ_kg {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_kJ_kg", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_km_kgf_kg {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_km_kgf_kg", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_m_kgf_kg {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_m_kgf_kg", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_Mass_Flow {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_Mass_Flow", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_meter {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_meter", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_meter_head {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_meter_head", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mft {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mft", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mft_lbf_lb {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mft_lbf_lb", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mJ_kg {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mJ_kg", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_sqm_sqsec {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_sqm_sqsec", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_Vol_Flow {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_Vol_Flow", resourceCulture);
            }
        }
        
        public static string MMPump_Perfor_NPSHRe_ViewModel_fraCurveSpeeds_0_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPump_Perfor_NPSHRe_ViewModel_fraCurveSpeeds_0_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Error {
            get {
                return ResourceManager.GetString("MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Error", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Information {
            get {
                return ResourceManager.GetString("MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Information", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Metric_units {
            get {
                return ResourceManager.GetString("MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Metric_units", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_US_units {
            get {
                return ResourceManager.GetString("MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_US_units", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Warning {
            get {
                return ResourceManager.GetString("MMPump_Setup_Calcul_ViewModel__CxvMultiMapOption_Display_Warning", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Dirty" +
                        "Water", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWa" +
                        "ter", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__or" +
                        "ganic_and_dirty_water__ar", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__or" +
                        "ganic_and_pure_water__are", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and" +
                        "_liquid__are_considered_i", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__or" +
                        "ganic__and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__or" +
                        "ganic__and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_an" +
                        "d_two_liquid_phases__are_c", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phases_exists_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liqui" +
                        "d_phases_exists_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Discharge_pressure_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Discharge_pressure" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Discharge_pressure__1 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Discharge_pressure" +
                        "__1", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Power_produced_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Power_produced_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Power_required_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Power_required_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_decrease_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_decrease" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_increase_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_increase" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_ratio_ {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_ratio_", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_ratio__1 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_ratio__1", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pump {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pump", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Turbine {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Turbine", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Use_performance_curve_to_determine_discharg {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Use_performance_cu" +
                        "rve_to_determine_discharg", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Use_performance_curve_to_determine_discharg_1 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Use_performance_cu" +
                        "rve_to_determine_discharg_1", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Head_Coeff {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Head_Coeff", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel_fraValues_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel_fraValues_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_ViewModel_MMComboBox2_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_ViewModel_MMComboBox2_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specfy_temperature_change_for_hot_side_ {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specfy_temperature_" +
                        "change_for_hot_side_", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_starting_temperature__ {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_starting_te" +
                        "mperature__", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_temp__difference_between_first_two_p {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_temp__diffe" +
                        "rence_between_first_two_p", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_temperature_for_cold_side_ {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_temperature" +
                        "_for_cold_side_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_return_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_ret" +
                        "urn_fraction", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_29 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_return_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_ret" +
                        "urn_fraction", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
    }
}
