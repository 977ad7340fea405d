namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_hxflux_lmtd_method_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_lmtd_method_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldin_eo_variable_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_coldin_eo_variable_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldin_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_coldin_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldin_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_coldin_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldout_eo_variable_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_coldout_eo_variable_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldout_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_coldout_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldout_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_coldout_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_flue_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_flue_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_flue_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_flue_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotin_eo_variable_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_hotin_eo_variable_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotin_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_hotin_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotin_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_hotin_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotout_eo_variable_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_hotout_eo_variable_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotout_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_hotout_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotout_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_hotout_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_in_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_in_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_in_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_in_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_out_stream_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_out_stream_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_out_temperature_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_opt_out_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_orientation_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_orientation_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_hxflux_orientation_vertical_prompt {
            get {
                return ResourceManager.GetString("block_hxflux_orientation_vertical_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_calc_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_calc_mode_design_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_calc_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_calc_mode_simulation_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_class_char_size_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_class_char_velocity_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_config_inlet_rectangular_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_config_inlet_rectangular_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_config_inlet_round_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_config_inlet_round_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_abbott_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_fsplt_mode_abbott_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_doheim_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_fsplt_mode_doheim_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_moder_dahl_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_fsplt_mode_moder_dahl_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_plitt_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_fsplt_mode_plitt_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_tarjan_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_fsplt_mode_tarjan_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_yoshioka_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_fsplt_mode_yoshioka_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_fitting_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_interpolate_fitting_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_interpolate_lin_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_interpolate_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_interpolate_log_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_kd_opt_vkd0_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_kd_opt_vkd0_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_kd_opt_vkd1_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_kd_opt_vkd1_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_kq_opt_vkq0_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_kq_opt_vkq0_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_kq_opt_vkq1_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_kq_opt_vkq1_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_method_bradley_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_method_bradley_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_method_mod_braun_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_method_mod_braun_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_method_nageswararao_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_method_nageswararao_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_method_plitt_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_method_plitt_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_method_user_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_method_user_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_model_hydrocyclone_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_model_hydrocyclone_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_model_solids_sep_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_model_solids_sep_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_pdrop_mode_mod_braun_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_pdrop_mode_mod_braun_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_pdrop_mode_plitt_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_pdrop_mode_plitt_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_llsl_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_phasep_opt_llsl_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_lpsl_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_phasep_opt_lpsl_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_spll_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_phasep_opt_spll_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_splp_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_phasep_opt_splp_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_spsl_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_phasep_opt_spsl_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_type_bradley_rc_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_type_bradley_rc_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_type_bradley_ro_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_type_bradley_ro_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_type_rietema_rc_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_type_rietema_rc_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_type_rietema_ro_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_type_rietema_ro_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_type_user_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_type_user_prompt", resourceCulture);
            }
        }
        
        public static string block_hycyc_type_user_ratio_prompt {
            get {
                return ResourceManager.GetString("block_hycyc_type_user_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_head_no_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_actual_head_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_head_yes_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_actual_head_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_headc_no_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_actual_headc_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_actual_headc_yes_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_actual_headc_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_calc_speed_no_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_calc_speed_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_calc_speed_yes_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_calc_speed_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_compr_nphase_1_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_compr_nphase_1_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_compr_nphase_2_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_compr_nphase_2_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_compr_nphase_3_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_compr_nphase_3_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_cooler_nphas_1_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_cooler_nphas_1_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_cooler_nphas_2_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_cooler_nphas_2_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_cooler_nphas_3_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_cooler_nphas_3_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_cpr_method_approximate_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_cpr_method_approximate_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_cpr_method_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_cpr_method_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_atm_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_atm_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_bar_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_bar_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_bara_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_bara_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_in_hg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_in_hg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_in_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_in_water_60f_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_in_water_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_in_water_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_kg_m_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_kg_m_sqsec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_kg_sqcm_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_kg_sqcm_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_kpa_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_kpa_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_lb_ft_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_lb_ft_sqsec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_lbf_sqft_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_lbf_sqft_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mbar_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mbar_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mm_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mm_water_60f_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mm_water_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mm_water_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mmhg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mmhg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_mpa_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_mpa_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_n_sqm_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_n_sqm_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_pa_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_pa_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_psi_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_psi_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_psia_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_psia_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_delp_units_torr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_delp_units_torr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_delp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_delp_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_head_coef_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_head_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_head_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_head_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_power_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_power_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_prat_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_prat_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dep_var_pres_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dep_var_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dp_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dp_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_dp_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_dp_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_vol_flow_n_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_ef_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_ef_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrap_meth_default_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_extrap_meth_default_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrap_meth_endpoint_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_extrap_meth_endpoint_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrapolate_no_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_extrapolate_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_extrapolate_yes_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_extrapolate_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_gpsa_basis_average_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_gpsa_basis_average_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_gpsa_basis_suction_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_gpsa_basis_suction_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_h_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_h_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_h_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_h_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_hc_flow_var_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_hc_flow_var_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_hc_flow_var_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_hc_flow_var_vol_flow_n_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_ft_head_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_ft_head_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_ft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_ft_lbf_lb_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_ft_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_ft_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_inch_head_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_inch_head_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_inch_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_inch_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_j_kg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_j_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_kj_kg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_kj_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_km_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_km_kgf_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_m_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_m_kgf_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_meter_head_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_meter_head_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_meter_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_meter_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_mft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_mft_lbf_lb_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_mft_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_mft_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_mj_kg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_mj_kg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_head_units_sqm_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_head_units_sqm_sqsec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar1_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar1_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_indepvar1_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_indepvar1_vol_flow_n_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cformat_poly_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cformat_poly_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cformat_table_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cformat_table_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cformat_user_curves_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cformat_user_curves_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clspec_duty_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clspec_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clspec_temp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clspec_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_clspec_tratio_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_clspec_tratio_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_delp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_delp_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_power_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_power_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_pratio_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_pratio_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_cspec_pres_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_cspec_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_ctype_multip_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_ctype_multip_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_ctype_single_oper_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_ctype_single_oper_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_ctype_single_refe_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_ctype_single_refe_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_range_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_range_list_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_range_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_spec_ncurves_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_spec_ncurves_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_spec_pres_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_spec_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_opt_spec_spec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_opt_spec_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_p_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_p_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_p_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_p_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_btu_hr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_btu_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_cal_sec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_cal_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_ft_lbf_sec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_ft_lbf_sec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_gcal_hr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_gcal_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_gw_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_gw_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_hp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_hp_prompt", resourceCulture);
            }
        }
    }
}
