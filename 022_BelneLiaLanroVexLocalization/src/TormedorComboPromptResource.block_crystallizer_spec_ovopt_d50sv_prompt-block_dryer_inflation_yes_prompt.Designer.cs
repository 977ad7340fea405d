namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {

        public static string block_crystallizer_spec_ovopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_ovopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_mggs_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_subopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_mggs_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_tear_method_broyden_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_tear_method_broyden_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_tear_method_direct_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_tear_method_direct_prompt", resourceCulture);
            }
        }

        public static string block_crystallizer_tear_method_wegstein_prompt {
            get {
                return ResourceManager.GetString("block_crystallizer_tear_method_wegstein_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_blade_type_curved_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_blade_type_curved_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_blade_type_snail_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_blade_type_snail_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_blade_type_straight_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_blade_type_straight_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_class_char_size_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_class_char_velocity_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_axial_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_axial_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_rectangular_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_rectangular_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_round_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_round_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_spiral_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_spiral_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_fitting_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_fitting_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_lin_spline_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_linear_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_log_spline_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_dietz_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_dietz_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_lapple_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_lapple_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_leith_licht_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_leith_licht_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_mod_leith_li_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_mod_leith_li_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_mothes_lof_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_mothes_lof_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_muschelknaut_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_muschelknaut_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_user_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_user_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_method_user_sub_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_method_user_sub_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_mode_design_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_mode_simulation_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_model_cyclone_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_model_cyclone_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_model_solids_sep_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_model_solids_sep_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_llsl_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_llsl_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_lpsl_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_lpsl_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_spll_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_spll_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_splp_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_splp_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_spsl_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_spsl_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth1_rect_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth1_rect_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth1_round_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth1_round_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth2_rect_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth2_rect_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth2_round_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth2_round_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth3_rect_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth3_rect_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth3_round_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth3_round_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_barth4_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth4_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_lapple_gp_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_lapple_gp_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_stairmand_he_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_stairmand_he_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_stairmand_ht_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_stairmand_ht_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_swift_gp_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_swift_gp_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_swift_he_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_swift_he_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_swift_ht_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_swift_ht_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_user_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_user_prompt", resourceCulture);
            }
        }

        public static string block_cyclone_type_user_ratio_prompt {
            get {
                return ResourceManager.GetString("block_cyclone_type_user_ratio_prompt", resourceCulture);
            }
        }

        public static string block_decanter_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_decanter_basis_mass_prompt", resourceCulture);
            }
        }

        public static string block_decanter_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_decanter_basis_mole_prompt", resourceCulture);
            }
        }

        public static string block_decanter_basis_stdvol_prompt {
            get {
                return ResourceManager.GetString("block_decanter_basis_stdvol_prompt", resourceCulture);
            }
        }

        public static string block_decanter_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_eqphcp_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_eqphcp_yes_prompt", resourceCulture);
            }
        }

        public static string block_decanter_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("block_decanter_high_prec_high_prompt", resourceCulture);
            }
        }

        public static string block_decanter_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("block_decanter_high_prec_std_prompt", resourceCulture);
            }
        }

        public static string block_decanter_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_ht2env_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_ht2env_yes_prompt", resourceCulture);
            }
        }

        public static string block_decanter_htype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_decanter_htype_elliptical_prompt", resourceCulture);
            }
        }

        public static string block_decanter_htype_flat_prompt {
            get {
                return ResourceManager.GetString("block_decanter_htype_flat_prompt", resourceCulture);
            }
        }

        public static string block_decanter_htype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_decanter_htype_hemispherical_prompt", resourceCulture);
            }
        }

        public static string block_decanter_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_decanter_indep_var_duty_prompt", resourceCulture);
            }
        }

        public static string block_decanter_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_decanter_indep_var_temp_prompt", resourceCulture);
            }
        }

        public static string block_decanter_kll_corr_polynomial_prompt {
            get {
                return ResourceManager.GetString("block_decanter_kll_corr_polynomial_prompt", resourceCulture);
            }
        }

        public static string block_decanter_kll_corr_propoptset_prompt {
            get {
                return ResourceManager.GetString("block_decanter_kll_corr_propoptset_prompt", resourceCulture);
            }
        }

        public static string block_decanter_kll_corr_subroutine_prompt {
            get {
                return ResourceManager.GetString("block_decanter_kll_corr_subroutine_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1solu_water_0_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_0_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1solu_water_1_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_1_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1solu_water_2_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_2_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1solu_water_3_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_3_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1solu_water_4_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_4_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1solu_water_5_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_5_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1true_comps_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1true_comps_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l1true_comps_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l1true_comps_yes_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2solu_water_0_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_0_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2solu_water_1_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_1_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2solu_water_2_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_2_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2solu_water_3_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_3_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2solu_water_4_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_4_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2solu_water_5_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_5_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2true_comps_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2true_comps_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_l2true_comps_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_l2true_comps_yes_prompt", resourceCulture);
            }
        }

        public static string block_decanter_level2cont_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_level2cont_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_level2cont_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_level2cont_yes_prompt", resourceCulture);
            }
        }

        public static string block_decanter_levelcont_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_levelcont_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_levelcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_levelcont_yes_prompt", resourceCulture);
            }
        }

        public static string block_decanter_ll_meth_eq_solve_prompt {
            get {
                return ResourceManager.GetString("block_decanter_ll_meth_eq_solve_prompt", resourceCulture);
            }
        }

        public static string block_decanter_ll_meth_gibbs_prompt {
            get {
                return ResourceManager.GetString("block_decanter_ll_meth_gibbs_prompt", resourceCulture);
            }
        }

        public static string block_decanter_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_decanter_opt_range_increment_prompt", resourceCulture);
            }
        }

        public static string block_decanter_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_decanter_opt_range_list_prompt", resourceCulture);
            }
        }

        public static string block_decanter_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_decanter_opt_range_npoint_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_constant_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_constant2_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_constant2_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_constant3_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_constant3_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_inlet_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_inlet_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_linear_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_linear2_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_linear3_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_mid_point_prompt", resourceCulture);
            }
        }

        public static string block_decanter_pres_profile_outlet_prompt {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_outlet_prompt", resourceCulture);
            }
        }

        public static string block_decanter_vstype_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_decanter_vstype_horizontal_prompt", resourceCulture);
            }
        }

        public static string block_decanter_vstype_vertical_prompt {
            get {
                return ResourceManager.GetString("block_decanter_vstype_vertical_prompt", resourceCulture);
            }
        }

        public static string block_decanter_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_decanter_wide_no_prompt", resourceCulture);
            }
        }

        public static string block_decanter_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_decanter_wide_yes_prompt", resourceCulture);
            }
        }

        public static string block_distl_cond_type_partial_prompt {
            get {
                return ResourceManager.GetString("block_distl_cond_type_partial_prompt", resourceCulture);
            }
        }

        public static string block_distl_cond_type_total_prompt {
            get {
                return ResourceManager.GetString("block_distl_cond_type_total_prompt", resourceCulture);
            }
        }

        public static string block_dryer_atomizer_hollow_cone_prompt {
            get {
                return ResourceManager.GetString("block_dryer_atomizer_hollow_cone_prompt", resourceCulture);
            }
        }

        public static string block_dryer_atomizer_rotary_prompt {
            get {
                return ResourceManager.GetString("block_dryer_atomizer_rotary_prompt", resourceCulture);
            }
        }

        public static string block_dryer_atomizer_two_fluid_prompt {
            get {
                return ResourceManager.GetString("block_dryer_atomizer_two_fluid_prompt", resourceCulture);
            }
        }

        public static string block_dryer_batch_op_no_prompt {
            get {
                return ResourceManager.GetString("block_dryer_batch_op_no_prompt", resourceCulture);
            }
        }

        public static string block_dryer_batch_op_yes_prompt {
            get {
                return ResourceManager.GetString("block_dryer_batch_op_yes_prompt", resourceCulture);
            }
        }

        public static string block_dryer_curve_model_data_prompt {
            get {
                return ResourceManager.GetString("block_dryer_curve_model_data_prompt", resourceCulture);
            }
        }

        public static string block_dryer_curve_model_function_prompt {
            get {
                return ResourceManager.GetString("block_dryer_curve_model_function_prompt", resourceCulture);
            }
        }

        public static string block_dryer_curve_smc_b_dry_prompt {
            get {
                return ResourceManager.GetString("block_dryer_curve_smc_b_dry_prompt", resourceCulture);
            }
        }

        public static string block_dryer_curve_smc_b_wet_prompt {
            get {
                return ResourceManager.GetString("block_dryer_curve_smc_b_wet_prompt", resourceCulture);
            }
        }

        public static string block_dryer_distr_fun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_dryer_distr_fun_rrsb_prompt", resourceCulture);
            }
        }

        public static string block_dryer_distr_fun_tabular_prompt {
            get {
                return ResourceManager.GetString("block_dryer_distr_fun_tabular_prompt", resourceCulture);
            }
        }

        public static string block_dryer_drovel_opt_definode_prompt {
            get {
                return ResourceManager.GetString("block_dryer_drovel_opt_definode_prompt", resourceCulture);
            }
        }

        public static string block_dryer_drovel_opt_numinter_prompt {
            get {
                return ResourceManager.GetString("block_dryer_drovel_opt_numinter_prompt", resourceCulture);
            }
        }

        public static string block_dryer_dryer_type_contact_prompt {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_contact_prompt", resourceCulture);
            }
        }

        public static string block_dryer_dryer_type_convective_prompt {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_convective_prompt", resourceCulture);
            }
        }

        public static string block_dryer_dryer_type_shortcut_prompt {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_shortcut_prompt", resourceCulture);
            }
        }

        public static string block_dryer_dryer_type_spray_prompt {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_spray_prompt", resourceCulture);
            }
        }

        public static string block_dryer_dsd_calc_met_geometry_prompt {
            get {
                return ResourceManager.GetString("block_dryer_dsd_calc_met_geometry_prompt", resourceCulture);
            }
        }

        public static string block_dryer_dsd_calc_met_user_spec_prompt {
            get {
                return ResourceManager.GetString("block_dryer_dsd_calc_met_user_spec_prompt", resourceCulture);
            }
        }

        public static string block_dryer_entrn_opt_curve_prompt {
            get {
                return ResourceManager.GetString("block_dryer_entrn_opt_curve_prompt", resourceCulture);
            }
        }

        public static string block_dryer_entrn_opt_split_prompt {
            get {
                return ResourceManager.GetString("block_dryer_entrn_opt_split_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_distr_best_fit_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_best_fit_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_distr_ggs_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_ggs_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_distr_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_distr_normal_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_normal_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_distr_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_rrsb_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_type_distr_func_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_type_distr_func_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_type_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_type_lin_spline_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fit_type_spline_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fit_type_spline_prompt", resourceCulture);
            }
        }

        public static string block_dryer_flow_dir_cocurrent_prompt {
            get {
                return ResourceManager.GetString("block_dryer_flow_dir_cocurrent_prompt", resourceCulture);
            }
        }

        public static string block_dryer_flow_dir_countercurre_prompt {
            get {
                return ResourceManager.GetString("block_dryer_flow_dir_countercurre_prompt", resourceCulture);
            }
        }

        public static string block_dryer_flow_dir_crossflow_prompt {
            get {
                return ResourceManager.GetString("block_dryer_flow_dir_crossflow_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fluid_mixing_external_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fluid_mixing_external_prompt", resourceCulture);
            }
        }

        public static string block_dryer_fluid_mixing_internal_prompt {
            get {
                return ResourceManager.GetString("block_dryer_fluid_mixing_internal_prompt", resourceCulture);
            }
        }

        public static string block_dryer_heat_loss_no_prompt {
            get {
                return ResourceManager.GetString("block_dryer_heat_loss_no_prompt", resourceCulture);
            }
        }

        public static string block_dryer_heat_loss_yes_prompt {
            get {
                return ResourceManager.GetString("block_dryer_heat_loss_yes_prompt", resourceCulture);
            }
        }

        public static string block_dryer_heat_option_alphag_prompt {
            get {
                return ResourceManager.GetString("block_dryer_heat_option_alphag_prompt", resourceCulture);
            }
        }

        public static string block_dryer_heat_option_lewis_prompt {
            get {
                return ResourceManager.GetString("block_dryer_heat_option_lewis_prompt", resourceCulture);
            }
        }

        public static string block_dryer_inflation_no_prompt {
            get {
                return ResourceManager.GetString("block_dryer_inflation_no_prompt", resourceCulture);
            }
        }

        public static string block_dryer_inflation_yes_prompt {
            get {
                return ResourceManager.GetString("block_dryer_inflation_yes_prompt", resourceCulture);
            }
        }
    }
}
