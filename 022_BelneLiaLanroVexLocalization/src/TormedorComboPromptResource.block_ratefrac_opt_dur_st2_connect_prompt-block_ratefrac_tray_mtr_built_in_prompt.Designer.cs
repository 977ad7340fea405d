namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_ratefrac_opt_dur_st2_connect_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st2_connect_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dur_st2_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st2_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dut_str_connect_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dut_str_connect_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dut_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dut_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_eff_component_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_eff_component_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_eff_stage_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_eff_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_fr_vary_csflow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_fr_vary_csflow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_fr_vary_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_fr_vary_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_lspec_v_csflow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_lspec_v_csflow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_lspec_v_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_lspec_v_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_packht_htseg_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_packht_htseg_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_packht_totht_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_packht_totht_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_palhld_hldup_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_palhld_hldup_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_palhld_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_palhld_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pavhld_hldup_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pavhld_hldup_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pavhld_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pavhld_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pcoldia_diaca_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pcoldia_diaca_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pcoldia_speci_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pcoldia_speci_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_prat_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_prat_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_prat_str_prod_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_prat_str_prod_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pro_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pro_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pro_str_product_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pro_str_product_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_psu_str_connect_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_psu_str_connect_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_psu_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_psu_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range_list_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range2_increment_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range2_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range2_list_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range2_list_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range2_npoint_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range2_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range3_increment_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range3_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range3_list_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range3_list_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_range3_npoint_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_range3_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_rat_str_feed_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_rat_str_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_rat_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_rat_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_rat_str_prod_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_rat_str_prod_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_sp_str_internal_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_sp_str_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_sp_str_product_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_sp_str_product_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_subcool_subcool_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_subcool_subcool_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_subcool_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_subcool_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_traynum_ntrays_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_traynum_ntrays_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_traynum_ntrseg_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_traynum_ntrseg_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_trlhld_hldup_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_trlhld_hldup_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_trlhld_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_trlhld_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_trvhld_hldup_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_trvhld_hldup_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_trvhld_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_trvhld_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_vspec_v_csflow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_vspec_v_csflow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_vspec_v_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_vspec_v_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_order_bottom_up_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_order_bottom_up_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_order_top_down_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_order_top_down_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_liqdegmix_complete_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_liqdegmix_complete_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_liqdegmix_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_liqdegmix_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_liqdegmix_logarithmic_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_liqdegmix_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_s_n_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_s_n_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_s_y_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_s_y_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_vapdegmix_complete_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_vapdegmix_complete_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_vapdegmix_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_vapdegmix_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_p_vapdegmix_logarithmic_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_p_vapdegmix_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pack_htr_built_in_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pack_htr_built_in_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pack_htr_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pack_htr_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pack_iar_built_in_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pack_iar_built_in_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pack_iar_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pack_iar_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pack_mtr_built_in_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pack_mtr_built_in_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pack_mtr_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pack_mtr_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_cd_props_kvl_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_cd_props_kvl_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_cd_props_rel_vol_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_cd_props_rel_vol_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_cd_props_s_plot_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_cd_props_s_plot_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_cd_props_x_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_cd_props_x_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_cd_props_y_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_cd_props_y_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pl_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pl_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_plot_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_plot_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_plot_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_plot_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_plot_basis_stdvol_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_plot_basis_stdvol_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_plot_order_bottom_up_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_plot_order_bottom_up_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_plot_order_top_down_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_plot_order_top_down_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_prod_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_prod_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_prod_phase_tl_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_prod_phase_tl_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_prod_phase_tv_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_prod_phase_tv_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_prod_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_prod_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_prod_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_prod_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_profile_noprofile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_profile_noprofile_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_profile_profile_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_profile_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pseudo_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pseudo_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pseudo_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pseudo_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_pseudo_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_pseudo_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reac_film_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reac_film_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reac_film_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reac_film_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reac_rates_noreac_rates_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reac_rates_noreac_rates_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reac_rates_reac_rates_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reac_rates_reac_rates_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reb_type_kettle_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reb_type_kettle_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reb_type_none_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reb_type_none_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reboiler_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reboiler_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_reboiler_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_reboiler_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_indep_var_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_indep_var_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_indep_var_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_pres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_pres_prof_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_rh_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_rh_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_s_plot_optio_combined_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_s_plot_optio_combined_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_s_plot_optio_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_s_plot_optio_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_s_plot_optio_log_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_s_plot_optio_log_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_sc_option_reflux_distillate_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_sc_option_reflux_distillate_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_sc_option_reflux_only_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_sc_option_reflux_only_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_comp_eff_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_comp_eff_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_comp_eff_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_comp_eff_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_hetp_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_hetp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_hetp_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_hetp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_tray_eff_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_tray_eff_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_tray_eff_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_tray_eff_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_seg_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_seg_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_segment_opti_all_segments_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_segment_opti_all_segments_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_segment_opti_brief_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_segment_opti_brief_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_segment_opti_incl_segment_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_segment_opti_incl_segment_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_ba_pha_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_ba_pha_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_ba_pha_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_ba_pha_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_ba_pha_w_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_ba_pha_w_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_duty_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_duty_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_duty_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mass_frac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mass_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mass_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mass_recov_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mass_recov_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mole_flow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mole_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mole_frac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mole_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mole_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_mole_recov_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_mole_recov_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_prop_diff_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_prop_diff_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_prop_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_prop_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_prop_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_prop_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_stdvol_flow_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_stdvol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_stdvol_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_stdvol_ratio_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_stdvol_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_stdvol_recov_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_stdvol_recov_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_spec_type_temp_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_spec_type_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_splits_nosplits_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_splits_nosplits_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_splits_splits_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_splits_splits_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_stdvol_profi_nostdvol_pro_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_stdvol_profi_nostdvol_pro_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_stdvol_profi_stdvol_profi_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_stdvol_profi_stdvol_profi_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_t_spec_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_t_spec_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_t_spec_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_t_spec_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tldegmix_complete_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tldegmix_complete_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tldegmix_linear_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tldegmix_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tldegmix_logarithmic_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tldegmix_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_htr_built_in_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_htr_built_in_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_htr_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_htr_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_iar_built_in_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_iar_built_in_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_iar_user_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_iar_user_prompt", resourceCulture);
            }
        }
        
        public static string block_ratefrac_tray_mtr_built_in_prompt {
            get {
                return ResourceManager.GetString("block_ratefrac_tray_mtr_built_in_prompt", resourceCulture);
            }
        }
    }
}
