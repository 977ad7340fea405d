namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_filter_deliq_model_nicolaou_prompt {
            get {
                return ResourceManager.GetString("block_filter_deliq_model_nicolaou_prompt", resourceCulture);
            }
        }

        public static string block_filter_deliq_model_schubert_prompt {
            get {
                return ResourceManager.GetString("block_filter_deliq_model_schubert_prompt", resourceCulture);
            }
        }

        public static string block_filter_feed_type_gas_in_prompt {
            get {
                return ResourceManager.GetString("block_filter_feed_type_gas_in_prompt", resourceCulture);
            }
        }

        public static string block_filter_feed_type_wash_in_prompt {
            get {
                return ResourceManager.GetString("block_filter_feed_type_wash_in_prompt", resourceCulture);
            }
        }

        public static string block_filter_mat_law_form_local_prompt {
            get {
                return ResourceManager.GetString("block_filter_mat_law_form_local_prompt", resourceCulture);
            }
        }

        public static string block_filter_mat_law_form_mean_prompt {
            get {
                return ResourceManager.GetString("block_filter_mat_law_form_mean_prompt", resourceCulture);
            }
        }

        public static string block_filter_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_filter_mode_design_prompt", resourceCulture);
            }
        }

        public static string block_filter_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_filter_mode_simulation_prompt", resourceCulture);
            }
        }

        public static string block_filter_model_alles_prompt {
            get {
                return ResourceManager.GetString("block_filter_model_alles_prompt", resourceCulture);
            }
        }

        public static string block_filter_model_brownell_prompt {
            get {
                return ResourceManager.GetString("block_filter_model_brownell_prompt", resourceCulture);
            }
        }

        public static string block_filter_model_general_prompt {
            get {
                return ResourceManager.GetString("block_filter_model_general_prompt", resourceCulture);
            }
        }

        public static string block_filter_model_holdich_prompt {
            get {
                return ResourceManager.GetString("block_filter_model_holdich_prompt", resourceCulture);
            }
        }

        public static string block_filter_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_filter_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }

        public static string block_filter_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_filter_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }

        public static string block_filter_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_filter_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }

        public static string block_filter_phasep_opt_llsl_prompt {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_llsl_prompt", resourceCulture);
            }
        }

        public static string block_filter_phasep_opt_lpsl_prompt {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_lpsl_prompt", resourceCulture);
            }
        }

        public static string block_filter_phasep_opt_spll_prompt {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_spll_prompt", resourceCulture);
            }
        }

        public static string block_filter_phasep_opt_splp_prompt {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_splp_prompt", resourceCulture);
            }
        }

        public static string block_filter_phasep_opt_spsl_prompt {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_spsl_prompt", resourceCulture);
            }
        }

        public static string block_filter_product_type_deq_out_prompt {
            get {
                return ResourceManager.GetString("block_filter_product_type_deq_out_prompt", resourceCulture);
            }
        }

        public static string block_filter_product_type_wash_out_prompt {
            get {
                return ResourceManager.GetString("block_filter_product_type_wash_out_prompt", resourceCulture);
            }
        }

        public static string block_filter_type_belt_prompt {
            get {
                return ResourceManager.GetString("block_filter_type_belt_prompt", resourceCulture);
            }
        }

        public static string block_filter_type_disc_prompt {
            get {
                return ResourceManager.GetString("block_filter_type_disc_prompt", resourceCulture);
            }
        }

        public static string block_filter_type_drum_prompt {
            get {
                return ResourceManager.GetString("block_filter_type_drum_prompt", resourceCulture);
            }
        }

        public static string block_filter_type_solids_sep_prompt {
            get {
                return ResourceManager.GetString("block_filter_type_solids_sep_prompt", resourceCulture);
            }
        }

        public static string block_filter_wash_flowdir_cocurrent_prompt {
            get {
                return ResourceManager.GetString("block_filter_wash_flowdir_cocurrent_prompt", resourceCulture);
            }
        }

        public static string block_filter_wash_flowdir_countercurre_prompt {
            get {
                return ResourceManager.GetString("block_filter_wash_flowdir_countercurre_prompt", resourceCulture);
            }
        }

        public static string block_filter_wash_model_choudhury_prompt {
            get {
                return ResourceManager.GetString("block_filter_wash_model_choudhury_prompt", resourceCulture);
            }
        }

        public static string block_filter_wash_model_dispersion_prompt {
            get {
                return ResourceManager.GetString("block_filter_wash_model_dispersion_prompt", resourceCulture);
            }
        }

        public static string block_flash2_const_method_deltad_num_prompt {
            get {
                return ResourceManager.GetString("block_flash2_const_method_deltad_num_prompt", resourceCulture);
            }
        }

        public static string block_flash2_const_method_deltav_mass_prompt {
            get {
                return ResourceManager.GetString("block_flash2_const_method_deltav_mass_prompt", resourceCulture);
            }
        }

        public static string block_flash2_const_method_deltav_num_prompt {
            get {
                return ResourceManager.GetString("block_flash2_const_method_deltav_num_prompt", resourceCulture);
            }
        }

        public static string block_flash2_const_method_equi_mass_prompt {
            get {
                return ResourceManager.GetString("block_flash2_const_method_equi_mass_prompt", resourceCulture);
            }
        }

        public static string block_flash2_const_method_equi_number_prompt {
            get {
                return ResourceManager.GetString("block_flash2_const_method_equi_number_prompt", resourceCulture);
            }
        }

        public static string block_flash2_const_method_equi_surface_prompt {
            get {
                return ResourceManager.GetString("block_flash2_const_method_equi_surface_prompt", resourceCulture);
            }
        }

        public static string block_flash2_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_flash2_eqphcp_no_prompt", resourceCulture);
            }
        }

        public static string block_flash2_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash2_eqphcp_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_condensing_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_condensing_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_const_duty_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_const_duty_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_const_proces_temp_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_const_proces_temp_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_const_temp_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_const_temp_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_dynamic_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_evaporating_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_evaporating_prompt", resourceCulture);
            }
        }

        public static string block_flash2_heatopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_lmtd_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ht2env_no_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ht2env_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash2_htype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_flash2_htype_elliptical_prompt", resourceCulture);
            }
        }

        public static string block_flash2_htype_flat_prompt {
            get {
                return ResourceManager.GetString("block_flash2_htype_flat_prompt", resourceCulture);
            }
        }

        public static string block_flash2_htype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_flash2_htype_hemispherical_prompt", resourceCulture);
            }
        }

        public static string block_flash2_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_flash2_indep_var_duty_prompt", resourceCulture);
            }
        }

        public static string block_flash2_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_flash2_indep_var_temp_prompt", resourceCulture);
            }
        }

        public static string block_flash2_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_flash2_indep_var_vfrac_prompt", resourceCulture);
            }
        }

        public static string block_flash2_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_flash2_interpolate_lin_spline_prompt", resourceCulture);
            }
        }

        public static string block_flash2_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_flash2_interpolate_linear_prompt", resourceCulture);
            }
        }

        public static string block_flash2_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_flash2_interpolate_log_spline_prompt", resourceCulture);
            }
        }

        public static string block_flash2_levelcont_no_prompt {
            get {
                return ResourceManager.GetString("block_flash2_levelcont_no_prompt", resourceCulture);
            }
        }

        public static string block_flash2_levelcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash2_levelcont_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_overall_distfun_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_overall_tabular_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_psd_constant_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_psd_constant_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_psd_copy_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_psd_copy_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_psd_spec_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_psd_spec_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_range_increment_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_range_list_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_range_npoint_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_subpsd_overall_prompt", resourceCulture);
            }
        }

        public static string block_flash2_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_flash2_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_ggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_normal_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ov_meshopt_local_prompt", resourceCulture);
            }
        }

        public static string block_flash2_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_flash2_ov_meshopt_predef_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_constant_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_constant2_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_constant2_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_constant3_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_constant3_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_inlet_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_inlet_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_linear_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_linear2_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_linear3_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_mid_point_prompt", resourceCulture);
            }
        }

        public static string block_flash2_pres_profile_outlet_prompt {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_outlet_prompt", resourceCulture);
            }
        }

        public static string block_flash2_prescont_no_prompt {
            get {
                return ResourceManager.GetString("block_flash2_prescont_no_prompt", resourceCulture);
            }
        }

        public static string block_flash2_prescont_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash2_prescont_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_ggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_normal_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_rrsb_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_meshopt_local_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_meshopt_predef_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_opt_distfun_prompt", resourceCulture);
            }
        }

        public static string block_flash2_s_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_flash2_s_opt_tabular_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_pd_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_pd_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_pq_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_pq_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_pv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_pv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_td_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_td_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_tp_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_tp_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_tq_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_tq_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_opt_tv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_tv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_ovopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_mggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_flash2_spec_subopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_mggs_prompt", resourceCulture);
            }
        }

        public static string block_flash2_vstype_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_flash2_vstype_horizontal_prompt", resourceCulture);
            }
        }

        public static string block_flash2_vstype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_flash2_vstype_instantaneous_prompt", resourceCulture);
            }
        }

        public static string block_flash2_vstype_vertical_prompt {
            get {
                return ResourceManager.GetString("block_flash2_vstype_vertical_prompt", resourceCulture);
            }
        }

        public static string block_flash2_wetht_no_prompt {
            get {
                return ResourceManager.GetString("block_flash2_wetht_no_prompt", resourceCulture);
            }
        }

        public static string block_flash2_wetht_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash2_wetht_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash3_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_flash3_eqphcp_no_prompt", resourceCulture);
            }
        }

        public static string block_flash3_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash3_eqphcp_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_condensing_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_condensing_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_const_duty_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_const_duty_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_const_proces_temp_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_const_proces_temp_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_const_temp_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_const_temp_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_dynamic_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_evaporating_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_evaporating_prompt", resourceCulture);
            }
        }

        public static string block_flash3_heatopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_lmtd_prompt", resourceCulture);
            }
        }

        public static string block_flash3_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_flash3_ht2env_no_prompt", resourceCulture);
            }
        }

        public static string block_flash3_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash3_ht2env_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash3_htype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_flash3_htype_elliptical_prompt", resourceCulture);
            }
        }

        public static string block_flash3_htype_flat_prompt {
            get {
                return ResourceManager.GetString("block_flash3_htype_flat_prompt", resourceCulture);
            }
        }

        public static string block_flash3_htype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_flash3_htype_hemispherical_prompt", resourceCulture);
            }
        }

        public static string block_flash3_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_flash3_indep_var_duty_prompt", resourceCulture);
            }
        }

        public static string block_flash3_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_flash3_indep_var_temp_prompt", resourceCulture);
            }
        }

        public static string block_flash3_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_flash3_indep_var_vfrac_prompt", resourceCulture);
            }
        }

        public static string block_flash3_level2cont_no_prompt {
            get {
                return ResourceManager.GetString("block_flash3_level2cont_no_prompt", resourceCulture);
            }
        }

        public static string block_flash3_level2cont_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash3_level2cont_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash3_levelcont_no_prompt {
            get {
                return ResourceManager.GetString("block_flash3_levelcont_no_prompt", resourceCulture);
            }
        }

        public static string block_flash3_levelcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash3_levelcont_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash3_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_flash3_opt_range_increment_prompt", resourceCulture);
            }
        }

        public static string block_flash3_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_flash3_opt_range_list_prompt", resourceCulture);
            }
        }

        public static string block_flash3_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_flash3_opt_range_npoint_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_constant_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_constant_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_constant2_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_constant2_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_constant3_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_constant3_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_inlet_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_inlet_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_linear_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_linear_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_linear2_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_linear2_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_linear3_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_linear3_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_mid_point_prompt", resourceCulture);
            }
        }

        public static string block_flash3_pres_profile_outlet_prompt {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_outlet_prompt", resourceCulture);
            }
        }

        public static string block_flash3_prescont_no_prompt {
            get {
                return ResourceManager.GetString("block_flash3_prescont_no_prompt", resourceCulture);
            }
        }

        public static string block_flash3_prescont_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash3_prescont_yes_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_pd_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_pd_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_pq_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_pq_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_pv_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_pv_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_td_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_td_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_tp_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_tp_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_tq_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_tq_prompt", resourceCulture);
            }
        }

        public static string block_flash3_spec_opt_tv_prompt {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_tv_prompt", resourceCulture);
            }
        }
    }
}
