namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        public static string block_pipeline_niklin_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_niklin_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_nphase_1_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_nphase_1_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_nphase_2_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_nphase_2_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_nphase_3_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_nphase_3_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_opt_grid_blockcopy_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_opt_grid_blockcopy_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_opt_grid_list_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_opt_grid_list_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_opt_grid_range_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_opt_grid_range_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_opt_sgeom_ltheta_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_opt_sgeom_ltheta_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_opt_sgeom_xyz_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_opt_sgeom_xyz_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_orkden_key_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_orkden_key_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_orkden_key_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_orkden_key_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_p_recov_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_p_recov_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_p_recov_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_p_recov_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_p_t_table_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_p_t_table_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_p_t_table_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_p_t_table_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_phase_l_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_phase_v_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_pipe_meth_fluid_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_pipe_meth_fluid_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_pipe_meth_solids_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_pipe_meth_solids_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_pres_calc_inlet_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_pres_calc_inlet_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_pres_calc_outlet_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_pres_calc_outlet_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_recy_reuse_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_recy_reuse_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_recy_reuse_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_recy_reuse_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_saltation_v_molerus_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_molerus_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_saltation_v_muschelknaut_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_muschelknaut_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_saltation_v_rizk_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_rizk_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_saltation_v_segler_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_segler_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_saltation_v_wirth_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_saltation_v_wirth_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_slip_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_slip_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_slip_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_slip_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_tables_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_tables_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_tables_prop_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_tables_prop_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_tables_pt_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_tables_pt_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_thermal_no_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_thermal_no_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_thermal_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_thermal_yes_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_tprofile_constant_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_tprofile_constant_prompt", resourceCulture);
            }
        }

        public static string block_pipeline_tprofile_linear_prompt {
            get {
                return ResourceManager.GetString("block_pipeline_tprofile_linear_prompt", resourceCulture);
            }
        }

        public static string block_pump_calc_speed_no_prompt {
            get {
                return ResourceManager.GetString("block_pump_calc_speed_no_prompt", resourceCulture);
            }
        }

        public static string block_pump_calc_speed_yes_prompt {
            get {
                return ResourceManager.GetString("block_pump_calc_speed_yes_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_atm_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_atm_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_bar_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_bar_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_bara_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_bara_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_in_hg_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_in_hg_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_in_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_in_water_60f_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_in_water_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_in_water_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_kg_m_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_kg_m_sqsec_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_kg_sqcm_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_kg_sqcm_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_kpa_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_kpa_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_lb_ft_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_lb_ft_sqsec_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_lbf_sqft_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_lbf_sqft_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_mbar_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mbar_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_mm_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mm_water_60f_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_mm_water_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mm_water_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_mmhg_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mmhg_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_mpa_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_mpa_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_n_sqm_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_n_sqm_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_pa_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_pa_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_psi_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_psi_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_psia_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_psia_prompt", resourceCulture);
            }
        }

        public static string block_pump_delp_units_torr_prompt {
            get {
                return ResourceManager.GetString("block_pump_delp_units_torr_prompt", resourceCulture);
            }
        }

        public static string block_pump_dep_var_delp_prompt {
            get {
                return ResourceManager.GetString("block_pump_dep_var_delp_prompt", resourceCulture);
            }
        }

        public static string block_pump_dep_var_head_coef_prompt {
            get {
                return ResourceManager.GetString("block_pump_dep_var_head_coef_prompt", resourceCulture);
            }
        }

        public static string block_pump_dep_var_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_dep_var_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_dep_var_power_prompt {
            get {
                return ResourceManager.GetString("block_pump_dep_var_power_prompt", resourceCulture);
            }
        }

        public static string block_pump_dep_var_prat_prompt {
            get {
                return ResourceManager.GetString("block_pump_dep_var_prat_prompt", resourceCulture);
            }
        }

        public static string block_pump_dep_var_pres_prompt {
            get {
                return ResourceManager.GetString("block_pump_dep_var_pres_prompt", resourceCulture);
            }
        }

        public static string block_pump_dp_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_dp_flow_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_dp_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_dp_flow_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_ef_flow_var_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_flow_coef_prompt", resourceCulture);
            }
        }

        public static string block_pump_ef_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_ef_flow_var_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_vol_flow_n_prompt", resourceCulture);
            }
        }

        public static string block_pump_ef_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_ef_flow_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_h_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_h_flow_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_h_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_h_flow_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_hc_flow_var_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_pump_hc_flow_var_flow_coef_prompt", resourceCulture);
            }
        }

        public static string block_pump_hc_flow_var_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_pump_hc_flow_var_vol_flow_n_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_ft_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_ft_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_ft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_ft_lbf_lb_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_ft_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_ft_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_inch_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_inch_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_inch_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_inch_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_j_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_j_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_kj_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_kj_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_km_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_km_kgf_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_m_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_m_kgf_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_meter_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_meter_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_meter_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_meter_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_mft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_mft_lbf_lb_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_mft_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_mft_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_mj_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_mj_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_head_units_sqm_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_pump_head_units_sqm_sqsec_prompt", resourceCulture);
            }
        }

        public static string block_pump_hr_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_hr_flow_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_hr_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_hr_flow_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_indep_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_indep_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_indep_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_indep_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_indep_var1_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_pump_indep_var1_flow_coef_prompt", resourceCulture);
            }
        }

        public static string block_pump_indep_var1_vol_flow_n_prompt {
            get {
                return ResourceManager.GetString("block_pump_indep_var1_vol_flow_n_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_ft_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_ft_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_ft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_ft_lbf_lb_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_ft_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_ft_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_inch_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_inch_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_inch_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_inch_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_j_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_j_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_kj_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_kj_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_km_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_km_kgf_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_m_kgf_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_m_kgf_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_meter_head_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_meter_head_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_meter_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_meter_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_mft_lbf_lb_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_mft_lbf_lb_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_mft_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_mft_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_mj_kg_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_mj_kg_prompt", resourceCulture);
            }
        }

        public static string block_pump_npshr_units_sqm_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_sqm_sqsec_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_cformat_poly_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_cformat_poly_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_cformat_table_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_cformat_table_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_cformat_user_curves_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_cformat_user_curves_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_ctype_multip_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_ctype_multip_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_ctype_single_oper_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_ctype_single_oper_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_ctype_single_refe_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_ctype_single_refe_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_spec_delp_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_delp_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_spec_power_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_power_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_spec_pratio_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_pratio_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_spec_pres_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_pres_prompt", resourceCulture);
            }
        }

        public static string block_pump_opt_spec_use_curve_prompt {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_use_curve_prompt", resourceCulture);
            }
        }

        public static string block_pump_p_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_p_flow_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_p_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_p_flow_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_btu_hr_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_btu_hr_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_cal_sec_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_cal_sec_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_ft_lbf_sec_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_ft_lbf_sec_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_gcal_hr_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_gcal_hr_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_gw_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_gw_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_hp_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_hp_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_kcal_hr_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_kcal_hr_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_kw_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_kw_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_mbtu_hr_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_mbtu_hr_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_mhp_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_mhp_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_mj_hr_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_mj_hr_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_mmbtu_hr_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_mmbtu_hr_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_mw_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_mw_prompt", resourceCulture);
            }
        }

        public static string block_pump_power_units_watt_prompt {
            get {
                return ResourceManager.GetString("block_pump_power_units_watt_prompt", resourceCulture);
            }
        }

        public static string block_pump_pr_flow_var_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_pr_flow_var_mass_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_pr_flow_var_vol_flow_prompt {
            get {
                return ResourceManager.GetString("block_pump_pr_flow_var_vol_flow_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_atm_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_atm_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_atmg_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_atmg_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_bar_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_bar_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_bara_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_bara_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_barg_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_barg_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_hg_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_hg_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_hg_vac_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_hg_vac_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_water_60f_g_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_60f_g_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_60f_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_water_60f_vac_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_60f_vac_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_water_g_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_g_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_water_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_in_water_vac_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_vac_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_kg_m_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kg_m_sqsec_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_kg_sqcm_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kg_sqcm_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_kg_sqcmg_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kg_sqcmg_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_kpa_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kpa_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_kpag_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kpag_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_lb_ft_sqsec_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_lb_ft_sqsec_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_lbf_sqft_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_lbf_sqft_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mbar_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mbar_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mbarg_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mbarg_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mm_water_60f_g_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_60f_g_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mm_water_60f_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_60f_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mm_water_g_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_g_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mm_water_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mmhg_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mmhg_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mmhg_vac_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mmhg_vac_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mpa_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mpa_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_mpag_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mpag_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_n_sqm_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_n_sqm_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_pa_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_pa_prompt", resourceCulture);
            }
        }

        public static string block_pump_pres_units_pag_prompt {
            get {
                return ResourceManager.GetString("block_pump_pres_units_pag_prompt", resourceCulture);
            }
        }
    }
}
