namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorComboPromptResource
    {
        public static string costing_utility_water_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user3_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user4_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user5_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_building_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_chemical_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_commodity_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_equipment_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_fabricated_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_fuel_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_labor_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_oper_lab_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_oper_mat_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_pump_compr_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user1_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user2_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user3_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user4_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user5_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_sourceid_generated_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_sourceid_generated_prompt", resourceCulture);
            }
        }

        public static string costing_utility_water_sourceid_purchased_prompt {
            get {
                return ResourceManager.GetString("costing_utility_water_sourceid_purchased_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_all_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_all_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_block_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_block_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_cost_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_cost_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_modut_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_modut_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_prop_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_prop_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_react_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_react_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_opt_categ_stream_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_stream_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_use_data_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_use_data_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_use_ignore_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_use_ignore_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_point_data_use_std_dev_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_use_std_dev_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_profile_data_use_data_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_profile_data_use_data_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_profile_data_use_ignore_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_profile_data_use_ignore_prompt", resourceCulture);
            }
        }

        public static string data_fit_data_set_profile_data_use_std_dev_prompt {
            get {
                return ResourceManager.GetString("data_fit_data_set_profile_data_use_std_dev_prompt", resourceCulture);
            }
        }

        public static string data_fit_regression_covar_req_no_prompt {
            get {
                return ResourceManager.GetString("data_fit_regression_covar_req_no_prompt", resourceCulture);
            }
        }

        public static string data_fit_regression_covar_req_yes_prompt {
            get {
                return ResourceManager.GetString("data_fit_regression_covar_req_yes_prompt", resourceCulture);
            }
        }

        public static string data_fit_regression_evalonly_no_prompt {
            get {
                return ResourceManager.GetString("data_fit_regression_evalonly_no_prompt", resourceCulture);
            }
        }

        public static string data_fit_regression_evalonly_yes_prompt {
            get {
                return ResourceManager.GetString("data_fit_regression_evalonly_yes_prompt", resourceCulture);
            }
        }

        public static string data_fit_regression_object_func_ml_prompt {
            get {
                return ResourceManager.GetString("data_fit_regression_object_func_ml_prompt", resourceCulture);
            }
        }

        public static string design_spec_deriv_method_analytical_prompt {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_analytical_prompt", resourceCulture);
            }
        }

        public static string design_spec_deriv_method_numerical_prompt {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_numerical_prompt", resourceCulture);
            }
        }

        public static string design_spec_deriv_method_update_analy_prompt {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_update_analy_prompt", resourceCulture);
            }
        }

        public static string design_spec_deriv_method_update_numer_prompt {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_update_numer_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_all_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_all_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_block_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_block_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_cost_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_cost_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_modut_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_modut_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_prop_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_prop_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_react_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_react_prompt", resourceCulture);
            }
        }

        public static string design_spec_opt_categ_stream_prompt {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_stream_prompt", resourceCulture);
            }
        }

        public static string dyn_options_opt_comp_includeall_prompt {
            get {
                return ResourceManager.GetString("dyn_options_opt_comp_includeall_prompt", resourceCulture);
            }
        }

        public static string dyn_options_opt_comp_removeunused_prompt {
            get {
                return ResourceManager.GetString("dyn_options_opt_comp_removeunused_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_factorspeed_fast_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_factorspeed_fast_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_factorspeed_normal_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_factorspeed_normal_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ipsirpt_brief_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ipsirpt_brief_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ipsirpt_full_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ipsirpt_full_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ipsirpt_no_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ipsirpt_no_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_3_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_3_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_4_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_4_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_5_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_5_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_kmudec_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_kmudec_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_kmudec_1_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_kmudec_1_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_kmudec_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_kmudec_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lewbas_coordinate_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lewbas_coordinate_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lewbas_orthogonal_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lewbas_orthogonal_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_3_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_3_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_4_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_4_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrcmode_aggressive_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrcmode_aggressive_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrcmode_conservative_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrcmode_conservative_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrcmode_normal_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrcmode_normal_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_1_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_1_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_3_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_3_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_4_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_4_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_5_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_5_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_6_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_6_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_7_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_7_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_8_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_8_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_9_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_9_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_3_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_3_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_4_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_4_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_1_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_1_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_3_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_3_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msmeth_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msmeth_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msmeth_1_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msmeth_1_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_msmeth_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_msmeth_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_0_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_0_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_1_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_1_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_2_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_2_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_3_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_3_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_4_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_4_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_pivotanal_high_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_pivotanal_high_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_pivotanal_low_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_pivotanal_low_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_pivotanal_medium_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_pivotanal_medium_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_printlevel_brief_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_printlevel_brief_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_printlevel_full_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_printlevel_full_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpdepdiags_no_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpdepdiags_no_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpdepdiags_out_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpdepdiags_out_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpdepdiags_yes_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpdepdiags_yes_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_advanced_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_advanced_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_aggressive_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_aggressive_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_normal_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_normal_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_scaled_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_scaled_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_active_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_active_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_none_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_none_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_normal_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_normal_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_structural_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_structural_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_x_full_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_x_full_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_x_global_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_x_global_prompt", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_x_none_prompt {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_x_none_prompt", resourceCulture);
            }
        }

        public static string eo_options_always_inst_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_always_inst_no_prompt", resourceCulture);
            }
        }

        public static string eo_options_always_inst_yes_prompt {
            get {
                return ResourceManager.GetString("eo_options_always_inst_yes_prompt", resourceCulture);
            }
        }

        public static string eo_options_auto_comps_always_prompt {
            get {
                return ResourceManager.GetString("eo_options_auto_comps_always_prompt", resourceCulture);
            }
        }

        public static string eo_options_auto_comps_if_no_comps_prompt {
            get {
                return ResourceManager.GetString("eo_options_auto_comps_if_no_comps_prompt", resourceCulture);
            }
        }

        public static string eo_options_auto_comps_never_prompt {
            get {
                return ResourceManager.GetString("eo_options_auto_comps_never_prompt", resourceCulture);
            }
        }

        public static string eo_options_chem_method_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_chem_method_no_prompt", resourceCulture);
            }
        }

        public static string eo_options_chem_method_yes_log_prompt {
            get {
                return ResourceManager.GetString("eo_options_chem_method_yes_log_prompt", resourceCulture);
            }
        }

        public static string eo_options_chem_method_yes_prompt {
            get {
                return ResourceManager.GetString("eo_options_chem_method_yes_prompt", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_analytical_prompt {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_analytical_prompt", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_numerical_prompt {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_numerical_prompt", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_update_analy_prompt {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_update_analy_prompt", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_update_numer_prompt {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_update_numer_prompt", resourceCulture);
            }
        }

        public static string eo_options_eo_form_eopml_prompt {
            get {
                return ResourceManager.GetString("eo_options_eo_form_eopml_prompt", resourceCulture);
            }
        }

        public static string eo_options_eo_form_moleflow_prompt {
            get {
                return ResourceManager.GetString("eo_options_eo_form_moleflow_prompt", resourceCulture);
            }
        }

        public static string eo_options_eo_form_molefrac_prompt {
            get {
                return ResourceManager.GetString("eo_options_eo_form_molefrac_prompt", resourceCulture);
            }
        }

        public static string eo_options_eo_form_standard_prompt {
            get {
                return ResourceManager.GetString("eo_options_eo_form_standard_prompt", resourceCulture);
            }
        }

        public static string eo_options_flash_form_pml_prompt {
            get {
                return ResourceManager.GetString("eo_options_flash_form_pml_prompt", resourceCulture);
            }
        }

        public static string eo_options_flash_form_smoothing_prompt {
            get {
                return ResourceManager.GetString("eo_options_flash_form_smoothing_prompt", resourceCulture);
            }
        }

        public static string eo_options_inlet_phase_l_prompt {
            get {
                return ResourceManager.GetString("eo_options_inlet_phase_l_prompt", resourceCulture);
            }
        }

        public static string eo_options_inlet_phase_mixed_prompt {
            get {
                return ResourceManager.GetString("eo_options_inlet_phase_mixed_prompt", resourceCulture);
            }
        }

        public static string eo_options_inlet_phase_v_prompt {
            get {
                return ResourceManager.GetString("eo_options_inlet_phase_v_prompt", resourceCulture);
            }
        }

        public static string eo_options_interactive_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_interactive_no_prompt", resourceCulture);
            }
        }

        public static string eo_options_interactive_yes_prompt {
            get {
                return ResourceManager.GetString("eo_options_interactive_yes_prompt", resourceCulture);
            }
        }

        public static string eo_options_l2_comp_mode_auto_prompt {
            get {
                return ResourceManager.GetString("eo_options_l2_comp_mode_auto_prompt", resourceCulture);
            }
        }

        public static string eo_options_l2_comp_mode_compid_prompt {
            get {
                return ResourceManager.GetString("eo_options_l2_comp_mode_compid_prompt", resourceCulture);
            }
        }

        public static string eo_options_l2_comp_mode_none_prompt {
            get {
                return ResourceManager.GetString("eo_options_l2_comp_mode_none_prompt", resourceCulture);
            }
        }

        public static string eo_options_min_pres_first_prompt {
            get {
                return ResourceManager.GetString("eo_options_min_pres_first_prompt", resourceCulture);
            }
        }

        public static string eo_options_min_pres_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_min_pres_no_prompt", resourceCulture);
            }
        }

        public static string eo_options_min_pres_yes_prompt {
            get {
                return ResourceManager.GetString("eo_options_min_pres_yes_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_always_in_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_always_in_no_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_always_in_yes_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_always_in_yes_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_au_comps_always_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_au_comps_always_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_au_comps_if_no_comps_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_au_comps_if_no_comps_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_au_comps_never_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_au_comps_never_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_chem_meth_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_chem_meth_no_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_chem_meth_yes_log_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_chem_meth_yes_log_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_chem_meth_yes_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_chem_meth_yes_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_analytical_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_analytical_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_numerical_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_numerical_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_update_analy_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_update_analy_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_update_numer_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_update_numer_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_eopml_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_eopml_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_moleflow_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_moleflow_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_molefrac_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_molefrac_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_standard_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_standard_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_flash_fo_pml_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_flash_fo_pml_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_flash_fo_smoothing_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_flash_fo_smoothing_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_inlet_pha_l_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_inlet_pha_l_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_inlet_pha_mixed_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_inlet_pha_mixed_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_inlet_pha_v_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_inlet_pha_v_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_l2_comp_m_auto_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_l2_comp_m_auto_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_l2_comp_m_compid_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_l2_comp_m_compid_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_l2_comp_m_none_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_l2_comp_m_none_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_min_pres_first_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_min_pres_first_prompt", resourceCulture);
            }
        }

        public static string eo_options_mo_min_pres_no_prompt {
            get {
                return ResourceManager.GetString("eo_options_mo_min_pres_no_prompt", resourceCulture);
            }
        }
    }
}
