namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_mixer_level2cont_no_prompt {
            get {
                return ResourceManager.GetString("block_mixer_level2cont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_level2cont_yes_prompt {
            get {
                return ResourceManager.GetString("block_mixer_level2cont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_levelcont_no_prompt {
            get {
                return ResourceManager.GetString("block_mixer_levelcont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_levelcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_mixer_levelcont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_mtype_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_mixer_mtype_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_mtype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_mixer_mtype_instantaneous_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_mtype_vertical_prompt {
            get {
                return ResourceManager.GetString("block_mixer_mtype_vertical_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_prescont_no_prompt {
            get {
                return ResourceManager.GetString("block_mixer_prescont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_prescont_yes_prompt {
            get {
                return ResourceManager.GetString("block_mixer_prescont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_wetht_no_prompt {
            get {
                return ResourceManager.GetString("block_mixer_wetht_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_wetht_yes_prompt {
            get {
                return ResourceManager.GetString("block_mixer_wetht_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_algorithm_newton_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_algorithm_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_algorithm_standard_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_algorithm_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_algorithm_sum_rates_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_algorithm_sum_rates_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_base_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_base_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_base_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_base_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_indep_var_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_indep_var_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_indep_var_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_constant2_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_constant2_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_constant3_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_constant3_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_pres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_pres_prof_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ch_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ch_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_condense2_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_condense2_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_condense2_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_condense2_partial_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_condenser_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_condenser_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_condenser_partial_v_l_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_condenser_partial_v_l_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_condenser_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_condenser_partial_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_condenser_total_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_condenser_total_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_cs_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_cs_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_cs_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_cs_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_damping_medium_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_damping_medium_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_damping_mild_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_damping_mild_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_damping_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_damping_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_damping_severe_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_damping_severe_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmcondtyp_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmcondtyp_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmcondtyp_partial_v_l_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmcondtyp_partial_v_l_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmcondtyp_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmcondtyp_partial_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmcondtyp_total_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmcondtyp_total_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmcondtyp2_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmcondtyp2_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmcondtyp2_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmcondtyp2_partial_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmrebtyp_kettle_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmrebtyp_kettle_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dmrebtyp_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dmrebtyp_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dsmeth_nested_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dsmeth_nested_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_dsmeth_simult_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_dsmeth_simult_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_eff_murphree_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_eff_murphree_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_eff_vapor_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_eff_vapor_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_feed_conven_above_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_feed_conven_above_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_feed_conven_on_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_feed_conven_on_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_flow_r_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_flow_r_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_flow_r_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_flow_r_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_format_combined_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_format_combined_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_format_profile_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_format_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_format_stage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_format_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_has_bottoms_no_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_has_bottoms_no_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_has_bottoms_yes_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_has_bottoms_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_hmodel2_no_temp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_hmodel2_no_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_hmodel2_temp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_hmodel2_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_hmodel2_update_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_hmodel2_update_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_constant2_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_constant2_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_constant3_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_constant3_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_icht_pr_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_icht_pr_prof_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_hi_pre_high_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_hi_pre_high_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_hi_pre_std_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_hi_pre_std_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_indvar_duty_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_indvar_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_indvar_temp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_indvar_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_indvar_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_indvar_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ichtr_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ichtr_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ilmeth_broyden_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ilmeth_broyden_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ilmeth_combined_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ilmeth_combined_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ilmeth_schubert_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ilmeth_schubert_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_ilmeth_wegstein_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_ilmeth_wegstein_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_init_option_crude_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_init_option_crude_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_init_option_standard_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_init_option_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_jmeth_init_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_jmeth_init_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_jmeth_rmsol_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_jmeth_rmsol_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_key_select_comp_profile_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_key_select_comp_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_key_select_k_value_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_key_select_k_value_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_key_select_split_fracti_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_key_select_split_fracti_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_key_select_user_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_key_select_user_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_kmodel_k_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_kmodel_k_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_kmodel_x_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_kmodel_x_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_kmodel_y_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_kmodel_y_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_koch_corr_b960_1_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_koch_corr_b960_1_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_koch_corr_b960_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_koch_corr_b960_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_nutter_corr_aspen90_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_nutter_corr_aspen90_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_nutter_corr_aspen96_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_nutter_corr_aspen96_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_cond_spc_rdv_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_cond_spc_rdv_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_cond_spc_temp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_cond_spc_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_dp_dpcol_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_dp_dpcol_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_dp_dpstage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_dp_dpstage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_eff_meth_component_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_eff_meth_component_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_eff_meth_stage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_eff_meth_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_fr_adj_duty_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_fr_adj_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_fr_adj_ic_flow_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_fr_adj_ic_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_lspec_ic_stream_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_lspec_ic_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_lspec_stage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_lspec_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_pr_hetp_height_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_pr_hetp_height_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_pr_hetp_hetp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_pr_hetp_hetp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_ps_dpmax_height_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_ps_dpmax_height_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_ps_dpmax_section_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_ps_dpmax_section_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_ps_fld_csapp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_ps_fld_csapp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_ps_fld_csdes_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_ps_fld_csdes_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_ps_hetp_height_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_ps_hetp_height_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_ps_hetp_hetp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_ps_hetp_hetp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_pseudo_ic_stream_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_pseudo_ic_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_pseudo_internal_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_pseudo_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range_list_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range2_increment_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range2_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range2_list_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range2_list_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range2_npoint_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range2_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range3_increment_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range3_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range3_list_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range3_list_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_range3_npoint_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_range3_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_prp1_internal_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_prp1_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_prp1_product_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_prp1_product_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_prp2_internal_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_prp2_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_prp2_product_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_prp2_product_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_q1_ic_stream_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_q1_ic_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_q1_stage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_q1_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_q2_ic_stream_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_q2_ic_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_q2_stage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_q2_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_rat_feed_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_rat_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_rat_internal_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_rat_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_rat_product_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_rat_product_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_spc_str_product_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_spc_str_product_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_subcool_subcool_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_subcool_subcool_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_subcool_temp_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_subcool_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_tr_ncap_ncaps_nrows_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_tr_ncap_ncaps_nrows_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_tr_ncap_ncaps_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_tr_ncap_ncaps_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_tr_ncap_none_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_tr_ncap_none_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_tr_ncap_nrows_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_tr_ncap_nrows_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_tr_nvalv_density_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_tr_nvalv_density_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_tr_nvalv_number_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_tr_nvalv_number_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_vspec_ic_stream_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_vspec_ic_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_opt_vspec_stage_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_opt_vspec_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_order_bottom_up_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_order_bottom_up_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_order_top_down_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_order_top_down_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_p_fix_bottom_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_p_fix_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_p_fix_top_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_p_fix_top_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pl_cd_props_kvl_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pl_cd_props_kvl_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pl_cd_props_rel_vol_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pl_cd_props_rel_vol_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pl_cd_props_x_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pl_cd_props_x_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pl_cd_props_y_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pl_cd_props_y_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pn_solu_wate_0_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pn_solu_wate_0_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pn_solu_wate_1_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pn_solu_wate_1_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pn_solu_wate_2_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pn_solu_wate_2_prompt", resourceCulture);
            }
        }
        
        public static string block_multifrac_pn_solu_wate_3_prompt {
            get {
                return ResourceManager.GetString("block_multifrac_pn_solu_wate_3_prompt", resourceCulture);
            }
        }
    }
}
