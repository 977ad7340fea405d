#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorComboPromptResource {
        
        public static string block_ratefrac_tray_mtr_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_mtr_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_type_bubble_cap_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_type_bubble_cap_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_type_sieve_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_type_sieve_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_type_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_type_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_type_valve_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_type_valve_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tvdegmix_complete_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tvdegmix_complete_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tvdegmix_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tvdegmix_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tvdegmix_logarithmic_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tvdegmix_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_type_partial_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_type_partial_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_type_total_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_type_total_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_v_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_v_trans_exponential_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_v_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_v_trans_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_v_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_v_trans_square_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_v_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_v_trans_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vap_rate_exact_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vap_rate_exact_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_b_f_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_b_f_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_b_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_b_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_br_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_br_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_d_f_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_d_f_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_d_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_d_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_dv_d_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_dv_d_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_feed_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_heat_stream_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_heat_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_ic_delt_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_ic_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_ic_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_ic_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_ic_flow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_ic_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_ic_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_ic_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_l1_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_lprod_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_lprod_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_q1_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_q1_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_qn_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_qn_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_rr_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_rr_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_vn_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_vn_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vartype_vprod_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vartype_vprod_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vary_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vary_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_vary_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_vary_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres_top_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres2_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres2_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_view_pres2_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_view_pres2_top_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_exponential_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_square_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_x_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_x_trans_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_exponential_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_square_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_y_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_y_trans_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_deltad_num_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_deltad_num_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_deltav_mass_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_deltav_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_deltav_num_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_deltav_num_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_equi_mass_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_equi_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_equi_number_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_equi_number_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_const_method_equi_surface_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_const_method_equi_surface_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_corr_method_direct_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_corr_method_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_corr_method_newton_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_corr_method_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_err_method_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_err_method_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_err_method_hybrid_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_err_method_hybrid_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_err_method_static_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_err_method_static_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_flash_no_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_flash_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_flash_yes_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_flash_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_from_above_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_from_above_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_from_below_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_from_below_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_interpolate_lin_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_interpolate_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_interpolate_log_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_feed_inlet_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_feed_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_feed_profile_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_feed_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_overall_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_overall_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_psd_constant_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_psd_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_psd_copy_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_psd_copy_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_psd_spec_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_psd_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_subpsd_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_time_bat_feed_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_time_bat_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_opt_time_tot_cycle_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_opt_time_tot_cycle_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_ov_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_ov_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_pres_type_calculate_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_pres_type_calculate_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_pres_type_constant_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_pres_type_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_pres_type_profile_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_pres_type_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_opt_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_s_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_s_opt_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_solver_arcons_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_solver_arcons_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_solver_newton_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_solver_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_solver_root1n_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_solver_root1n_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_duty_prof_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_type_duty_prof_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_duty_spec_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_type_duty_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_t_profile_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_type_t_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_t_spec_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_type_t_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_tcool_spec_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_type_tcool_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_type_user_duty_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_type_user_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_conversion_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_conversion_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mass_frac_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mass_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mole_flow_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mole_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_mole_frac_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_moles_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_moles_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_pres_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_prop_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_prop_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_temp_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_time_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_time_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_rbatch_variable_volume_prompt {
            get {
                return ResourceManager.GetString("block_rbatch_variable_volume_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_3_blade_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_3_blade_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_anchor1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_anchor1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_anchor2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_anchor2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_baffled1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_baffled1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_baffled2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_baffled2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_disc1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_disc1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_disc2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_disc2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_flat_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_pitched_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_pitched_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_condit_ribbon_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_condit_ribbon_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_3_blade_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_3_blade_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_anchor_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_anchor_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_baffled_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_baffled_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_disc_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_disc_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_flat_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_pitched_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_pitched_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_agit_type_ribbon_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_agit_type_ribbon_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_algorithm_integrator_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_algorithm_integrator_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_algorithm_mixed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_algorithm_mixed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_algorithm_solver_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_algorithm_solver_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_cc_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_cc_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_cc_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_cc_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ch_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ch_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ch_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ch_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_charge_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_charge_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_charge_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_charge_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_charge_basis_volume_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_charge_basis_volume_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicolopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coicolopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicolopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coicolopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptua_film_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coicoloptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coicoloptua_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoplm_duty_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoplm_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoplm_heat_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoplm_heat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopstm_pressure_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopstm_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopstm_temperature_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopstm_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopt_steam_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopt_steam_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptua_film_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptua_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_condenser_partial_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_condenser_partial_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_condenser_partial2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_condenser_partial2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_condenser_total_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_condenser_total_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_config_column_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_config_column_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_config_pot_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_config_pot_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_deltad_mass_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_deltad_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_deltad_num_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_deltad_num_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_deltav_num_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_deltav_num_prompt", resourceCulture);
            }
        }
    }
}
