namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_dryer_init_method_bat_charge_prompt {
            get {
                return ResourceManager.GetString("block_dryer_init_method_bat_charge_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_init_method_bat_feed_prompt {
            get {
                return ResourceManager.GetString("block_dryer_init_method_bat_feed_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_init_method_empty_prompt {
            get {
                return ResourceManager.GetString("block_dryer_init_method_empty_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_jetzo_model_deadtime_prompt {
            get {
                return ResourceManager.GetString("block_dryer_jetzo_model_deadtime_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_jetzo_model_tdata_prompt {
            get {
                return ResourceManager.GetString("block_dryer_jetzo_model_tdata_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_shnumber_prompt {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_shnumber_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_spbetag_prompt {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_spbetag_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_spbetaga_prompt {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_spbetaga_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_spntu_prompt {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_spntu_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_moist_basis_dry_prompt {
            get {
                return ResourceManager.GetString("block_dryer_moist_basis_dry_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_moist_basis_wet_prompt {
            get {
                return ResourceManager.GetString("block_dryer_moist_basis_wet_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_superh_prompt {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_superh_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_outlt_equil_0_prompt {
            get {
                return ResourceManager.GetString("block_dryer_outlt_equil_0_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_outlt_equil_1_prompt {
            get {
                return ResourceManager.GetString("block_dryer_outlt_equil_1_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_part_model_porous_prompt {
            get {
                return ResourceManager.GetString("block_dryer_part_model_porous_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_part_model_solid_prompt {
            get {
                return ResourceManager.GetString("block_dryer_part_model_solid_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_pres_opt_air_pres_prompt {
            get {
                return ResourceManager.GetString("block_dryer_pres_opt_air_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_pres_opt_spec_pres_prompt {
            get {
                return ResourceManager.GetString("block_dryer_pres_opt_spec_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_sentrn_opt_no_prompt {
            get {
                return ResourceManager.GetString("block_dryer_sentrn_opt_no_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_sentrn_opt_yes_prompt {
            get {
                return ResourceManager.GetString("block_dryer_sentrn_opt_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_shrinkage_no_prompt {
            get {
                return ResourceManager.GetString("block_dryer_shrinkage_no_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_shrinkage_yes_prompt {
            get {
                return ResourceManager.GetString("block_dryer_shrinkage_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_solids_flow_mixed_prompt {
            get {
                return ResourceManager.GetString("block_dryer_solids_flow_mixed_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_solids_flow_plug_flow_prompt {
            get {
                return ResourceManager.GetString("block_dryer_solids_flow_plug_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_ash_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_ash_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_ast_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_ast_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_asv_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_asv_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_la_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_la_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_lsh_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_lsh_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_lst_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_lst_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_lsv_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_lsv_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_sh_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_sh_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_st_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_st_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_stsh_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_stsh_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_stsv_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_stsv_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_svsh_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_svsh_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_va_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_va_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vl_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vsh_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vsh_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vst_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vst_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vsv_prompt {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vsv_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_useindheat_no_prompt {
            get {
                return ResourceManager.GetString("block_dryer_useindheat_no_prompt", resourceCulture);
            }
        }
        
        public static string block_dryer_useindheat_yes_prompt {
            get {
                return ResourceManager.GetString("block_dryer_useindheat_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_ntrr_nstage_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_ntrr_nstage_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_ntrr_rr_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_ntrr_rr_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_rdv_liquid_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_rdv_liquid_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_rdv_vapliq_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_rdv_vapliq_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_rdv_vapor_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_rdv_vapor_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_szno_number_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_szno_number_prompt", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_szno_size_prompt {
            get {
                return ResourceManager.GetString("block_dstwu_opt_szno_size_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_esp_class_char_size_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_esp_class_char_velocity_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_esp_mode_design_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_esp_mode_simulation_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_model_crawford_prompt {
            get {
                return ResourceManager.GetString("block_esp_model_crawford_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_model_deutsch_prompt {
            get {
                return ResourceManager.GetString("block_esp_model_deutsch_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_model_svarovsky_prompt {
            get {
                return ResourceManager.GetString("block_esp_model_svarovsky_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_esp_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_esp_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_esp_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_pdrop_opt_constant_prompt {
            get {
                return ResourceManager.GetString("block_esp_pdrop_opt_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_pdrop_opt_from_rhov2_prompt {
            get {
                return ResourceManager.GetString("block_esp_pdrop_opt_from_rhov2_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_pdrop_opt_vel_function_prompt {
            get {
                return ResourceManager.GetString("block_esp_pdrop_opt_vel_function_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_llsl_prompt {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_llsl_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_lpsl_prompt {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_lpsl_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_spll_prompt {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_spll_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_splp_prompt {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_splp_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_spsl_prompt {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_spsl_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_type_plate_prompt {
            get {
                return ResourceManager.GetString("block_esp_type_plate_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_type_solids_sep_prompt {
            get {
                return ResourceManager.GetString("block_esp_type_solids_sep_prompt", resourceCulture);
            }
        }
        
        public static string block_esp_type_tubular_prompt {
            get {
                return ResourceManager.GetString("block_esp_type_tubular_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_format_combined_prompt {
            get {
                return ResourceManager.GetString("block_extract_format_combined_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_format_profile_prompt {
            get {
                return ResourceManager.GetString("block_extract_format_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_format_stage_prompt {
            get {
                return ResourceManager.GetString("block_extract_format_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_ilmeth_broyden_prompt {
            get {
                return ResourceManager.GetString("block_extract_ilmeth_broyden_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_ilmeth_combined_prompt {
            get {
                return ResourceManager.GetString("block_extract_ilmeth_combined_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_ilmeth_wegstein_prompt {
            get {
                return ResourceManager.GetString("block_extract_ilmeth_wegstein_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_llratio_rep_no_prompt {
            get {
                return ResourceManager.GetString("block_extract_llratio_rep_no_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_llratio_rep_yes_prompt {
            get {
                return ResourceManager.GetString("block_extract_llratio_rep_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_olmeth_broyden_prompt {
            get {
                return ResourceManager.GetString("block_extract_olmeth_broyden_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_olmeth_wegstein_prompt {
            get {
                return ResourceManager.GetString("block_extract_olmeth_wegstein_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_eff_meth_component_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_eff_meth_component_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_eff_meth_stage_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_eff_meth_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_kll_coefficient_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_kll_coefficient_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_kll_propmeth_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_kll_propmeth_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_kll_subroutine_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_kll_subroutine_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_plot_no_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_plot_no_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_plot_yes_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_plot_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_thermal_adiabatic_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_thermal_adiabatic_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_thermal_duty_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_thermal_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_opt_thermal_temp_prompt {
            get {
                return ResourceManager.GetString("block_extract_opt_thermal_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_order_bottom_up_prompt {
            get {
                return ResourceManager.GetString("block_extract_order_bottom_up_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_order_top_down_prompt {
            get {
                return ResourceManager.GetString("block_extract_order_top_down_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_pl_cd_props_kll_prompt {
            get {
                return ResourceManager.GetString("block_extract_pl_cd_props_kll_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_pl_cd_props_x1_prompt {
            get {
                return ResourceManager.GetString("block_extract_pl_cd_props_x1_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_pl_cd_props_x2_prompt {
            get {
                return ResourceManager.GetString("block_extract_pl_cd_props_x2_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_prod_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_extract_prod_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_prod_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_extract_prod_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_pseudo_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_extract_pseudo_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_pseudo_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_extract_pseudo_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_tr_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_extract_tr_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_tr_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_extract_tr_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_tray_option_all_trays_prompt {
            get {
                return ResourceManager.GetString("block_extract_tray_option_all_trays_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_tray_option_brief_prompt {
            get {
                return ResourceManager.GetString("block_extract_tray_option_brief_prompt", resourceCulture);
            }
        }
        
        public static string block_extract_tray_option_incl_trays_prompt {
            get {
                return ResourceManager.GetString("block_extract_tray_option_incl_trays_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_acratio_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_acratio_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_baghous_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_baghous_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_pdrop_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_pdrop_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_vgas_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_vgas_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_calculate_pressure_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_calculate_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_calculate_time_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_calculate_time_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_class_char_size_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_class_char_velocity_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_dpmed_opt_filter_pdrop_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_dpmed_opt_filter_pdrop_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_dpmed_opt_medium_res_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_dpmed_opt_medium_res_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_90_at_500nm_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_90_at_500nm_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_95_at_500nm_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_95_at_500nm_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_curve_params_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_curve_params_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_ideal_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_ideal_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_piecewise_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_piecewise_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_field_high_conc_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_field_high_conc_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_field_low_conc_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_field_low_conc_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_field_med_conc_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_field_med_conc_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_bags_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_bags_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_multi_bag_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_multi_bag_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_pockets_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_pockets_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_single_bag_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_single_bag_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_sys_direct_pulse_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_sys_direct_pulse_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_sys_jet_venturi_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_sys_jet_venturi_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_sys_shaker_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_filter_sys_shaker_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_gas_upflow_no_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_gas_upflow_no_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_gas_upflow_yes_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_gas_upflow_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_hygroscopic_no_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_hygroscopic_no_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_hygroscopic_yes_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_hygroscopic_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_fitting_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_fitting_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_lin_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_log_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_method_fab_filter_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_method_fab_filter_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_method_solids_sep_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_method_solids_sep_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_mode_design_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_mode_simulation_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_pdrop_opt_constant_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_pdrop_opt_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_pdrop_opt_from_res_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_pdrop_opt_from_res_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_pdrop_opt_vel_function_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_pdrop_opt_vel_function_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_lpsl_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_lpsl_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_spll_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_spll_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_splp_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_splp_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_spsl_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_spsl_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_res_opt_cake_res_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_res_opt_cake_res_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_res_opt_dust_res_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_res_opt_dust_res_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_ambient_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_ambient_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_inlet_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_pdrop_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_pdrop_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_user_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_user_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_vel_opt_from_area_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_vel_opt_from_area_prompt", resourceCulture);
            }
        }
        
        public static string block_fabfl_vel_opt_from_baghous_prompt {
            get {
                return ResourceManager.GetString("block_fabfl_vel_opt_from_baghous_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_angdep_opt_filt_angle_prompt {
            get {
                return ResourceManager.GetString("block_filter_angdep_opt_filt_angle_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_angdep_opt_imm_depth_prompt {
            get {
                return ResourceManager.GetString("block_filter_angdep_opt_imm_depth_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_caprwet_opt_cap_pres1_prompt {
            get {
                return ResourceManager.GetString("block_filter_caprwet_opt_cap_pres1_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_caprwet_opt_wet_angle1_prompt {
            get {
                return ResourceManager.GetString("block_filter_caprwet_opt_wet_angle1_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_filter_class_char_size_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_filter_class_char_velocity_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_comp_model_comp_a_prompt {
            get {
                return ResourceManager.GetString("block_filter_comp_model_comp_a_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_comp_model_comp_b_prompt {
            get {
                return ResourceManager.GetString("block_filter_comp_model_comp_b_prompt", resourceCulture);
            }
        }
        
        public static string block_filter_comp_model_incomp_prompt {
            get {
                return ResourceManager.GetString("block_filter_comp_model_incomp_prompt", resourceCulture);
            }
        }
    }
}
