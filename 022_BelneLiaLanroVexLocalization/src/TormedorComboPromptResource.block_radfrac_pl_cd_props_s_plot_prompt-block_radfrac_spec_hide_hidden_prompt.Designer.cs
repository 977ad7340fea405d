namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        public static string block_radfrac_pl_cd_props_s_plot_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_s_plot_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_x_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_x_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_x1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_x1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_x2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_x2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_y_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_y_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_s_option_combined_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_s_option_combined_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_s_option_linear_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_s_option_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_s_option_log_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pl_s_option_log_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_eckert_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_eckert_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_gpdc_85_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_gpdc_85_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_norton_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_norton_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_prahl_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_prahl_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_robbins_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_robbins_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_sle_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_sle_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_stichlm_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_stichlm_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_tsai_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_tsai_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_wallis_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_wallis_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_countercurre_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_countercurre_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_lplug_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_lplug_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_mixed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_mixed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_vplug_pavg_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_vplug_pavg_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_vplug_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_vplug_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_htrfcc_chilton_colb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_htrfcc_chilton_colb_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_htrfcc_generalized_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_htrfcc_generalized_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_htrfcc_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_htrfcc_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_corrf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_corrf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_corrf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_corrf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_discrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_discrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_film_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_film_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_filmrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_filmrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_nofilm_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_nofilm_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_ratebased_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_ratebased_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_ratebased_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_ratebased_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_corrf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_corrf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_corrf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_corrf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_discrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_discrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_film_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_film_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_filmrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_filmrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_nofilm_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_nofilm_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear4_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear4_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prescont_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prescont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prescont_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prescont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_flash_pv_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_flash_pv_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_flash_tp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_flash_tp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_tl_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_tl_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_tv_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_tv_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prop_deriv_analytical_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prop_deriv_analytical_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_prop_deriv_numerical_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_prop_deriv_numerical_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_eckert_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_eckert_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_gpdc_85_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_gpdc_85_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_norton_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_norton_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_prahl_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_prahl_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_robbins_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_robbins_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_sle_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_sle_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_stichlm_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_stichlm_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_tsai_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_tsai_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_wallis_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_wallis_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas0_l_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas0_l_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas0_l1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas0_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas0_l2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas0_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas0_v_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas0_v_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas0_w_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas0_w_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas1_r_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas1_r_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas1_rl_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas1_rl_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phas1_rv_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phas1_rv_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_r_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_r_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_rl_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_rl_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_rv_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_rv_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pseudo_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pseudo_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvcp_opqc_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvcp_opqc_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvcp_opqc_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvcp_opqc_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvcp_opvf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvcp_opvf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvcp_opvf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvcp_opvf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdl2_opdf2_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdl2_opdf2_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdl2_opdf2_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdl2_opdf2_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdl2_oprf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdl2_oprf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdl2_oprf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdl2_oprf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdrl_opdf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdrl_opdf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdrl_opdf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdrl_opdf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdrl_oprf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdrl_oprf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvdrl_oprf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvdrl_oprf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvtt_opdf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvtt_opdf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvtt_opdf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvtt_opdf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvtt_oprf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvtt_oprf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_pvtt_oprf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_pvtt_oprf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reb_heatopt_condensing_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reb_heatopt_condensing_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reb_heatopt_const_duty_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reb_heatopt_const_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reb_heatopt_const_temp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reb_heatopt_const_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reb_heatopt_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reb_heatopt_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reb_heatopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reb_heatopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reboiler_kettle_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reboiler_kettle_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reboiler_none_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reboiler_none_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_reboiler_thermosyphon_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_reboiler_thermosyphon_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_remain_opt_from_bottom_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_remain_opt_from_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_remain_opt_from_feed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_remain_opt_from_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_remain_opt_from_top_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_remain_opt_from_top_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_remain_opt_rel_feed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_remain_opt_rel_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_remain_opt_relative_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_remain_opt_relative_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_return_conv_above_stage_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_return_conv_above_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_return_conv_on_stage_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_return_conv_on_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_indep_var_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_indep_var_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_indep_var_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_constant2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_constant2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_constant3_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_constant3_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_pres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_pres_prof_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rh_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rh_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_stable_me_dogleg_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_stable_me_dogleg_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_stable_me_line_search_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_stable_me_line_search_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_x_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_x_trans_exponential_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_x_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_x_trans_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_x_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_x_trans_square_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_x_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_x_trans_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_y_trans_exponential_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_y_trans_exponential_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_y_trans_linear_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_y_trans_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_y_trans_square_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_y_trans_square_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_rs_y_trans_standard_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_rs_y_trans_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_s_dimless_nos_dimless_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_s_dimless_nos_dimless_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_s_dimless_s_dimless_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_s_dimless_s_dimless_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_salts_ignore_check_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_salts_ignore_check_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_salts_ignore_flash_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_salts_ignore_flash_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_salts_ignore_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_salts_ignore_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_salts_include_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_salts_include_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sc_option_reflux_and_distillate_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sc_option_reflux_and_distillate_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sc_option_reflux_only_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sc_option_reflux_only_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sdraw_opt_from_bottom_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sdraw_opt_from_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sdraw_opt_from_feed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sdraw_opt_from_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sdraw_opt_from_top_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sdraw_opt_from_top_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sdraw_opt_rel_feed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sdraw_opt_rel_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sdraw_opt_relative_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sdraw_opt_relative_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_solid_bal_overall_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_solid_bal_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_solid_bal_stage_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_solid_bal_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_source_above_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_source_above_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_source_below_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_source_below_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_source_same_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_source_same_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sp_dec_strm_feed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sp_dec_strm_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sp_dec_strm_product_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sp_dec_strm_product_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_sp_dec_strm_return_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_sp_dec_strm_return_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_spec_hide_hidden_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_spec_hide_hidden_prompt", resourceCulture);
            }
        }
    }
}
