namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {

        public static string block_granulator_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_normal_prompt", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_granulator_ov_meshopt_local_prompt", resourceCulture);
            }
        }

        public static string block_granulator_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_granulator_ov_meshopt_predef_prompt", resourceCulture);
            }
        }

        public static string block_granulator_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_granulator_s_meshopt_local_prompt", resourceCulture);
            }
        }

        public static string block_granulator_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_granulator_s_meshopt_predef_prompt", resourceCulture);
            }
        }

        public static string block_granulator_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_granulator_s_opt_distfun_prompt", resourceCulture);
            }
        }

        public static string block_granulator_s_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_granulator_s_opt_tabular_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_mggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_mggs_prompt", resourceCulture);
            }
        }

        public static string block_heater_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_heater_eqphcp_no_prompt", resourceCulture);
            }
        }

        public static string block_heater_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_heater_eqphcp_yes_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_condensing_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_condensing_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_const_duty_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_const_duty_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_const_proces_temp_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_const_proces_temp_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_const_temp_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_const_temp_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_dynlmtd_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_dynlmtd_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_evaporating_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_evaporating_prompt", resourceCulture);
            }
        }

        public static string block_heater_heatopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_heater_heatopt_lmtd_prompt", resourceCulture);
            }
        }

        public static string block_heater_htrtype_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_heater_htrtype_dynamic_prompt", resourceCulture);
            }
        }

        public static string block_heater_htrtype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_heater_htrtype_instantaneous_prompt", resourceCulture);
            }
        }

        public static string block_heater_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_heater_indep_var_duty_prompt", resourceCulture);
            }
        }

        public static string block_heater_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_heater_indep_var_temp_prompt", resourceCulture);
            }
        }

        public static string block_heater_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_heater_indep_var_vfrac_prompt", resourceCulture);
            }
        }

        public static string block_heater_lmtdflowdir_cocurrent_prompt {
            get {
                return ResourceManager.GetString("block_heater_lmtdflowdir_cocurrent_prompt", resourceCulture);
            }
        }

        public static string block_heater_lmtdflowdir_countercurrent_prompt {
            get {
                return ResourceManager.GetString("block_heater_lmtdflowdir_countercurrent_prompt", resourceCulture);
            }
        }

        public static string block_heater_lmtdflowdir_mixed_prompt {
            get {
                return ResourceManager.GetString("block_heater_lmtdflowdir_mixed_prompt", resourceCulture);
            }
        }

        public static string block_heater_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_heater_opt_range_increment_prompt", resourceCulture);
            }
        }

        public static string block_heater_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_heater_opt_range_list_prompt", resourceCulture);
            }
        }

        public static string block_heater_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_heater_opt_range_npoint_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_constant_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_constant2_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_constant2_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_constant3_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_constant3_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_inlet_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_inlet_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_linear_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_linear2_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_linear3_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_mid_point_prompt", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_outlet_prompt {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_outlet_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_ddpparm_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_ddpparm_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_degsubdpparm_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_degsubdpparm_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_degsupdpparm_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_degsupdpparm_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dpparmq_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dpparmq_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtd_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtd_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtdpparm_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtdpparm_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtq_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtq_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtv_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtv_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pd_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pd_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pdegsub_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pdegsub_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pdegsup_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pdegsup_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pdt_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pdt_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pq_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pq_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pv_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pv_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_td_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_td_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tdpparm_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tdpparm_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tp_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tp_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tq_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tq_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tv_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tv_prompt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_vdpparm_prompt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_vdpparm_prompt", resourceCulture);
            }
        }

        public static string block_heatx_algorithm_broyden_prompt {
            get {
                return ResourceManager.GetString("block_heatx_algorithm_broyden_prompt", resourceCulture);
            }
        }

        public static string block_heatx_algorithm_newton_prompt {
            get {
                return ResourceManager.GetString("block_heatx_algorithm_newton_prompt", resourceCulture);
            }
        }

        public static string block_heatx_allow_tcross_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_allow_tcross_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_allow_tcross_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_allow_tcross_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_baffle_type_rod_prompt {
            get {
                return ResourceManager.GetString("block_heatx_baffle_type_rod_prompt", resourceCulture);
            }
        }

        public static string block_heatx_baffle_type_segmental_prompt {
            get {
                return ResourceManager.GetString("block_heatx_baffle_type_segmental_prompt", resourceCulture);
            }
        }

        public static string block_heatx_bypass_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_bypass_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_bypass_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_bypass_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cc_dis_type_eq_dist_2ph_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cc_dis_type_eq_dist_2ph_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cc_dis_type_eq_dist_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cc_dis_type_eq_dist_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cc_dis_type_specified_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cc_dis_type_specified_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cctype_isobaric_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cctype_isobaric_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cctype_multi_isobar_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cctype_multi_isobar_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cdp_option_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cdp_option_constant_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cdp_option_flow_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cdp_option_flow_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cdp_option_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cdp_option_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cgenerate_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cgenerate_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cgenerate_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cgenerate_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_constant_prompt", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_phase_prompt {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_phase_prompt", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_power_law_prompt {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_power_law_prompt", resourceCulture);
            }
        }

        public static string block_heatx_circ_type_find_flow_prompt {
            get {
                return ResourceManager.GetString("block_heatx_circ_type_find_flow_prompt", resourceCulture);
            }
        }

        public static string block_heatx_circ_type_fixed_flow_prompt {
            get {
                return ResourceManager.GetString("block_heatx_circ_type_fixed_flow_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l1_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l1l2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l1l2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_lw_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_lw_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_v_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_vl_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_vl_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_vl1_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_vl1_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_w_prompt", resourceCulture);
            }
        }

        public static string block_heatx_conv_method_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_conv_method_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_conv_method_size_prompt {
            get {
                return ResourceManager.GetString("block_heatx_conv_method_size_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_constant_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_constant2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_constant2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_constant3_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_constant3_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_inlet_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_linear_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_linear2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_linear3_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_mid_point_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cpres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cpres_prof_outlet_prompt", resourceCulture);
            }
        }

        public static string block_heatx_crflow_type_co_crossflow_prompt {
            get {
                return ResourceManager.GetString("block_heatx_crflow_type_co_crossflow_prompt", resourceCulture);
            }
        }

        public static string block_heatx_crflow_type_counter_cros_prompt {
            get {
                return ResourceManager.GetString("block_heatx_crflow_type_counter_cros_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csave_curve_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csave_curve_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csave_curve_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csave_curve_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cshell_tube_shell_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cshell_tube_shell_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cshell_tube_tube_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cshell_tube_tube_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cside_shell_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cside_shell_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cside_tube_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cside_tube_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolids_in_liquid_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolids_in_liquid_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolids_in_vapor_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolids_in_vapor_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolu_water_0_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolu_water_0_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolu_water_1_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolu_water_1_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolu_water_2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolu_water_2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolu_water_3_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolu_water_3_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolu_water_4_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolu_water_4_prompt", resourceCulture);
            }
        }

        public static string block_heatx_csolu_water_5_prompt {
            get {
                return ResourceManager.GetString("block_heatx_csolu_water_5_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cupdate_always_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cupdate_always_prompt", resourceCulture);
            }
        }

        public static string block_heatx_cupdate_as_needed_prompt {
            get {
                return ResourceManager.GetString("block_heatx_cupdate_as_needed_prompt", resourceCulture);
            }
        }

        public static string block_heatx_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_eqphcp_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_eqphcp_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_exch_type_exchanger_prompt {
            get {
                return ResourceManager.GetString("block_heatx_exch_type_exchanger_prompt", resourceCulture);
            }
        }

        public static string block_heatx_exch_type_kettle_prompt {
            get {
                return ResourceManager.GetString("block_heatx_exch_type_kettle_prompt", resourceCulture);
            }
        }

        public static string block_heatx_exch_type_thermosiphon_prompt {
            get {
                return ResourceManager.GetString("block_heatx_exch_type_thermosiphon_prompt", resourceCulture);
            }
        }

        public static string block_heatx_f_option_calculated_prompt {
            get {
                return ResourceManager.GetString("block_heatx_f_option_calculated_prompt", resourceCulture);
            }
        }

        public static string block_heatx_f_option_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_f_option_constant_prompt", resourceCulture);
            }
        }

        public static string block_heatx_f_option_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_f_option_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_f_option_user_subr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_f_option_user_subr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_fc_use_avtd_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_fc_use_avtd_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_fc_use_avtd_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_fc_use_avtd_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_foul_option_adj_cold_onl_prompt {
            get {
                return ResourceManager.GetString("block_heatx_foul_option_adj_cold_onl_prompt", resourceCulture);
            }
        }

        public static string block_heatx_foul_option_adj_hot_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_foul_option_adj_hot_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_foul_option_adj_hot_only_prompt {
            get {
                return ResourceManager.GetString("block_heatx_foul_option_adj_hot_only_prompt", resourceCulture);
            }
        }

        public static string block_heatx_foul_option_program_prompt {
            get {
                return ResourceManager.GetString("block_heatx_foul_option_program_prompt", resourceCulture);
            }
        }

        public static string block_heatx_geometry_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_geometry_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_geometry_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_geometry_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hc_dis_type_eq_dist_2ph_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hc_dis_type_eq_dist_2ph_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hc_dis_type_eq_dist_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hc_dis_type_eq_dist_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hc_dis_type_specified_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hc_dis_type_specified_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hctype_isobaric_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hctype_isobaric_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hctype_multi_isobar_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hctype_multi_isobar_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hdp_option_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hdp_option_constant_prompt", resourceCulture);
            }
        }
    }
}
