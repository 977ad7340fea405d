namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_mcompr_actual_head_no {
            get {
                return ResourceManager.GetString("block_mcompr_actual_head_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_head_yes {
            get {
                return ResourceManager.GetString("block_mcompr_actual_head_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_headc_no {
            get {
                return ResourceManager.GetString("block_mcompr_actual_headc_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_headc_yes {
            get {
                return ResourceManager.GetString("block_mcompr_actual_headc_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_calc_speed_no {
            get {
                return ResourceManager.GetString("block_mcompr_calc_speed_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_calc_speed_yes {
            get {
                return ResourceManager.GetString("block_mcompr_calc_speed_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_compr_nphase_1 {
            get {
                return ResourceManager.GetString("block_mcompr_compr_nphase_1", resourceCulture);
            }
        }
        
        public static string block_mcompr_compr_nphase_2 {
            get {
                return ResourceManager.GetString("block_mcompr_compr_nphase_2", resourceCulture);
            }
        }
        
        public static string block_mcompr_compr_nphase_3 {
            get {
                return ResourceManager.GetString("block_mcompr_compr_nphase_3", resourceCulture);
            }
        }
        
        public static string block_mcompr_cooler_nphas_1 {
            get {
                return ResourceManager.GetString("block_mcompr_cooler_nphas_1", resourceCulture);
            }
        }
        
        public static string block_mcompr_cooler_nphas_2 {
            get {
                return ResourceManager.GetString("block_mcompr_cooler_nphas_2", resourceCulture);
            }
        }
        
        public static string block_mcompr_cooler_nphas_3 {
            get {
                return ResourceManager.GetString("block_mcompr_cooler_nphas_3", resourceCulture);
            }
        }
        
        public static string block_mcompr_cpr_method_approximate {
            get {
                return ResourceManager.GetString("block_mcompr_cpr_method_approximate", resourceCulture);
            }
        }
        
        public static string block_mcompr_cpr_method_rigorous {
            get {
                return ResourceManager.GetString("block_mcompr_cpr_method_rigorous", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_atm {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_atm", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_bar {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_bar", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_bara {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_bara", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_in_hg {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_in_hg", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_in_water {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_in_water", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_in_water_60f {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_in_water_60f", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_kg_m_sqsec {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_kg_sqcm {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_kg_sqcm", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_kpa {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_kpa", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_lbf_sqft {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_lbf_sqft", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mbar {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mbar", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mm_water {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mm_water", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mm_water_60f {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mm_water_60f", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mmhg {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mmhg", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mpa {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mpa", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_n_sqm {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_n_sqm", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_pa {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_pa", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_psi {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_psi", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_psia {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_psia", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_torr {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_torr", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_delp {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_delp", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_head {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_head", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_head_coef {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_head_coef", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_power {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_power", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_prat {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_prat", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_pres {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_pres", resourceCulture);
            }
        }
        
        public static string block_mcompr_dp_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_dp_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_dp_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_dp_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_flow_coef {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_flow_coef", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_vol_flow_n {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrap_meth_default {
            get {
                return ResourceManager.GetString("block_mcompr_extrap_meth_default", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrap_meth_endpoint {
            get {
                return ResourceManager.GetString("block_mcompr_extrap_meth_endpoint", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrapolate_no {
            get {
                return ResourceManager.GetString("block_mcompr_extrapolate_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrapolate_yes {
            get {
                return ResourceManager.GetString("block_mcompr_extrapolate_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_global_n {
            get {
                return ResourceManager.GetString("block_mcompr_global_n", resourceCulture);
            }
        }
        
        public static string block_mcompr_global_y {
            get {
                return ResourceManager.GetString("block_mcompr_global_y", resourceCulture);
            }
        }
        
        public static string block_mcompr_gpsa_basis_average {
            get {
                return ResourceManager.GetString("block_mcompr_gpsa_basis_average", resourceCulture);
            }
        }
        
        public static string block_mcompr_gpsa_basis_suction {
            get {
                return ResourceManager.GetString("block_mcompr_gpsa_basis_suction", resourceCulture);
            }
        }
        
        public static string block_mcompr_h_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_h_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_h_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_h_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_hc_flow_var_flow_coef {
            get {
                return ResourceManager.GetString("block_mcompr_hc_flow_var_flow_coef", resourceCulture);
            }
        }
        
        public static string block_mcompr_hc_flow_var_vol_flow_n {
            get {
                return ResourceManager.GetString("block_mcompr_hc_flow_var_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_ft {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_ft", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_ft_head {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_ft_head", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_ft_lbf_lb {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_inch {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_inch", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_inch_head {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_inch_head", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_j_kg {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_j_kg", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_kj_kg {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_kj_kg", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_km_kgf_kg {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_km_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_m_kgf_kg {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_m_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_meter {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_meter", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_meter_head {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_meter_head", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_mft {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_mft", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_mft_lbf_lb {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_mft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_mj_kg {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_mj_kg", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_sqm_sqsec {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_sqm_sqsec", resourceCulture);
            }
        }
        
        public static string block_mcompr_high_prec_high {
            get {
                return ResourceManager.GetString("block_mcompr_high_prec_high", resourceCulture);
            }
        }
        
        public static string block_mcompr_high_prec_std {
            get {
                return ResourceManager.GetString("block_mcompr_high_prec_std", resourceCulture);
            }
        }
        
        public static string block_mcompr_imode_dynamic {
            get {
                return ResourceManager.GetString("block_mcompr_imode_dynamic", resourceCulture);
            }
        }
        
        public static string block_mcompr_imode_instantaneous {
            get {
                return ResourceManager.GetString("block_mcompr_imode_instantaneous", resourceCulture);
            }
        }
        
        public static string block_mcompr_indep_var_duty {
            get {
                return ResourceManager.GetString("block_mcompr_indep_var_duty", resourceCulture);
            }
        }
        
        public static string block_mcompr_indep_var_temp {
            get {
                return ResourceManager.GetString("block_mcompr_indep_var_temp", resourceCulture);
            }
        }
        
        public static string block_mcompr_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_mcompr_indep_var_vfrac", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar1_flow_coef {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar1_flow_coef", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar1_vol_flow_n {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar1_vol_flow_n", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cformat_poly {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cformat_poly", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cformat_table {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cformat_table", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cformat_user_curves {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cformat_user_curves", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clfr_no {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clfr_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clfr_yes {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clfr_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clspec_duty {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clspec_duty", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clspec_temp {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clspec_temp", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clspec_tratio {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clspec_tratio", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_delp {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_delp", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_power {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_power", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_pratio {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_pratio", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_pres {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_pres", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_ctype_multip {
            get {
                return ResourceManager.GetString("block_mcompr_opt_ctype_multip", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_ctype_single_oper {
            get {
                return ResourceManager.GetString("block_mcompr_opt_ctype_single_oper", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_ctype_single_refe {
            get {
                return ResourceManager.GetString("block_mcompr_opt_ctype_single_refe", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_machno_no {
            get {
                return ResourceManager.GetString("block_mcompr_opt_machno_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_machno_yes {
            get {
                return ResourceManager.GetString("block_mcompr_opt_machno_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_range_increment {
            get {
                return ResourceManager.GetString("block_mcompr_opt_range_increment", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_range_list {
            get {
                return ResourceManager.GetString("block_mcompr_opt_range_list", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_range_npoint {
            get {
                return ResourceManager.GetString("block_mcompr_opt_range_npoint", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_spec_ncurves {
            get {
                return ResourceManager.GetString("block_mcompr_opt_spec_ncurves", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_spec_pres {
            get {
                return ResourceManager.GetString("block_mcompr_opt_spec_pres", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_spec_spec {
            get {
                return ResourceManager.GetString("block_mcompr_opt_spec_spec", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_temp_no {
            get {
                return ResourceManager.GetString("block_mcompr_opt_temp_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_temp_yes {
            get {
                return ResourceManager.GetString("block_mcompr_opt_temp_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_utl_reqd_no {
            get {
                return ResourceManager.GetString("block_mcompr_opt_utl_reqd_no", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_utl_reqd_yes {
            get {
                return ResourceManager.GetString("block_mcompr_opt_utl_reqd_yes", resourceCulture);
            }
        }
        
        public static string block_mcompr_p_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_p_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_p_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_p_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_btu_hr {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_btu_hr", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_cal_sec {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_cal_sec", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_ft_lbf_sec {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_gcal_hr {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_gcal_hr", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_gw {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_gw", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_hp {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_hp", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_kcal_hr {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_kcal_hr", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_kw {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_kw", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mbtu_hr {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mbtu_hr", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mhp {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mhp", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mj_hr {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mj_hr", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mmbtu_hr {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mmbtu_hr", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mw {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mw", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_watt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_watt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pr_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_pr_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_pr_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_pr_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_constant {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_constant", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_constant2 {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_constant2", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_constant3 {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_constant3", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_inlet {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_inlet", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_linear {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_linear", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_linear2 {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_linear2", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_linear3 {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_linear3", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_mid_point {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_mid_point", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_outlet {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_outlet", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_atm {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_atm", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_atmg {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_atmg", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_bar {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_bar", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_bara {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_bara", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_barg {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_barg", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_hg {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_hg", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_hg_vac {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_hg_vac", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_60f {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_60f", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_60f_g {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_60f_g", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_60f_vac {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_60f_vac", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_g {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_g", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_vac {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_vac", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kg_m_sqsec {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kg_sqcm {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kg_sqcm", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kg_sqcmg {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kg_sqcmg", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kpa {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kpa", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kpag {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kpag", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_lbf_sqft {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_lbf_sqft", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mbar {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mbar", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mbarg {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mbarg", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_60f {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_60f", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_60f_g {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_60f_g", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_g {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_g", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mmhg {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mmhg", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mmhg_vac {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mmhg_vac", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mpa {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mpa", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mpag {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mpag", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_n_sqm {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_n_sqm", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_pa {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_pa", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_pag {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_pag", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_psi {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_psi", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_psia {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_psia", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_psig {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_psig", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_torr {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_torr", resourceCulture);
            }
        }
        
        public static string block_mcompr_prod_phase_l {
            get {
                return ResourceManager.GetString("block_mcompr_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_mcompr_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_mcompr_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_mcompr_prod_phase_w {
            get {
                return ResourceManager.GetString("block_mcompr_prod_phase_w", resourceCulture);
            }
        }
        
        public static string block_mcompr_ps_flash_direct {
            get {
                return ResourceManager.GetString("block_mcompr_ps_flash_direct", resourceCulture);
            }
        }
        
        public static string block_mcompr_ps_flash_iterative {
            get {
                return ResourceManager.GetString("block_mcompr_ps_flash_iterative", resourceCulture);
            }
        }
        
        public static string block_mcompr_pw_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_mcompr_pw_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_pw_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_mcompr_pw_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_mcompr_q_global_n {
            get {
                return ResourceManager.GetString("block_mcompr_q_global_n", resourceCulture);
            }
        }
        
        public static string block_mcompr_q_global_y {
            get {
                return ResourceManager.GetString("block_mcompr_q_global_y", resourceCulture);
            }
        }
        
        public static string block_mcompr_spline_fit_harwell {
            get {
                return ResourceManager.GetString("block_mcompr_spline_fit_harwell", resourceCulture);
            }
        }
    }
}
