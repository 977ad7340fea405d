namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {

        public static string pres_relief_inlet_table_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_inlet_table_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_inlet_table_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_inlet_table_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_insulation_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_insulation_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_insulation_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_insulation_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_location_accumulator_prompt {
            get {
                return ResourceManager.GetString("pres_relief_location_accumulator_prompt", resourceCulture);
            }
        }

        public static string pres_relief_location_vent_prompt {
            get {
                return ResourceManager.GetString("pres_relief_location_vent_prompt", resourceCulture);
            }
        }

        public static string pres_relief_location_vessel_prompt {
            get {
                return ResourceManager.GetString("pres_relief_location_vessel_prompt", resourceCulture);
            }
        }

        public static string pres_relief_mode_design_prompt {
            get {
                return ResourceManager.GetString("pres_relief_mode_design_prompt", resourceCulture);
            }
        }

        public static string pres_relief_mode_rating_prompt {
            get {
                return ResourceManager.GetString("pres_relief_mode_rating_prompt", resourceCulture);
            }
        }

        public static string pres_relief_mount_horizontal_prompt {
            get {
                return ResourceManager.GetString("pres_relief_mount_horizontal_prompt", resourceCulture);
            }
        }

        public static string pres_relief_mount_vertical_prompt {
            get {
                return ResourceManager.GetString("pres_relief_mount_vertical_prompt", resourceCulture);
            }
        }

        public static string pres_relief_nphase_1_prompt {
            get {
                return ResourceManager.GetString("pres_relief_nphase_1_prompt", resourceCulture);
            }
        }

        public static string pres_relief_nphase_2_prompt {
            get {
                return ResourceManager.GetString("pres_relief_nphase_2_prompt", resourceCulture);
            }
        }

        public static string pres_relief_nphase_3_prompt {
            get {
                return ResourceManager.GetString("pres_relief_nphase_3_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_credfac_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_credfac_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_credfac_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_credfac_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_heatinp_consduty_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_heatinp_consduty_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_heatinp_heatsource_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_heatinp_heatsource_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_heatinp_varduty_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_heatinp_varduty_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_mawp_percent_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_mawp_percent_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_mawp_uspec_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_mawp_uspec_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_tploss_norule_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_tploss_norule_prompt", resourceCulture);
            }
        }

        public static string pres_relief_opt_tploss_rule_prompt {
            get {
                return ResourceManager.GetString("pres_relief_opt_tploss_rule_prompt", resourceCulture);
            }
        }

        public static string pres_relief_phase_l_prompt {
            get {
                return ResourceManager.GetString("pres_relief_phase_l_prompt", resourceCulture);
            }
        }

        public static string pres_relief_phase_v_prompt {
            get {
                return ResourceManager.GetString("pres_relief_phase_v_prompt", resourceCulture);
            }
        }

        public static string pres_relief_portable_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_portable_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_portable_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_portable_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ps_flash_direct_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ps_flash_direct_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ps_flash_iterative_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ps_flash_iterative_prompt", resourceCulture);
            }
        }

        public static string pres_relief_pump_type_centrifugal_prompt {
            get {
                return ResourceManager.GetString("pres_relief_pump_type_centrifugal_prompt", resourceCulture);
            }
        }

        public static string pres_relief_pump_type_const_vol_prompt {
            get {
                return ResourceManager.GetString("pres_relief_pump_type_const_vol_prompt", resourceCulture);
            }
        }

        public static string pres_relief_reaction_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_reaction_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_reaction_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_reaction_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ref_phase_l_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ref_phase_l_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ref_phase_v_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ref_phase_v_prompt", resourceCulture);
            }
        }

        public static string pres_relief_respond_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_respond_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_respond_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_respond_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_scenario_fire_prompt {
            get {
                return ResourceManager.GetString("pres_relief_scenario_fire_prompt", resourceCulture);
            }
        }

        public static string pres_relief_scenario_flow_spec_prompt {
            get {
                return ResourceManager.GetString("pres_relief_scenario_flow_spec_prompt", resourceCulture);
            }
        }

        public static string pres_relief_scenario_heat_input_prompt {
            get {
                return ResourceManager.GetString("pres_relief_scenario_heat_input_prompt", resourceCulture);
            }
        }

        public static string pres_relief_scenario_valve_rating_prompt {
            get {
                return ResourceManager.GetString("pres_relief_scenario_valve_rating_prompt", resourceCulture);
            }
        }

        public static string pres_relief_spchange_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_spchange_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_spchange_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_spchange_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_standard_api_2000_prompt {
            get {
                return ResourceManager.GetString("pres_relief_standard_api_2000_prompt", resourceCulture);
            }
        }

        public static string pres_relief_standard_api_520_prompt {
            get {
                return ResourceManager.GetString("pres_relief_standard_api_520_prompt", resourceCulture);
            }
        }

        public static string pres_relief_standard_nfpa_30_prompt {
            get {
                return ResourceManager.GetString("pres_relief_standard_nfpa_30_prompt", resourceCulture);
            }
        }

        public static string pres_relief_stop_cycling_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_stop_cycling_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_stop_cycling_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_stop_cycling_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_comp_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_comp_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_comp_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_comp_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_pfrom_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_pfrom_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_pfrom_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_pfrom_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_tfrom_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_tfrom_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_tfrom_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_tfrom_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_vffrom_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_vffrom_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_strm_vffrom_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_strm_vffrom_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ta_connectio_flanged_welded_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ta_connectio_flanged_welded_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ta_connectio_screwed_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ta_connectio_screwed_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ta_corr_meth_direct_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ta_corr_meth_direct_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ta_corr_meth_newton_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ta_corr_meth_newton_prompt", resourceCulture);
            }
        }

        public static string pres_relief_tail_table_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_tail_table_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_tail_table_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_tail_table_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_va_corr_meth_direct_prompt {
            get {
                return ResourceManager.GetString("pres_relief_va_corr_meth_direct_prompt", resourceCulture);
            }
        }

        public static string pres_relief_va_corr_meth_newton_prompt {
            get {
                return ResourceManager.GetString("pres_relief_va_corr_meth_newton_prompt", resourceCulture);
            }
        }

        public static string pres_relief_val_simpson_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_val_simpson_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_val_simpson_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_val_simpson_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_valve_sflash_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_valve_sflash_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_valve_sflash_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_valve_sflash_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_conversion_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_conversion_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_mass_flow_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_mass_flow_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_mass_frac_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_mass_frac_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_mass_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_mass_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_mole_flow_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_mole_flow_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_mole_frac_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_mole_frac_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_moles_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_moles_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_pres_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_pres_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_temp_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_temp_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_time_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_time_prompt", resourceCulture);
            }
        }

        public static string pres_relief_variable_vfrac_prompt {
            get {
                return ResourceManager.GetString("pres_relief_variable_vfrac_prompt", resourceCulture);
            }
        }

        public static string pres_relief_vent_phase_l_prompt {
            get {
                return ResourceManager.GetString("pres_relief_vent_phase_l_prompt", resourceCulture);
            }
        }

        public static string pres_relief_vent_phase_v_prompt {
            get {
                return ResourceManager.GetString("pres_relief_vent_phase_v_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_comp_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_comp_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_comp_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_comp_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_pfrom_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_pfrom_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_pfrom_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_pfrom_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_tfrom_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_tfrom_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_tfrom_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_tfrom_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_api_tank_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_api_tank_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_horizontal_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_horizontal_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_hx_shell_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_hx_shell_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_sphere_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_sphere_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_user_spec_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_user_spec_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_vertical_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_vertical_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_type_vessel_jacket_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_type_vessel_jacket_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_vffrom_calculate_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_vffrom_calculate_prompt", resourceCulture);
            }
        }

        public static string pres_relief_ves_vffrom_from_stream_prompt {
            get {
                return ResourceManager.GetString("pres_relief_ves_vffrom_from_stream_prompt", resourceCulture);
            }
        }

        public static string pres_relief_vn_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_vn_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_vn_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_vn_yes_prompt", resourceCulture);
            }
        }

        public static string pres_relief_water_spray_no_prompt {
            get {
                return ResourceManager.GetString("pres_relief_water_spray_no_prompt", resourceCulture);
            }
        }

        public static string pres_relief_water_spray_yes_prompt {
            get {
                return ResourceManager.GetString("pres_relief_water_spray_yes_prompt", resourceCulture);
            }
        }

        public static string prop_set_user_propert_curve_prop_no_prompt {
            get {
                return ResourceManager.GetString("prop_set_user_propert_curve_prop_no_prompt", resourceCulture);
            }
        }

        public static string prop_set_user_propert_curve_prop_yes_prompt {
            get {
                return ResourceManager.GetString("prop_set_user_propert_curve_prop_yes_prompt", resourceCulture);
            }
        }

        public static string prop_set_user_propert_flash_no_prompt {
            get {
                return ResourceManager.GetString("prop_set_user_propert_flash_no_prompt", resourceCulture);
            }
        }

        public static string prop_set_user_propert_flash_nocomposite_prompt {
            get {
                return ResourceManager.GetString("prop_set_user_propert_flash_nocomposite_prompt", resourceCulture);
            }
        }

        public static string prop_set_user_propert_flash_yes_prompt {
            get {
                return ResourceManager.GetString("prop_set_user_propert_flash_yes_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_analtype_gibbs_energy_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_analtype_gibbs_energy_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_analtype_pxxy_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_analtype_pxxy_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_analtype_pxy_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_analtype_pxy_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_analtype_txx_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_analtype_txx_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_analtype_txxy_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_analtype_txxy_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_analtype_txy_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_analtype_txy_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_cvarname_massfrac_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_cvarname_massfrac_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_cvarname_molefrac_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_cvarname_molefrac_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_high_prec_high_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_high_prec_std_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_llep_ptincr_incr_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_llep_ptincr_incr_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_llep_ptincr_point_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_llep_ptincr_point_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_llet_ptincr_incr_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_llet_ptincr_incr_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_llet_ptincr_point_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_llet_ptincr_point_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_pvarvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_pvarvalue_list_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_pvarvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_pvarvalue_range_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_tvarvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_tvarvalue_list_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_tvarvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_tvarvalue_range_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_varvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_varvalue_list_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_varvalue_logarithmic_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_varvalue_logarithmic_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_varvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_varvalue_range_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_wide_no_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_wide_no_prompt", resourceCulture);
            }
        }

        public static string prop_table_binary_wide_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_binary_wide_yes_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_flash_code_ph_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_flash_code_ph_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_flash_code_pv_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_flash_code_pv_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_flash_code_th_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_flash_code_th_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_flash_code_tp_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_flash_code_tp_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_flash_code_tv_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_flash_code_tv_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_high_prec_high_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_high_prec_std_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_nphase_1_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_nphase_1_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_nphase_2_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_nphase_2_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_nphase_3_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_nphase_3_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_opt_comp_component_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_opt_comp_component_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_opt_comp_stream_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_opt_comp_stream_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_opt_flash_flash_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_opt_flash_flash_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_opt_flash_props_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_opt_flash_props_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_duty_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_duty_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_mass_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_mass_flow_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_mass_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_mass_frac_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_mole_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_mole_flow_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_mole_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_mole_frac_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_pres_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_pres_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_stdvol_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_stdvol_flow_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_stdvol_frac_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_temp_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_temp_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varname_vfrac_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varname_vfrac_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varvalue_list_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_varvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_varvalue_range_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_wide_no_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_wide_no_prompt", resourceCulture);
            }
        }

        public static string prop_table_generic_wide_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_generic_wide_yes_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_flash_code_ph_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_flash_code_ph_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_flash_code_pv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_flash_code_pv_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_flash_code_th_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_flash_code_th_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_flash_code_tp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_flash_code_tp_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_flash_code_tv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_flash_code_tv_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_nphase_1_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_nphase_1_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_nphase_2_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_nphase_2_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_nphase_3_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_nphase_3_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_opt_comp_component_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_opt_comp_component_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_opt_comp_stream_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_opt_comp_stream_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_opt_flash_props_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_opt_flash_props_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_maflp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_maflp_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_maflt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_maflt_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_maflv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_maflv_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_mafrp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mafrp_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_mafrt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mafrt_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_mafrv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mafrv_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_moflp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_moflp_prompt", resourceCulture);
            }
        }
    }
}
