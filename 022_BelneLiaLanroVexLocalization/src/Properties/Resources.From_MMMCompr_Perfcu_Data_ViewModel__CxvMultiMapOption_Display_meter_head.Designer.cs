namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_meter_head {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_meter_head", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mft {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mft", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mft_lbf_lb {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mft_lbf_lb", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Mhp {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Mhp", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MJ_hr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MJ_hr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mJ_kg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mJ_kg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F_g {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_60F_g", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_g {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mm_water_g", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MMBtu_hr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MMBtu_hr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg_VAC {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mmHg_VAC", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPa {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPa", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPa_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPa_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPa_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPa_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPag {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MPag", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MW {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MW", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_N_sqm {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_N_sqm", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_N_sqm_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_N_sqm_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_N_sqm_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_N_sqm_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pa {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pa", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pa_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pa_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pa_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pa_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pag {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pag", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Poly {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Poly", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psi {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psi", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psi_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psi_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psi_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psi_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psia {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psia", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psia_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psia_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psia_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psia_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psig {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_psig", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_sqm_sqsec {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_sqm_sqsec", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Table {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Table", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_torr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_torr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_torr_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_torr_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_torr_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_torr_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Watt {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Watt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel_MMFrame5_2_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel_MMFrame5_2_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_ {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve__1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve__1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map_ {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Default {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Default", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Endpoint {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Endpoint", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Harwell {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Harwell", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Hermite {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Hermite", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Linear {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Linear", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Polynomials {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Polynomials", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Tabular_data {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Tabular_data", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_User_subroutine", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_ViewModel_MMFrame2_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Wheel_ {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Wheel_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_ {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility__1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility__1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Approximate {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Approximate", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_at_average_conditions {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_at_average_conditions", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_at_suction_conditions {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_at_suction_conditions", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Fix_discharge_conditions_from_each_stage {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Fix_discharge_conditions_from_each_stage", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Fix_discharge_pressure_from_last_stage_ {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Fix_discharge_pressure_from_last_stage_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Positive_displacement {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Positive_displacement", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determine_disch {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determine_disch", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel_MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel_MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel_MMLBUText_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel_MMLBUText_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel_MMOptionGroup4_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel_MMOptionGroup4_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Dirty_water {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Dirty_water", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Iterative {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Iterative", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
    }
}
