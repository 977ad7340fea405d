namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_rcstr_spec_type_tot_vol_ph_vol_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_ph_vol_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mass_d_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mass_d_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mass_l_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mass_l_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mole_d_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mole_d_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mole_l_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mole_l_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_rr_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_rr_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_stab_strat_dogleg_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_stab_strat_dogleg_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_stab_strat_line_search_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_stab_strat_line_search_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_tempcont_no_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_tempcont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_tempcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_tempcont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_l_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_l_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vl_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vll_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vll_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vllc_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vllc_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vlw_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vlw_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vlwc_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vlwc_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_vstype_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_vstype_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_vstype_vertical_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_vstype_vertical_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_both_prompt {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_both_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_fotemp_prompt {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_fotemp_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_h2temp_prompt {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_h2temp_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_none_prompt {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_none_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_mode_adiabatic_prompt {
            get {
                return ResourceManager.GetString("block_reform_mode_adiabatic_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_mode_nonadiabatic_prompt {
            get {
                return ResourceManager.GetString("block_reform_mode_nonadiabatic_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_both_prompt {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_both_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_laporte_ii_prompt {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_laporte_ii_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_no_curve_prompt {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_no_curve_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_rozenburg_h2_prompt {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_rozenburg_h2_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_type_methanator_prompt {
            get {
                return ResourceManager.GetString("block_reform_type_methanator_prompt", resourceCulture);
            }
        }
        
        public static string block_reform_type_reformer_prompt {
            get {
                return ResourceManager.GetString("block_reform_type_reformer_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_deltad_num_prompt {
            get {
                return ResourceManager.GetString("block_requil_const_method_deltad_num_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_deltav_mass_prompt {
            get {
                return ResourceManager.GetString("block_requil_const_method_deltav_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_deltav_num_prompt {
            get {
                return ResourceManager.GetString("block_requil_const_method_deltav_num_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_equi_mass_prompt {
            get {
                return ResourceManager.GetString("block_requil_const_method_equi_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_equi_number_prompt {
            get {
                return ResourceManager.GetString("block_requil_const_method_equi_number_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_equi_surface_prompt {
            get {
                return ResourceManager.GetString("block_requil_const_method_equi_surface_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_requil_interpolate_lin_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_requil_interpolate_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_requil_interpolate_log_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_ext_delt_delt_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_ext_delt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_ext_delt_extent_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_ext_delt_extent_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_overall_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_overall_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_psd_constant_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_psd_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_psd_copy_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_psd_copy_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_psd_spec_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_psd_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_subpsd_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_requil_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_requil_ov_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_requil_ov_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_opt_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_s_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_requil_s_opt_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_pd_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_pd_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_pq_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_pq_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_pv_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_pv_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_td_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_td_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_tp_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_tp_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_tq_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_tq_prompt", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_tv_prompt {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_tv_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_assign_ph_internal_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_assign_ph_internal_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_assign_ph_key_comps_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_assign_ph_key_comps_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_atom_matrix_local_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_atom_matrix_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_atom_matrix_system_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_atom_matrix_system_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_chemeq_no_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_chemeq_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_chemeq_yes_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_chemeq_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_comp_spec_all_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_comp_spec_all_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_comp_spec_list_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_comp_spec_list_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_deltad_num_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_deltad_num_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_deltav_mass_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_deltav_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_deltav_num_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_deltav_num_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_equi_mass_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_equi_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_equi_number_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_equi_number_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_equi_surface_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_equi_surface_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_feed_flash_no_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_feed_flash_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_feed_flash_yes_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_feed_flash_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_hydrate_chec_none_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_hydrate_chec_none_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_hydrate_chec_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_hydrate_chec_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_interpolate_lin_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_interpolate_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_interpolate_log_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_calc_tapp_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_calc_tapp_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_phase_chem_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_phase_chem_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_phase_only_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_phase_only_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_restrict_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_restrict_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_ext_delt_delt_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_ext_delt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_ext_delt_extent_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_ext_delt_extent_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_overall_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_overall_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_psd_constant_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_psd_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_psd_copy_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_psd_copy_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_psd_spec_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_psd_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_subpsd_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_l_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_l_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_ss_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_ss_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_v_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_v_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l2_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l2_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l2s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l2s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l3_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l3_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l3s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l3s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l4_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l4_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l5_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l5_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l3_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l3_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l3s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l3s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l4_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l4_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l5_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l5_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3l4_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3l4_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3l5_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3l5_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l4_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l4_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l4l5_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l4l5_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l5_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l5_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_ls_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_ls_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_m_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_m_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_s1_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_s1_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_s2_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_s2_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_ss_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_ss_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1l2_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1l2_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1l3_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1l3_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl2_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl2_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl2l3_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl2l3_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl2s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl2s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl3_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl3_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl3s_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl3s_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl4_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl4_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl5_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl5_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vls_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vls_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_prod_spec_phases_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_prod_spec_phases_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_prod_spec_products_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_prod_spec_products_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_prod_spec_system_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_prod_spec_system_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_equil_no_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_equil_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_equil_yes_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_equil_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_type_individual_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_type_individual_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_type_system_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_type_system_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_rtype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_rtype_instantaneous_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_rtype_pfr_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_rtype_pfr_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_rgibbs_s_opt_distfun_prompt", resourceCulture);
            }
        }
    }
}
