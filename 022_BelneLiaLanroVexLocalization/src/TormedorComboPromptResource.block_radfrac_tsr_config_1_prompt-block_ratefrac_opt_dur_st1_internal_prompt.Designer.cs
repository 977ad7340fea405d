namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        public static string block_radfrac_tsr_config_1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_tsr_config_1_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_tsr_config_2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_tsr_config_2_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_tsr_config_3_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_tsr_config_3_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_type_partial_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_type_partial_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_type_total_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_type_total_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_v_dimless_nov_dimless_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_v_dimless_nov_dimless_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_v_dimless_v_dimless_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_v_dimless_v_dimless_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_var_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_exponential_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_var_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_linear_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_var_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_square_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_var_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_standard_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_b_f_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_b_f_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_b_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_b_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_br_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_br_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_d_f_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_d_f_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_d_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_d_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_dtreb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_dtreb_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_duty_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_duty_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_dv_d_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_dv_d_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_feed_flow_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_feed_flow_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_heat_stream_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_heat_stream_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_l1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_l1_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_l1_spec_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_l1_spec_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_l2_spec_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_l2_spec_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_lprod_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_lprod_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_murphree_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_murphree_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_pa_delt_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_delt_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_pa_duty_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_duty_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_pa_flow_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_flow_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_pa_temp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_temp_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_pa_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_vfrac_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_q1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_q1_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_qn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_qn_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_rflow_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_rflow_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_rr_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_rr_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_rw_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_rw_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_sdraw_feed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_sdraw_feed_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_treb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_treb_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_vn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_vn_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_vprod_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_vprod_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vartype_vreb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_vreb_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vary_hide_hidden_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vary_hide_hidden_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_vary_hide_reveal_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_vary_hide_reveal_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_view_pres_pdrop_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_view_pres_pdrop_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_view_pres_profile_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_view_pres_profile_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_view_pres_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_view_pres_top_bottom_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_weep_method_hsieh_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_weep_method_hsieh_prompt", resourceCulture);
            }
        }
        public static string block_radfrac_weep_method_lockett_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_weep_method_lockett_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_bubble_dew_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_bubble_dew_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_bubble_dew_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_bubble_dew_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cc_equil_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cc_equil_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cc_equil_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cc_equil_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_high_prec_high_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_high_prec_std_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_indep_var_duty_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_indep_var_temp_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_indep_var_vfrac_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_constant_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_inlet_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_linear_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_linear2_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_linear3_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_mid_point_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_pres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_outlet_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_wide_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ch_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_wide_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_comps_comps_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_comps_comps_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_comps_nocomps_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_comps_nocomps_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cond_type_none_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_none_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cond_type_partial_v_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_partial_v_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cond_type_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_partial_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cond_type_total_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_total_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_condenser_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_condenser_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_condenser_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_condenser_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cool_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cool_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cool_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cool_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_coolant_ph_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_coolant_ph_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_coolant_ph_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_coolant_ph_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cs_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cs_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_cs_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_cs_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_diff_coeff_diff_coeff_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_diff_coeff_diff_coeff_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_diff_coeff_nodiff_coef_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_diff_coeff_nodiff_coef_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_dogleg_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_dogleg_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_dogleg_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_dogleg_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_dummy_segid_condenser_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_dummy_segid_condenser_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_dummy_segid_equilibrium_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_dummy_segid_equilibrium_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_dummy_segid_reboiler_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_dummy_segid_reboiler_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_eff_murphree_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_eff_murphree_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_eff_vapor_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_eff_vapor_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_equil_form_log_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_equil_form_log_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_equil_form_product_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_equil_form_product_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_equil_form_standard_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_equil_form_standard_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_equilibrium_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_equilibrium_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_equilibrium_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_equilibrium_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_feed_conven_above_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_feed_conven_above_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_feed_conven_on_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_feed_conven_on_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_flood_info_flood_info_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_flood_info_flood_info_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_flood_info_noflood_info_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_flood_info_noflood_info_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_flow_option_co_current_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_flow_option_co_current_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_flow_option_counter_curr_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_flow_option_counter_curr_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_format_combined_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_format_combined_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_format_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_format_profile_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_format_segment_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_format_segment_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_fr_base_ph_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_base_ph_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_fr_base_ph_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_base_ph_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_fr_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_fr_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_fr_q_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_q_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_fr_q_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_q_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_h_feed_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_h_feed_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_h_feed_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_h_feed_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_h_prod_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_h_prod_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_h_prod_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_h_prod_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_heat_coeff_heat_coeff_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_coeff_heat_coeff_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_heat_coeff_noheat_coef_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_coeff_noheat_coef_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_heat_rates_heat_rates_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_rates_heat_rates_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_heat_rates_noheat_rates_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_rates_noheat_rates_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_heater_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_heater_phase_l_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_heater_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_heater_phase_v_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_constant_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_inlet_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_linear_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_linear2_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_linear3_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_mid_point_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_icht_pr_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_outlet_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_hi_pre_high_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_hi_pre_high_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_hi_pre_std_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_hi_pre_std_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_indvar_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_indvar_duty_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_indvar_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_indvar_temp_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_indvar_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_indvar_vfrac_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_wide_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_ichtr_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_wide_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_bypass_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_bypass_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_bypass_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_bypass_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_design_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_design_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_design_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_design_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_option_azeotropic_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_azeotropic_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_option_chemical_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_chemical_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_option_crude_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_crude_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_option_modified_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_modified_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_init_option_standard_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_standard_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_int_profile_int_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_int_profile_int_profile_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_int_profile_noint_profil_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_int_profile_noint_profil_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_l_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_exponential_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_l_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_linear_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_l_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_square_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_l_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_standard_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_liq_rate_exact_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_liq_rate_exact_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mass_coeff_mass_coeff_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_coeff_mass_coeff_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mass_coeff_nomass_coef_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_coeff_nomass_coef_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mass_profile_mass_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_profile_mass_profile_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mass_profile_nomass_profi_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_profile_nomass_profi_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mass_rates_mass_rates_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_rates_mass_rates_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mass_rates_nomass_rates_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_rates_nomass_rates_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mole_profile_mole_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mole_profile_mole_profile_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_mole_profile_nomole_profi_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_mole_profile_nomole_profi_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_non_ideal_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_non_ideal_no_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_non_ideal_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_non_ideal_yes_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_coldia_diaca_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_coldia_diaca_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_coldia_speci_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_coldia_speci_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_cond_spc_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_cond_spc_temp_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_cond_spc_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_cond_spc_vfrac_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_dp_dpcol_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dp_dpcol_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_dp_dpstage_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dp_dpstage_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_dur_st1_connect_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st1_connect_prompt", resourceCulture);
            }
        }
        public static string block_ratefrac_opt_dur_st1_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st1_internal_prompt", resourceCulture);
            }
        }
    }
}
