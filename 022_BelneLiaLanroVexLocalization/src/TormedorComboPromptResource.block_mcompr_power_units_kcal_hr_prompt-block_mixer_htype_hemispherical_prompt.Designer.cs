namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_mcompr_power_units_kcal_hr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_kcal_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_kw_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_kw_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mbtu_hr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mbtu_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mhp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mhp_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mj_hr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mj_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mmbtu_hr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mmbtu_hr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_mw_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_mw_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_power_units_watt_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_power_units_watt_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pr_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pr_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pr_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pr_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_constant2_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_constant2_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_constant3_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_constant3_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_inlet_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_profile_outlet_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_profile_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_atm_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_atm_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_atmg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_atmg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_bar_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_bar_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_bara_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_bara_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_barg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_barg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_hg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_hg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_hg_vac_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_hg_vac_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_60f_g_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_60f_g_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_60f_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_60f_vac_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_60f_vac_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_g_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_g_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_in_water_vac_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_in_water_vac_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kg_m_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kg_m_sqsec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kg_sqcm_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kg_sqcm_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kg_sqcmg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kg_sqcmg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kpa_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kpa_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_kpag_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_kpag_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_lb_ft_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_lb_ft_sqsec_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_lbf_sqft_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_lbf_sqft_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mbar_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mbar_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mbarg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mbarg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_60f_g_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_60f_g_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_60f_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_g_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_g_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mm_water_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mm_water_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mmhg_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mmhg_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mmhg_vac_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mmhg_vac_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mpa_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mpa_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_mpag_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_mpag_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_n_sqm_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_n_sqm_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_pa_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_pa_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_pag_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_pag_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_psi_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_psi_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_psia_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_psia_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_psig_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_psig_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pres_units_torr_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pres_units_torr_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_ps_flash_direct_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_ps_flash_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_ps_flash_iterative_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_ps_flash_iterative_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pw_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pw_flow_var_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_pw_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_pw_flow_var_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_spline_fit_harwell_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_spline_fit_harwell_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_spline_fit_hermite_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_spline_fit_hermite_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_spline_fit_linear_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_spline_fit_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_asme_isentropic_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_asme_isentropic_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_asme_polytropic_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_asme_polytropic_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_gpsa_isentropic_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_gpsa_isentropic_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_gpsa_polytropic_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_gpsa_polytropic_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_isentropic_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_isentropic_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_pos_disp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_pos_disp_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_stg_head_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_stg_head_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_type_stg_p_ratio_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_type_stg_p_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_user_curves_delp_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_user_curves_delp_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_user_curves_head_coef_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_user_curves_head_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_user_curves_head_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_user_curves_head_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_user_curves_power_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_user_curves_power_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_user_curves_pratio_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_user_curves_pratio_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_user_curves_pres_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_user_curves_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_usr_effc_opt_no_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_usr_effc_opt_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mcompr_usr_effc_opt_yes_prompt {
            get {
                return ResourceManager.GetString("block_mcompr_usr_effc_opt_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_membrane_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_membrane_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_bundle_not_sleeved_prompt {
            get {
                return ResourceManager.GetString("block_membrane_bundle_not_sleeved_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_bundle_shell_filled_prompt {
            get {
                return ResourceManager.GetString("block_membrane_bundle_shell_filled_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_bundle_sleeved_prompt {
            get {
                return ResourceManager.GetString("block_membrane_bundle_sleeved_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_calc_value_gt_prompt {
            get {
                return ResourceManager.GetString("block_membrane_calc_value_gt_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_calc_value_le_prompt {
            get {
                return ResourceManager.GetString("block_membrane_calc_value_le_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_cond_model_2film_fiber_prompt {
            get {
                return ResourceManager.GetString("block_membrane_cond_model_2film_fiber_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_cond_model_2film_prompt {
            get {
                return ResourceManager.GetString("block_membrane_cond_model_2film_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_cond_model_fiber_prompt {
            get {
                return ResourceManager.GetString("block_membrane_cond_model_fiber_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_cond_model_none_prompt {
            get {
                return ResourceManager.GetString("block_membrane_cond_model_none_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_df_option_fugacity_prompt {
            get {
                return ResourceManager.GetString("block_membrane_df_option_fugacity_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_df_option_partial_pres_prompt {
            get {
                return ResourceManager.GetString("block_membrane_df_option_partial_pres_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_feed_locate_bore_prompt {
            get {
                return ResourceManager.GetString("block_membrane_feed_locate_bore_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_feed_locate_shell_prompt {
            get {
                return ResourceManager.GetString("block_membrane_feed_locate_shell_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_feed_method_predict_prompt {
            get {
                return ResourceManager.GetString("block_membrane_feed_method_predict_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_feed_method_specify_prompt {
            get {
                return ResourceManager.GetString("block_membrane_feed_method_specify_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_flow_model_backmixed_prompt {
            get {
                return ResourceManager.GetString("block_membrane_flow_model_backmixed_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_flow_model_plug_backmix_prompt {
            get {
                return ResourceManager.GetString("block_membrane_flow_model_plug_backmix_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_flow_model_plug_plug_prompt {
            get {
                return ResourceManager.GetString("block_membrane_flow_model_plug_plug_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_flow_pattern_2d_crossflow_prompt {
            get {
                return ResourceManager.GetString("block_membrane_flow_pattern_2d_crossflow_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_flow_pattern_cocurrent_prompt {
            get {
                return ResourceManager.GetString("block_membrane_flow_pattern_cocurrent_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_flow_pattern_countercrrnt_prompt {
            get {
                return ResourceManager.GetString("block_membrane_flow_pattern_countercrrnt_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_hf_data_modified_prompt {
            get {
                return ResourceManager.GetString("block_membrane_hf_data_modified_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_hf_data_standard_prompt {
            get {
                return ResourceManager.GetString("block_membrane_hf_data_standard_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_isothermal_no_prompt {
            get {
                return ResourceManager.GetString("block_membrane_isothermal_no_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_isothermal_yes_prompt {
            get {
                return ResourceManager.GetString("block_membrane_isothermal_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_mem_type_generic_prompt {
            get {
                return ResourceManager.GetString("block_membrane_mem_type_generic_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_mem_type_hollow_fiber_prompt {
            get {
                return ResourceManager.GetString("block_membrane_mem_type_hollow_fiber_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_mem_type_spiral_wound_prompt {
            get {
                return ResourceManager.GetString("block_membrane_mem_type_spiral_wound_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_para_option_design_spec_prompt {
            get {
                return ResourceManager.GetString("block_membrane_para_option_design_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_para_option_n_of_modules_prompt {
            get {
                return ResourceManager.GetString("block_membrane_para_option_n_of_modules_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_perm_method_predict_prompt {
            get {
                return ResourceManager.GetString("block_membrane_perm_method_predict_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_perm_method_specify_prompt {
            get {
                return ResourceManager.GetString("block_membrane_perm_method_specify_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_perm_option_specify_prompt {
            get {
                return ResourceManager.GetString("block_membrane_perm_option_specify_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_perm_option_user_routine_prompt {
            get {
                return ResourceManager.GetString("block_membrane_perm_option_user_routine_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_profiles_noprofiles_prompt {
            get {
                return ResourceManager.GetString("block_membrane_profiles_noprofiles_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_profiles_profiles_prompt {
            get {
                return ResourceManager.GetString("block_membrane_profiles_profiles_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_select_opt_no_prompt {
            get {
                return ResourceManager.GetString("block_membrane_select_opt_no_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_select_opt_yes_prompt {
            get {
                return ResourceManager.GetString("block_membrane_select_opt_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_sep_type_double_ended_prompt {
            get {
                return ResourceManager.GetString("block_membrane_sep_type_double_ended_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_sep_type_single_ended_prompt {
            get {
                return ResourceManager.GetString("block_membrane_sep_type_single_ended_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_spec_type_comp_ratio_prompt {
            get {
                return ResourceManager.GetString("block_membrane_spec_type_comp_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_spec_type_comp_split_prompt {
            get {
                return ResourceManager.GetString("block_membrane_spec_type_comp_split_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_spec_type_flow_split_prompt {
            get {
                return ResourceManager.GetString("block_membrane_spec_type_flow_split_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_spec_type_purity_pct_prompt {
            get {
                return ResourceManager.GetString("block_membrane_spec_type_purity_pct_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_stream_non_permeate_prompt {
            get {
                return ResourceManager.GetString("block_membrane_stream_non_permeate_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_stream_permeate_prompt {
            get {
                return ResourceManager.GetString("block_membrane_stream_permeate_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_temp_option_average_temp_prompt {
            get {
                return ResourceManager.GetString("block_membrane_temp_option_average_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_membrane_temp_option_user_value_prompt {
            get {
                return ResourceManager.GetString("block_membrane_temp_option_user_value_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_hxtype_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_hxtype_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_hxtype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_hxtype_instantaneous_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_calc_flash_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_calc_flash_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_calc_tqtable_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_calc_tqtable_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_qleak_qleak_frac_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_qleak_qleak_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_qleak_qleak_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_qleak_qleak_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_range_increment_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_range_list_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_opt_range_npoint_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_constant2_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_constant2_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_constant3_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_constant3_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_inlet_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_pres_profile_outlet_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_pres_profile_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_degsub_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_degsub_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_degsup_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_degsup_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_delt_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_duty_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_mass_q_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_mass_q_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_molar_q_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_molar_q_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_qfrac_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_qfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_temp_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_spec_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_spec_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_ssolu_water_0_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_ssolu_water_0_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_ssolu_water_1_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_ssolu_water_1_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_ssolu_water_2_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_ssolu_water_2_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_ssolu_water_3_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_ssolu_water_3_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_ssolu_water_4_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_ssolu_water_4_prompt", resourceCulture);
            }
        }
        
        public static string block_mheatx_ssolu_water_5_prompt {
            get {
                return ResourceManager.GetString("block_mheatx_ssolu_water_5_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_mixer_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_mixer_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_mixer_ht2env_no_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_mixer_ht2env_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_htype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_mixer_htype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_htype_flat_prompt {
            get {
                return ResourceManager.GetString("block_mixer_htype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_mixer_htype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_mixer_htype_hemispherical_prompt", resourceCulture);
            }
        }
    }
}
