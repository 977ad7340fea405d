#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_year {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_year", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_gal_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_gal_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_gal_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_gal_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Hz {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Hz", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kbbl_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kbbl_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_krpm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_krpm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mbbl_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mbbl_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mbbl_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mbbl_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mgal_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mgal_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mgal_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mgal_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMbbl_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMbbl_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMbbl_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMbbl_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_hr_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_hr_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMgal_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMgal_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMgal_min {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMgal_min", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMrpm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMrpm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rad_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rad_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rph {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rph", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rpm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rpm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rps {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rps", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__ {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Discharge_pressure_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Discharge_pressure_curve", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Efficiency_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Efficiency_curve", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Head_coefficient_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Head_coefficient_curve", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Head_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Head_curve", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Power_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Power_curve", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Pressure_change_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Pressure_change_curve", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_ViewModel_Pressure_ratio_curve {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_ViewModel_Pressure_ratio_curve", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_ASME_isentropic {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_ASME_isentropic", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_ASME_polytropic {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_ASME_polytropic", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_isentropic {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_isentropic", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_Polytropic {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_Polytropic", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_Polytropic_1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_Polytropic_1", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Isentropic_Compressor {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Isentropic_Compressor", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Isentropic_Turbine {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Isentropic_Turbine", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation__PQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation__PQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation__PT_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation__PT_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Positive_Displacement {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Positive_Displacement", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation__PQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation__PQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation__PT_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation__PT_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__PQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__PQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__PV_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__PV_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__TP_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__TP_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__TQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__TQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation_1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation_1", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__PQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__PQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__PV_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__PV_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TP_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TP_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TV_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TV_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation__PQ_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation__PQ_spec_d", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation__PT_spec_d {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation__PT_spec_d", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Approximate {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Approximate", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Calculate_at_average_conditions {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Calculate_at_average_conditions", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Calculate_at_suction_conditions {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Calculate_at_suction_conditions", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Error {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Error", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Information {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Information", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Warning {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Warning", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Iterative {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Iterative", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VL_check_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VL_check_", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VLW_check_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VLW_check_", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__Issue_error_if_2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__Issue_error_if_2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__Issue_error_if_3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__Issue_error_if_3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_flash__No {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_flash__No", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
