namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string block_ratefrac_vartype_qn {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_qn", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_ratio {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_ratio", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_rr {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_rr", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_v {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_vn {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_vn", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_vprod {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_vprod", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vary_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_vary_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vary_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_vary_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres_profile {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres_profile", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres_top_bottom {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres_top_bottom", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres2_profile {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres2_profile", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres2_top_bottom {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres2_top_bottom", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_exponential {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_exponential", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_linear {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_linear", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_square {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_square", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_standard {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_standard", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_exponential {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_exponential", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_linear {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_linear", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_square {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_square", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_standard {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_standard", resourceCulture);
            }
        }
        
        public static string block_rbatch_add_points_no {
            get {
                return ResourceManager.GetString("block_rbatch_add_points_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_add_points_yes {
            get {
                return ResourceManager.GetString("block_rbatch_add_points_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_comp_attr_no {
            get {
                return ResourceManager.GetString("block_rbatch_comp_attr_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_comp_attr_yes {
            get {
                return ResourceManager.GetString("block_rbatch_comp_attr_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_rbatch_corr_method_direct {
            get {
                return ResourceManager.GetString("block_rbatch_corr_method_direct", resourceCulture);
            }
        }
        
        public static string block_rbatch_corr_method_newton {
            get {
                return ResourceManager.GetString("block_rbatch_corr_method_newton", resourceCulture);
            }
        }
        
        public static string block_rbatch_err_method_dynamic {
            get {
                return ResourceManager.GetString("block_rbatch_err_method_dynamic", resourceCulture);
            }
        }
        
        public static string block_rbatch_err_method_hybrid {
            get {
                return ResourceManager.GetString("block_rbatch_err_method_hybrid", resourceCulture);
            }
        }
        
        public static string block_rbatch_err_method_static {
            get {
                return ResourceManager.GetString("block_rbatch_err_method_static", resourceCulture);
            }
        }
        
        public static string block_rbatch_exact_no {
            get {
                return ResourceManager.GetString("block_rbatch_exact_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_exact_yes {
            get {
                return ResourceManager.GetString("block_rbatch_exact_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_flash_no {
            get {
                return ResourceManager.GetString("block_rbatch_flash_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_flash_yes {
            get {
                return ResourceManager.GetString("block_rbatch_flash_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_from_above {
            get {
                return ResourceManager.GetString("block_rbatch_from_above", resourceCulture);
            }
        }
        
        public static string block_rbatch_from_below {
            get {
                return ResourceManager.GetString("block_rbatch_from_below", resourceCulture);
            }
        }
        
        public static string block_rbatch_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_rbatch_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_rbatch_interpolate_linear {
            get {
                return ResourceManager.GetString("block_rbatch_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_rbatch_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_rbatch_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_rbatch_location_accumulator {
            get {
                return ResourceManager.GetString("block_rbatch_location_accumulator", resourceCulture);
            }
        }
        
        public static string block_rbatch_location_reactor {
            get {
                return ResourceManager.GetString("block_rbatch_location_reactor", resourceCulture);
            }
        }
        
        public static string block_rbatch_location_vent {
            get {
                return ResourceManager.GetString("block_rbatch_location_vent", resourceCulture);
            }
        }
        
        public static string block_rbatch_nonneg_no {
            get {
                return ResourceManager.GetString("block_rbatch_nonneg_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_nonneg_yes {
            get {
                return ResourceManager.GetString("block_rbatch_nonneg_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_nphase_1 {
            get {
                return ResourceManager.GetString("block_rbatch_nphase_1", resourceCulture);
            }
        }
        
        public static string block_rbatch_nphase_2 {
            get {
                return ResourceManager.GetString("block_rbatch_nphase_2", resourceCulture);
            }
        }
        
        public static string block_rbatch_nphase_3 {
            get {
                return ResourceManager.GetString("block_rbatch_nphase_3", resourceCulture);
            }
        }
        
        public static string block_rbatch_nphase_accum_1 {
            get {
                return ResourceManager.GetString("block_rbatch_nphase_accum_1", resourceCulture);
            }
        }
        
        public static string block_rbatch_nphase_accum_2 {
            get {
                return ResourceManager.GetString("block_rbatch_nphase_accum_2", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_feed_inlet {
            get {
                return ResourceManager.GetString("block_rbatch_opt_feed_inlet", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_feed_profile {
            get {
                return ResourceManager.GetString("block_rbatch_opt_feed_profile", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_rbatch_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_rbatch_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_rbatch_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_rbatch_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_rbatch_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_rbatch_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_rbatch_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_time_bat_feed {
            get {
                return ResourceManager.GetString("block_rbatch_opt_time_bat_feed", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_time_tot_cycle {
            get {
                return ResourceManager.GetString("block_rbatch_opt_time_tot_cycle", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_rbatch_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rbatch_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rbatch_pa_wide_no {
            get {
                return ResourceManager.GetString("block_rbatch_pa_wide_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_pa_wide_yes {
            get {
                return ResourceManager.GetString("block_rbatch_pa_wide_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_phase_accum_l {
            get {
                return ResourceManager.GetString("block_rbatch_phase_accum_l", resourceCulture);
            }
        }
        
        public static string block_rbatch_phase_accum_v {
            get {
                return ResourceManager.GetString("block_rbatch_phase_accum_v", resourceCulture);
            }
        }
        
        public static string block_rbatch_phase_l {
            get {
                return ResourceManager.GetString("block_rbatch_phase_l", resourceCulture);
            }
        }
        
        public static string block_rbatch_phase_v {
            get {
                return ResourceManager.GetString("block_rbatch_phase_v", resourceCulture);
            }
        }
        
        public static string block_rbatch_pr_wide_no {
            get {
                return ResourceManager.GetString("block_rbatch_pr_wide_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_pr_wide_yes {
            get {
                return ResourceManager.GetString("block_rbatch_pr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_pres_type_calculate {
            get {
                return ResourceManager.GetString("block_rbatch_pres_type_calculate", resourceCulture);
            }
        }
        
        public static string block_rbatch_pres_type_constant {
            get {
                return ResourceManager.GetString("block_rbatch_pres_type_constant", resourceCulture);
            }
        }
        
        public static string block_rbatch_pres_type_profile {
            get {
                return ResourceManager.GetString("block_rbatch_pres_type_profile", resourceCulture);
            }
        }
        
        public static string block_rbatch_profile_noprofile {
            get {
                return ResourceManager.GetString("block_rbatch_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_rbatch_profile_profile {
            get {
                return ResourceManager.GetString("block_rbatch_profile_profile", resourceCulture);
            }
        }
        
        public static string block_rbatch_pv_wide_no {
            get {
                return ResourceManager.GetString("block_rbatch_pv_wide_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_pv_wide_yes {
            get {
                return ResourceManager.GetString("block_rbatch_pv_wide_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_reacsys_no {
            get {
                return ResourceManager.GetString("block_rbatch_reacsys_no", resourceCulture);
            }
        }
        
        public static string block_rbatch_reacsys_yes {
            get {
                return ResourceManager.GetString("block_rbatch_reacsys_yes", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_rbatch_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rbatch_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_rbatch_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_rbatch_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_rbatch_solver_arcons {
            get {
                return ResourceManager.GetString("block_rbatch_solver_arcons", resourceCulture);
            }
        }
        
        public static string block_rbatch_solver_newton {
            get {
                return ResourceManager.GetString("block_rbatch_solver_newton", resourceCulture);
            }
        }
        
        public static string block_rbatch_solver_root1n {
            get {
                return ResourceManager.GetString("block_rbatch_solver_root1n", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_rbatch_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_rbatch_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_rbatch_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_duty_prof {
            get {
                return ResourceManager.GetString("block_rbatch_type_duty_prof", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_duty_spec {
            get {
                return ResourceManager.GetString("block_rbatch_type_duty_spec", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_t_profile {
            get {
                return ResourceManager.GetString("block_rbatch_type_t_profile", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_t_spec {
            get {
                return ResourceManager.GetString("block_rbatch_type_t_spec", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_tcool_spec {
            get {
                return ResourceManager.GetString("block_rbatch_type_tcool_spec", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_user_duty {
            get {
                return ResourceManager.GetString("block_rbatch_type_user_duty", resourceCulture);
            }
        }
        
        public static string block_rbatch_uservecs_nouservecs {
            get {
                return ResourceManager.GetString("block_rbatch_uservecs_nouservecs", resourceCulture);
            }
        }
        
        public static string block_rbatch_uservecs_uservecs {
            get {
                return ResourceManager.GetString("block_rbatch_uservecs_uservecs", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_conversion {
            get {
                return ResourceManager.GetString("block_rbatch_variable_conversion", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mass {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mass", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mass_flow {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mass_flow", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mass_frac {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mass_frac", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mole_flow {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mole_flow", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mole_frac {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mole_frac", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_moles {
            get {
                return ResourceManager.GetString("block_rbatch_variable_moles", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_pres {
            get {
                return ResourceManager.GetString("block_rbatch_variable_pres", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_prop {
            get {
                return ResourceManager.GetString("block_rbatch_variable_prop", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_temp {
            get {
                return ResourceManager.GetString("block_rbatch_variable_temp", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_time {
            get {
                return ResourceManager.GetString("block_rbatch_variable_time", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_vfrac {
            get {
                return ResourceManager.GetString("block_rbatch_variable_vfrac", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_volume {
            get {
                return ResourceManager.GetString("block_rbatch_variable_volume", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_3_blade {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_3_blade", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_anchor1 {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_anchor1", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_anchor2 {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_anchor2", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_baffled1 {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_baffled1", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_baffled2 {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_baffled2", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_disc1 {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_disc1", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_disc2 {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_disc2", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_flat {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_flat", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_pitched {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_pitched", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_ribbon {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_ribbon", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_3_blade {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_3_blade", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_anchor {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_anchor", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_baffled {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_baffled", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_disc {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_disc", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_flat {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_flat", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_pitched {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_pitched", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_ribbon {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_ribbon", resourceCulture);
            }
        }
        
        public static string block_rcstr_agitator_no {
            get {
                return ResourceManager.GetString("block_rcstr_agitator_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_agitator_yes {
            get {
                return ResourceManager.GetString("block_rcstr_agitator_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_algorithm_integrator {
            get {
                return ResourceManager.GetString("block_rcstr_algorithm_integrator", resourceCulture);
            }
        }
        
        public static string block_rcstr_algorithm_mixed {
            get {
                return ResourceManager.GetString("block_rcstr_algorithm_mixed", resourceCulture);
            }
        }
        
        public static string block_rcstr_algorithm_solver {
            get {
                return ResourceManager.GetString("block_rcstr_algorithm_solver", resourceCulture);
            }
        }
        
        public static string block_rcstr_cat_present_no {
            get {
                return ResourceManager.GetString("block_rcstr_cat_present_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_cat_present_yes {
            get {
                return ResourceManager.GetString("block_rcstr_cat_present_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_cc_propopt_library {
            get {
                return ResourceManager.GetString("block_rcstr_cc_propopt_library", resourceCulture);
            }
        }
        
        public static string block_rcstr_cc_propopt_property {
            get {
                return ResourceManager.GetString("block_rcstr_cc_propopt_property", resourceCulture);
            }
        }
        
        public static string block_rcstr_ch_propopt_library {
            get {
                return ResourceManager.GetString("block_rcstr_ch_propopt_library", resourceCulture);
            }
        }
        
        public static string block_rcstr_ch_propopt_property {
            get {
                return ResourceManager.GetString("block_rcstr_ch_propopt_property", resourceCulture);
            }
        }
        
        public static string block_rcstr_charge_basis_mass {
            get {
                return ResourceManager.GetString("block_rcstr_charge_basis_mass", resourceCulture);
            }
        }
        
        public static string block_rcstr_charge_basis_mole {
            get {
                return ResourceManager.GetString("block_rcstr_charge_basis_mole", resourceCulture);
            }
        }
        
        public static string block_rcstr_charge_basis_volume {
            get {
                return ResourceManager.GetString("block_rcstr_charge_basis_volume", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicolopt_lmtd {
            get {
                return ResourceManager.GetString("block_rcstr_coicolopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicolopt_temp {
            get {
                return ResourceManager.GetString("block_rcstr_coicolopt_temp", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptfil_correlation {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptfil_correlation", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptfil_fixed {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptfil_fixed", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptua_film {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptua_film", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptua_overall {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptua_overall", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoplm_duty {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoplm_duty", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoplm_heat {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoplm_heat", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopstm_pressure {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopstm_pressure", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopstm_temperature {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopstm_temperature", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopt_lmtd {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopt_steam {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopt_steam", resourceCulture);
            }
        }
    }
}
