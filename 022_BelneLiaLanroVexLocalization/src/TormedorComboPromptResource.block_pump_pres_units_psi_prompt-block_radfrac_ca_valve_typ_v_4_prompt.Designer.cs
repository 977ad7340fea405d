namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorComboPromptResource {
        
        public static string block_pump_pres_units_psi_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_psi_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_psia_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_psia_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_psig_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_psig_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_torr_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_torr_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pump_type_pump_prompt {
            get {
                return ResourceManager.GetString("block_pump_pump_type_pump_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pump_type_turbine_prompt {
            get {
                return ResourceManager.GetString("block_pump_pump_type_turbine_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pw_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_pw_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_pw_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_pw_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_speed_units_metric_prompt {
            get {
                return ResourceManager.GetString("block_pump_speed_units_metric_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_speed_units_us_prompt {
            get {
                return ResourceManager.GetString("block_pump_speed_units_us_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_spline_fit_harwell_prompt {
            get {
                return ResourceManager.GetString("block_pump_spline_fit_harwell_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_spline_fit_hermite_prompt {
            get {
                return ResourceManager.GetString("block_pump_spline_fit_hermite_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_spline_fit_linear_prompt {
            get {
                return ResourceManager.GetString("block_pump_spline_fit_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_delp_prompt {
            get {
                return ResourceManager.GetString("block_pump_user_curves_delp_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_head_coef_prompt {
            get {
                return ResourceManager.GetString("block_pump_user_curves_head_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_user_curves_head_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_power_prompt {
            get {
                return ResourceManager.GetString("block_pump_user_curves_power_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_pratio_prompt {
            get {
                return ResourceManager.GetString("block_pump_user_curves_pratio_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_pres_prompt {
            get {
                return ResourceManager.GetString("block_pump_user_curves_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_error_prompt {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_error_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_information_prompt {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_information_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_none_prompt {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_none_prompt", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_warning_prompt {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_warning_prompt", resourceCulture);
            }
        }
        
        public static string block_qtvec_opt_spec_deltspec_prompt {
            get {
                return ResourceManager.GetString("block_qtvec_opt_spec_deltspec_prompt", resourceCulture);
            }
        }
        
        public static string block_qtvec_opt_spec_tempspec_prompt {
            get {
                return ResourceManager.GetString("block_qtvec_opt_spec_tempspec_prompt", resourceCulture);
            }
        }
        
        public static string block_qtvec_side_cold_prompt {
            get {
                return ResourceManager.GetString("block_qtvec_side_cold_prompt", resourceCulture);
            }
        }
        
        public static string block_qtvec_side_hot_prompt {
            get {
                return ResourceManager.GetString("block_qtvec_side_hot_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_absorber_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_absorber_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_absorber_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_absorber_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_newton_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_nonideal_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_nonideal_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_standard_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_sum_rates_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_sum_rates_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_bottcont_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_bottcont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_bottcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_bottcont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_bulkrxn_bulkrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_bulkrxn_bulkrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_bulkrxn_nobulkrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_bulkrxn_nobulkrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_caps_opt_capdensi_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_caps_opt_capdensi_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_caps_opt_capsnumb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_caps_opt_capsnumb_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_arrng_conventional_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_arrng_conventional_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_arrng_lattice_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_arrng_lattice_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge1_radius_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge1_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge1_sharp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge1_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge2_radius_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge2_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge2_sharp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge2_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge3_radius_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge3_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge3_sharp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge3_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dcbase_center_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dcbase_center_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dcbase_maxload_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dcbase_maxload_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dcbase_side_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dcbase_side_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_3_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_3_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_other_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_other_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_eckert_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_eckert_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_gpdc_85_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_gpdc_85_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_robbins_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_robbins_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_sle_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_sle_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_stichlm_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_stichlm_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dpmeth_wallis_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dpmeth_wallis_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_fair_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_fair_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_fair72_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_glitsch_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_glitsch_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_kister_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_kister_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_sdo72_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_fair72_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_glitsch6_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_glitsch6_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_kister_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_kister_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_sdo72_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_mt2_b960_1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_mt2_b960_1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_mt2_b960_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_mt2_b960_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_countercurre_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_countercurre_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_lplug_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_lplug_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_mixed_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_mixed_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_vplug_pavg_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_vplug_pavg_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_vplug_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_vplug_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_has_dc_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_has_dc_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_has_dc_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_has_dc_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_hole_opt_holedensi_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_hole_opt_holedensi_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_hole_opt_holenumb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_hole_opt_holenumb_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_billet_93_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_billet_93_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_brf_92_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_brf_92_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_percent_data_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_percent_data_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_stichlmair89_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_stichlmair89_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_htrfc_cor_chilton_colb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_htrfc_cor_chilton_colb_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_htrfc_cor_generalized_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_htrfc_cor_generalized_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_htrfc_cor_user_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_htrfc_cor_user_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_internal_packing_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_internal_packing_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_internal_tray_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_internal_tray_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_lflow_opt_liq_from_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_lflow_opt_liq_from_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_lflow_opt_liq_to_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_lflow_opt_liq_to_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_liq_corf_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_corf_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_liq_corf_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_corf_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_liq_film_discrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_discrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_liq_film_film_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_film_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_liq_film_filmrxn_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_filmrxn_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_liq_film_nofilm_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_nofilm_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_open_type_fixed_valve_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_open_type_fixed_valve_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_open_type_floating_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_open_type_floating_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_open_type_sieve_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_open_type_sieve_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_opt_fld_capfac_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_fld_capfac_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_opt_fld_flood_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_fld_flood_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_opt_weir_straight_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_weir_straight_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_opt_weir_sweptback_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_weir_sweptback_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_p_fix_bottom_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_fix_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_p_fix_noupdate_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_fix_noupdate_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_p_fix_top_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_fix_top_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_p_update_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_update_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_p_update_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_update_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_rate_base_no_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rate_base_no_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_rate_base_yes_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rate_base_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_rep_pd_headloss_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rep_pd_headloss_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_rep_pd_presdrop_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rep_pd_presdrop_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_sizing_inter_sizing_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sizing_inter_sizing_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_sizing_rating_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sizing_rating_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_sw_type_fri_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_type_fri_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_sw_type_kg_tower_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_type_kg_tower_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_sw_type_sulcol_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_type_sulcol_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ts_basis_eq_area_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ts_basis_eq_area_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ts_basis_eq_flow_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ts_basis_eq_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_aluminum_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_copper_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_copper_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_cs_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_cs_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_hastelloy_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_lead_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_lead_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_monel_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_monel_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_ni_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_ni_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_ss_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_ss_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_mat_ti_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_ti_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_opt_valvedensi_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_opt_valvedensi_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_opt_valvenumb_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_opt_valvenumb_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_tck_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_tck_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_tck_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_tck_16_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_16_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_tck_18_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_18_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_tck_20_gauge_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_20_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_a_14_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_a_14_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_a_16_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_a_16_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_a_18_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_a_18_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_ao_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_ao_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_bdh_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_bdh_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_bdp_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_bdp_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_k_8_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_k_8_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_s_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_s_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_t_14_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_t_14_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_t_16_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_t_16_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_t_18_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_t_18_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_to_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_to_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_v_1_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_v_1_prompt", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_valve_typ_v_4_prompt {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_v_4_prompt", resourceCulture);
            }
        }
    }
}
