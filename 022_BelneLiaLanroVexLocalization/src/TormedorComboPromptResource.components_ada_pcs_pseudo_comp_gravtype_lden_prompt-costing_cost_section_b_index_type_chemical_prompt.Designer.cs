namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorComboPromptResource {
        
        public static string components_ada_pcs_pseudo_comp_gravtype_lden_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pseudo_comp_gravtype_lden_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pseudo_comp_viewlayout_advanced_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pseudo_comp_viewlayout_advanced_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pseudo_comp_viewlayout_basic_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pseudo_comp_viewlayout_basic_prompt", resourceCulture);
            }
        }
        
        public static string constraint_oper_eq_prompt {
            get {
                return ResourceManager.GetString("constraint_oper_eq_prompt", resourceCulture);
            }
        }
        
        public static string constraint_oper_ge_prompt {
            get {
                return ResourceManager.GetString("constraint_oper_ge_prompt", resourceCulture);
            }
        }
        
        public static string constraint_oper_le_prompt {
            get {
                return ResourceManager.GetString("constraint_oper_le_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_all_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_all_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_block_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_block_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_cost_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_cost_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_modut_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_modut_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_prop_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_prop_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_react_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_react_prompt", resourceCulture);
            }
        }
        
        public static string constraint_opt_categ_stream_prompt {
            get {
                return ResourceManager.GetString("constraint_opt_categ_stream_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_action_direct_prompt {
            get {
                return ResourceManager.GetString("controller_pid_action_direct_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_action_reverse_prompt {
            get {
                return ResourceManager.GetString("controller_pid_action_reverse_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_algorithm_ideal_prompt {
            get {
                return ResourceManager.GetString("controller_pid_algorithm_ideal_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_algorithm_parallel_prompt {
            get {
                return ResourceManager.GetString("controller_pid_algorithm_parallel_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_algorithm_series_prompt {
            get {
                return ResourceManager.GetString("controller_pid_algorithm_series_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_contr_back_no_prompt {
            get {
                return ResourceManager.GetString("controller_pid_contr_back_no_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_contr_back_yes_prompt {
            get {
                return ResourceManager.GetString("controller_pid_contr_back_yes_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_control_mode_auto_prompt {
            get {
                return ResourceManager.GetString("controller_pid_control_mode_auto_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_control_mode_manual_prompt {
            get {
                return ResourceManager.GetString("controller_pid_control_mode_manual_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_control_mode_relay_prompt {
            get {
                return ResourceManager.GetString("controller_pid_control_mode_relay_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_sp_mode_local_prompt {
            get {
                return ResourceManager.GetString("controller_pid_sp_mode_local_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_sp_mode_remote_prompt {
            get {
                return ResourceManager.GetString("controller_pid_sp_mode_remote_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_sp_tracks_pv_no_prompt {
            get {
                return ResourceManager.GetString("controller_pid_sp_tracks_pv_no_prompt", resourceCulture);
            }
        }
        
        public static string controller_pid_sp_tracks_pv_yes_prompt {
            get {
                return ResourceManager.GetString("controller_pid_sp_tracks_pv_yes_prompt", resourceCulture);
            }
        }
        
        public static string controller_splitrange_out1_action_direct_prompt {
            get {
                return ResourceManager.GetString("controller_splitrange_out1_action_direct_prompt", resourceCulture);
            }
        }
        
        public static string controller_splitrange_out1_action_reverse_prompt {
            get {
                return ResourceManager.GetString("controller_splitrange_out1_action_reverse_prompt", resourceCulture);
            }
        }
        
        public static string controller_splitrange_out2_action_direct_prompt {
            get {
                return ResourceManager.GetString("controller_splitrange_out2_action_direct_prompt", resourceCulture);
            }
        }
        
        public static string controller_splitrange_out2_action_reverse_prompt {
            get {
                return ResourceManager.GetString("controller_splitrange_out2_action_reverse_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_bracket_chkbnds_prompt {
            get {
                return ResourceManager.GetString("conv_options_bracket_chkbnds_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_bracket_no_prompt {
            get {
                return ResourceManager.GetString("conv_options_bracket_no_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_bracket_yes_prompt {
            get {
                return ResourceManager.GetString("conv_options_bracket_yes_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_checkseq_no_prompt {
            get {
                return ResourceManager.GetString("conv_options_checkseq_no_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_checkseq_yes_prompt {
            get {
                return ResourceManager.GetString("conv_options_checkseq_yes_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_conv_test_kkt_prompt {
            get {
                return ResourceManager.GetString("conv_options_conv_test_kkt_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_conv_test_kkt1_prompt {
            get {
                return ResourceManager.GetString("conv_options_conv_test_kkt1_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_conv_test_rg_prompt {
            get {
                return ResourceManager.GetString("conv_options_conv_test_rg_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_conv_test_rgrd_prompt {
            get {
                return ResourceManager.GetString("conv_options_conv_test_rgrd_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_eqpentyp_linear_prompt {
            get {
                return ResourceManager.GetString("conv_options_eqpentyp_linear_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_eqpentyp_quadratic_prompt {
            get {
                return ResourceManager.GetString("conv_options_eqpentyp_quadratic_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_ineqpentyp_linear_prompt {
            get {
                return ResourceManager.GetString("conv_options_ineqpentyp_linear_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_ineqpentyp_quadratic_prompt {
            get {
                return ResourceManager.GetString("conv_options_ineqpentyp_quadratic_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_b_ttol_no_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_b_ttol_no_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_b_ttol_tear_tol_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_b_ttol_tear_tol_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_b_ttol_tol_ratio_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_b_ttol_tol_ratio_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_n_jac_red_factor_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_n_jac_red_factor_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_n_jac_reuse_itns_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_n_jac_reuse_itns_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_n_ttol_no_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_n_ttol_no_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_n_ttol_tear_tol_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_n_ttol_tear_tol_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_opt_n_ttol_tol_ratio_prompt {
            get {
                return ResourceManager.GetString("conv_options_opt_n_ttol_tol_ratio_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_spec_loop_in_simul_prompt {
            get {
                return ResourceManager.GetString("conv_options_spec_loop_in_simul_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_spec_loop_inside_prompt {
            get {
                return ResourceManager.GetString("conv_options_spec_loop_inside_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_spec_loop_out_simul_prompt {
            get {
                return ResourceManager.GetString("conv_options_spec_loop_out_simul_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_spec_loop_outside_prompt {
            get {
                return ResourceManager.GetString("conv_options_spec_loop_outside_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_spec_loop_with_tears_prompt {
            get {
                return ResourceManager.GetString("conv_options_spec_loop_with_tears_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_sqp_opt_meth_biegler_prompt {
            get {
                return ResourceManager.GetString("conv_options_sqp_opt_meth_biegler_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_sqp_opt_meth_slp_prompt {
            get {
                return ResourceManager.GetString("conv_options_sqp_opt_meth_slp_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_sqp_opt_meth_sqp_prompt {
            get {
                return ResourceManager.GetString("conv_options_sqp_opt_meth_sqp_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_step_opt_range_prompt {
            get {
                return ResourceManager.GetString("conv_options_step_opt_range_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_step_opt_value_prompt {
            get {
                return ResourceManager.GetString("conv_options_step_opt_value_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_step_opt_variable_prompt {
            get {
                return ResourceManager.GetString("conv_options_step_opt_variable_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_tear_method_broyden_prompt {
            get {
                return ResourceManager.GetString("conv_options_tear_method_broyden_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_tear_method_direct_prompt {
            get {
                return ResourceManager.GetString("conv_options_tear_method_direct_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_tear_method_newton_prompt {
            get {
                return ResourceManager.GetString("conv_options_tear_method_newton_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_tear_method_wegstein_prompt {
            get {
                return ResourceManager.GetString("conv_options_tear_method_wegstein_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_tear_var_no_prompt {
            get {
                return ResourceManager.GetString("conv_options_tear_var_no_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_tear_var_yes_prompt {
            get {
                return ResourceManager.GetString("conv_options_tear_var_yes_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_traceopt_cutoff_prompt {
            get {
                return ResourceManager.GetString("conv_options_traceopt_cutoff_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_traceopt_gradual_prompt {
            get {
                return ResourceManager.GetString("conv_options_traceopt_gradual_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_user_loop_inside_prompt {
            get {
                return ResourceManager.GetString("conv_options_user_loop_inside_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_user_loop_outside_prompt {
            get {
                return ResourceManager.GetString("conv_options_user_loop_outside_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_variterhist_no_prompt {
            get {
                return ResourceManager.GetString("conv_options_variterhist_no_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_variterhist_yes_prompt {
            get {
                return ResourceManager.GetString("conv_options_variterhist_yes_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_xfinal_fmin_prompt {
            get {
                return ResourceManager.GetString("conv_options_xfinal_fmin_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_xfinal_lb_prompt {
            get {
                return ResourceManager.GetString("conv_options_xfinal_lb_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_xfinal_ub_prompt {
            get {
                return ResourceManager.GetString("conv_options_xfinal_ub_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_xfinal_xinit_prompt {
            get {
                return ResourceManager.GetString("conv_options_xfinal_xinit_prompt", resourceCulture);
            }
        }
        
        public static string conv_options_xfinal_xlast_prompt {
            get {
                return ResourceManager.GetString("conv_options_xfinal_xlast_prompt", resourceCulture);
            }
        }
        
        public static string convergence_bobyqa_eqpentyp_linear_prompt {
            get {
                return ResourceManager.GetString("convergence_bobyqa_eqpentyp_linear_prompt", resourceCulture);
            }
        }
        
        public static string convergence_bobyqa_eqpentyp_quadratic_prompt {
            get {
                return ResourceManager.GetString("convergence_bobyqa_eqpentyp_quadratic_prompt", resourceCulture);
            }
        }
        
        public static string convergence_bobyqa_ineqpentyp_linear_prompt {
            get {
                return ResourceManager.GetString("convergence_bobyqa_ineqpentyp_linear_prompt", resourceCulture);
            }
        }
        
        public static string convergence_bobyqa_ineqpentyp_quadratic_prompt {
            get {
                return ResourceManager.GetString("convergence_bobyqa_ineqpentyp_quadratic_prompt", resourceCulture);
            }
        }
        
        public static string convergence_broyden_opt_ttol_no_prompt {
            get {
                return ResourceManager.GetString("convergence_broyden_opt_ttol_no_prompt", resourceCulture);
            }
        }
        
        public static string convergence_broyden_opt_ttol_tear_tol_prompt {
            get {
                return ResourceManager.GetString("convergence_broyden_opt_ttol_tear_tol_prompt", resourceCulture);
            }
        }
        
        public static string convergence_broyden_opt_ttol_tol_ratio_prompt {
            get {
                return ResourceManager.GetString("convergence_broyden_opt_ttol_tol_ratio_prompt", resourceCulture);
            }
        }
        
        public static string convergence_newton_opt_jac_red_factor_prompt {
            get {
                return ResourceManager.GetString("convergence_newton_opt_jac_red_factor_prompt", resourceCulture);
            }
        }
        
        public static string convergence_newton_opt_jac_reuse_itns_prompt {
            get {
                return ResourceManager.GetString("convergence_newton_opt_jac_reuse_itns_prompt", resourceCulture);
            }
        }
        
        public static string convergence_newton_opt_ttol_no_prompt {
            get {
                return ResourceManager.GetString("convergence_newton_opt_ttol_no_prompt", resourceCulture);
            }
        }
        
        public static string convergence_newton_opt_ttol_tear_tol_prompt {
            get {
                return ResourceManager.GetString("convergence_newton_opt_ttol_tear_tol_prompt", resourceCulture);
            }
        }
        
        public static string convergence_newton_opt_ttol_tol_ratio_prompt {
            get {
                return ResourceManager.GetString("convergence_newton_opt_ttol_tol_ratio_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_bracket_chkbnds_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_bracket_chkbnds_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_bracket_no_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_bracket_no_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_bracket_yes_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_bracket_yes_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_fmin_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_fmin_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_lb_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_lb_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_ub_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_ub_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_xinit_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_xinit_prompt", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_xlast_prompt {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_xlast_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_kkt_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_kkt_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_kkt1_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_kkt1_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_rg_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_rg_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_rgrd_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_rgrd_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_opt_method_biegler_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_opt_method_biegler_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_opt_method_slp_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_opt_method_slp_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_opt_method_sqp_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_opt_method_sqp_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_opt_range_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_step_opt_range_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_opt_value_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_step_opt_value_prompt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_opt_variable_prompt {
            get {
                return ResourceManager.GetString("convergence_sqp_step_opt_variable_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_commod_type_additional_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_commod_type_additional_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_commod_type_service_building_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_commod_type_service_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_commod_type_service_system_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_commod_type_service_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_chemical_prompt", resourceCulture);
            }
        }
    }
}
