namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_bara {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_bara", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_bara_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_bara_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Btu_lbmol_R {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Btu_lbmol_R", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_C {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_C", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_C_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_C_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_cal_mol_K {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_cal_mol_K", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_F {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_F", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_F_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_F_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_Hg {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_Hg", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_Hg_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_Hg_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water_60F {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water_60F", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water_60F_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_in_water_60F_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_J_kmol_K {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_J_kmol_K", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_K {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_K", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_K_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_K_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kcal_kmol_K {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kcal_kmol_K", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_sqcm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_sqcm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_sqcm_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kg_sqcm_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kPa {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kPa", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kPa_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_kPa_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lbf_sqft {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lbf_sqft", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lbf_sqft_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_lbf_sqft_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mbar {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mbar", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mbar_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mbar_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water_60F {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water_60F", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water_60F_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mm_water_60F_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mmHg {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mmHg", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mmHg_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_mmHg_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_MPa {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_MPa", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_MPa_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_MPa_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_N_sqm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_N_sqm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_N_sqm_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_N_sqm_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_No_adjustment {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_No_adjustment", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Pa {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Pa", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Pa_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Pa_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psi {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psi", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psi_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psi_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psia {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psia", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psia_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_psia_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Quasi_dimensionless {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Quasi_dimensionless", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Quasi_dimensionless_with_R {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Quasi_dimensionless_with_R", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_R {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_R", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_R_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_R_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_torr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_torr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_torr_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_torr_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Use_corrected_flow_for_performance_curves {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Use_corrected_flow_for_performance_curves", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Use_dimensionless_performance_curves_ {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Use_dimensionless_performance_cur" +
                        "ves_", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__ {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_Hz {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_Hz", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_krpm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_krpm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_MMrpm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_MMrpm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rad_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rad_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rph {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rph", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rpm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rpm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rps {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rps", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_header_CurvesData {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_header_CurvesData", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_header_OptionalCurveData {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_header_OptionalCurveData", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_header_PerformanceCurveData {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_header_PerformanceCurveData", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_MMFHeaderPerformanceCurves {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_MMFHeaderPerformanceCurves", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_ViewModel_MMFrame10_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_ViewModel_MMFrame10_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_oper_ViewModel_MMFrame4_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_oper_ViewModel_MMFrame4_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__ {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_Btu_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_Btu_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_cal_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_cal_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_hp {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_hp", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_kW {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_kW", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_Watt {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_power_ViewModel__CxvMultiMapOption_Display_Watt", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Default {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Default", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Efficiency {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Efficiency", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Endpoint {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Endpoint", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_Polynomial {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_Polynomial", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_polynomials {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_polynomials", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Harwell {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Harwell", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Hermite {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Hermite", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Linear {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Linear", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomial {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomial", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomials {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomials", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Tabular_data {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Tabular_data", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_User_subroutine", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Efficiency {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Efficiency", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Power {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Power", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_ACFM {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_ACFM", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_bbl_day {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_bbl_day", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_bbl_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_bbl_hr", resourceCulture);
            }
        }
    }
}
