namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_batchfrac_algorithm_standard_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_algorithm_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cnt_switch_off_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_cnt_switch_off_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cnt_switch_on_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_cnt_switch_on_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_dump_col_contents_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_dump_col_contents_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_dump_distillate_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_dump_distillate_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_type_2_phase_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_type_2_phase_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_type_3_phase_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_type_3_phase_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_partial_v_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_partial_vl_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_partial_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_subcooled_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_subcooled_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_total_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_partial_v_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_partial_v_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_partial_vl_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_partial_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_subcooled_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_subcooled_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_total_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_draw_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_draw_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_draw_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_draw_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_draw_switch_off_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_draw_switch_off_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_draw_switch_on_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_draw_switch_on_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_feed_conven_above_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_feed_conven_above_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_feed_conven_on_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_feed_conven_on_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_feed_switch_off_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_feed_switch_off_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_feed_switch_on_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_feed_switch_on_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_from_above_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_from_above_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_from_below_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_from_below_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_hmodel1_mass_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_hmodel1_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_hmodel1_mole_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_hmodel1_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_hmodel1_pseudo_mass_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_hmodel1_pseudo_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_htfl_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_htfl_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_htfl_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_htfl_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_htfl_spec_flow_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_htfl_spec_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_htfl_spec_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_htfl_spec_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_main_accum_liquid_only_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_main_accum_liquid_only_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_main_accum_vapor_liquid_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_main_accum_vapor_liquid_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_main_accum_vapor_only_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_main_accum_vapor_only_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_htr_switc_off_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_htr_switc_off_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_htr_switc_on_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_htr_switc_on_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_sslw_0_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_sslw_0_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_sslw_1_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_sslw_1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_sslw_2_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_sslw_2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_sslw_3_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_sslw_3_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_sslw_4_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_sslw_4_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_sslw_5_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_sslw_5_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_type_decanter_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_type_decanter_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_prs_type_segment_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_prs_type_segment_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_r_sswitch_off_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_r_sswitch_off_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_op_r_sswitch_on_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_op_r_sswitch_on_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opstep_type_standard_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opstep_type_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opstep_type_trflx_also_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opstep_type_trflx_also_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opstep_type_trflx_only_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opstep_type_trflx_only_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_ctrl_setfrac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_ctrl_setfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_ctrl_settemp_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_ctrl_settemp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_dp_dp_col_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_dp_dp_col_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_dp_dp_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_dp_dp_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_dp_p_bottom_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_dp_p_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_eff_meth_component_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_eff_meth_component_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_eff_meth_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_eff_meth_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_holdup_segment_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_holdup_segment_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_holdup_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_holdup_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_ocond_rdv_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_ocond_rdv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_ocond_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_ocond_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_odec_t_subcool_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_odec_t_subcool_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_odec_t_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_odec_t_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_odp_dp_col_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_odp_dp_col_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_odp_dp_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_odp_dp_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_odp_p_bottom_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_odp_p_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_oeff_met_component_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_oeff_met_component_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_oeff_met_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_oeff_met_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_oholdup_segment_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_oholdup_segment_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_oholdup_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_oholdup_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_ohtfl_calc_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_ohtfl_calc_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_ohtfl_user_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_ohtfl_user_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_subcool_subcool_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_subcool_subcool_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_opt_subcool_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_opt_subcool_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_p_sslw_0_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_p_sslw_0_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_p_sslw_1_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_p_sslw_1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_p_sslw_2_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_p_sslw_2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_p_sslw_3_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_p_sslw_3_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_p_sslw_4_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_p_sslw_4_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_p_sslw_5_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_p_sslw_5_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_prod_type_col_contents_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_prod_type_col_contents_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_prod_type_distillate_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_prod_type_distillate_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_prod_type_side_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_prod_type_side_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_prs_type_decanter_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_prs_type_decanter_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_prs_type_segment_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_prs_type_segment_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_pseudo_avgty_curr_opstep_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_pseudo_avgty_curr_opstep_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_pseudo_avgty_global_time_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_pseudo_avgty_global_time_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_pseudo_avgty_last_dump_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_pseudo_avgty_last_dump_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_report_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_report_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_report_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_report_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mass_accum_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mass_accum_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mass_afrac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mass_afrac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mass_frac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mass_reb_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mass_reb_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mole_accum_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mole_accum_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mole_afrac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mole_afrac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mole_frac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_mole_reb_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_mole_reb_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_stdvol_accum_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_stdvol_accum_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_stdvol_afrac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_stdvol_afrac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_stdvol_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_stdvol_reb_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_stdvol_reb_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_temperature_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_stoptype_time_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_stoptype_time_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_vartype_d_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_vartype_d_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_vartype_q_cond_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_vartype_q_cond_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_vartype_q_reb_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_vartype_q_reb_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_vartype_rr_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_vartype_rr_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_vartype_vn_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_vartype_vn_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_view_opres_profile_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_view_opres_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_view_opres_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_view_opres_top_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_view_pres_profile_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_view_pres_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_batchfrac_view_pres_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_batchfrac_view_pres_top_bottom_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_3_blade_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_3_blade_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_anchor1_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_anchor1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_anchor2_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_anchor2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_baffled1_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_baffled1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_baffled2_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_baffled2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_disc1_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_disc1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_disc2_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_disc2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_pitched_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_pitched_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_condit_ribbon_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_condit_ribbon_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_3_blade_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_3_blade_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_anchor_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_anchor_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_baffled_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_baffled_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_disc_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_disc_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_pitched_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_pitched_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_agit_type_ribbon_prompt {
            get {
                return ResourceManager.GetString("block_batchop_agit_type_ribbon_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_caprwet_no_prompt {
            get {
                return ResourceManager.GetString("block_batchop_caprwet_no_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_caprwet_yes_prompt {
            get {
                return ResourceManager.GetString("block_batchop_caprwet_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_cc_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_batchop_cc_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_cc_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_batchop_cc_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_ch_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_batchop_ch_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_ch_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_batchop_ch_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_charge_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_batchop_charge_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_charge_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_batchop_charge_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_charge_basis_volume_prompt {
            get {
                return ResourceManager.GetString("block_batchop_charge_basis_volume_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_batchop_class_char_size_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_batchop_class_char_velocity_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicolopt_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicolopt_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicolopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicolopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicolopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicolopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicoloptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicoloptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicoloptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicoloptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicoloptua_film_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicoloptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coicoloptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coicoloptua_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetoplm_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetoplm_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetoplm_heat_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetoplm_heat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetopstm_pressure_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetopstm_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetopstm_temperature_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetopstm_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetopt_steam_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetopt_steam_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetoptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetoptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetoptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetoptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetoptua_film_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetoptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_coihetoptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_batchop_coihetoptua_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_condenser_partial_prompt {
            get {
                return ResourceManager.GetString("block_batchop_condenser_partial_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_condenser_partial2_prompt {
            get {
                return ResourceManager.GetString("block_batchop_condenser_partial2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_condenser_total_prompt {
            get {
                return ResourceManager.GetString("block_batchop_condenser_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_config_column_prompt {
            get {
                return ResourceManager.GetString("block_batchop_config_column_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_config_pot_prompt {
            get {
                return ResourceManager.GetString("block_batchop_config_pot_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_corr_method_direct_prompt {
            get {
                return ResourceManager.GetString("block_batchop_corr_method_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_corr_method_newton_prompt {
            get {
                return ResourceManager.GetString("block_batchop_corr_method_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_batchop_deliq_model_nicolaou_prompt {
            get {
                return ResourceManager.GetString("block_batchop_deliq_model_nicolaou_prompt", resourceCulture);
            }
        }
    }
}
