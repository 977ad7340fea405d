namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {

        public static string block_heatx_hdp_option_flow_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hdp_option_flow_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hdp_option_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hdp_option_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hgenerate_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hgenerate_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hgenerate_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hgenerate_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hh_option_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hh_option_constant_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hh_option_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hh_option_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hh_option_phase_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hh_option_phase_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hh_option_power_law_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hh_option_power_law_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_l_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_l1_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_l1l2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_l1l2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_l2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_lw_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_lw_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_v_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_vl_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_vl_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_vl1_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_vl1_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hot_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hot_phase_w_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_constant_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_constant2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_constant2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_constant3_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_constant3_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_inlet_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_linear_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_linear2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_linear3_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_mid_point_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hpres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hpres_prof_outlet_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsave_curve_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsave_curve_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsave_curve_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsave_curve_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hshell_tube_shell_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hshell_tube_shell_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hshell_tube_tube_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hshell_tube_tube_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hside_shell_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hside_shell_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hside_tube_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hside_tube_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolids_in_liquid_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolids_in_liquid_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolids_in_vapor_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolids_in_vapor_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolu_water_0_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolu_water_0_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolu_water_1_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolu_water_1_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolu_water_2_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolu_water_2_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolu_water_3_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolu_water_3_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolu_water_4_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolu_water_4_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hsolu_water_5_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hsolu_water_5_prompt", resourceCulture);
            }
        }

        public static string block_heatx_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_ht2env_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_ht2env_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hupdate_always_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hupdate_always_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hupdate_as_needed_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hupdate_as_needed_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hxtype_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hxtype_dynamic_prompt", resourceCulture);
            }
        }

        public static string block_heatx_hxtype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_heatx_hxtype_instantaneous_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_1_cr_h_mo_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_1_cr_h_mo_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_13_cr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_13_cr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_15_cr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_15_cr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_17_cr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_17_cr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_2_q_cr_1_mo_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_2_q_cr_1_mo_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_3_h_nickel_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_3_h_nickel_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_5_cr_h_mo_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_5_cr_h_mo_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_7_cr_h_mo_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_7_cr_h_mo_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_70_30_cu_ni_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_70_30_cu_ni_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_9_cr_1_mo_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_9_cr_1_mo_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_90_10_cu_ni_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_90_10_cu_ni_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_admiralty_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_admiralty_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_alum_3003_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_alum_3003_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_alum_6061_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_alum_6061_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_c_h_mo_steel_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_c_h_mo_steel_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_carbon_steel_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_carbon_steel_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_copper_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_copper_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_naval_brass_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_naval_brass_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_ni_cr_fe_600_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_ni_cr_fe_600_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_ni_cu_400_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_ni_cu_400_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_ni_fe_cr_800_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_ni_fe_cr_800_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_ni_fe_cr_825_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_ni_fe_cr_825_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_ni_mo_b_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_ni_mo_b_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_ni_mo_c276_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_ni_mo_c276_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_nickel_200_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_nickel_200_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_titanium_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_titanium_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_tp_304_ss_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_tp_304_ss_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_tp_310_ss_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_tp_310_ss_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_tp_316_ss_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_tp_316_ss_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_tp_317_ss_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_tp_317_ss_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_tp_321_ss_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_tp_321_ss_prompt", resourceCulture);
            }
        }

        public static string block_heatx_material_tp_347_ss_prompt {
            get {
                return ResourceManager.GetString("block_heatx_material_tp_347_ss_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_acol_rig_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_acol_rig_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_aple_rig_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_aple_rig_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_detailed_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_detailed_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_kettle_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_kettle_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_shortcut_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_shortcut_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_tascplus_rig_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_tascplus_rig_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode_thermosiphon_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode_thermosiphon_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode0_detailed_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode0_detailed_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode0_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode0_rigorous_prompt", resourceCulture);
            }
        }

        public static string block_heatx_mode0_shortcut_prompt {
            get {
                return ResourceManager.GetString("block_heatx_mode0_shortcut_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_fheight_height_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_fheight_height_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_fheight_root_diam_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_fheight_root_diam_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_fspacing_nper_length_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_fspacing_nper_length_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_fspacing_thickness_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_fspacing_thickness_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_range_increment_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_range_increment_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_range_list_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_range_list_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_range_npoint_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_range_npoint_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_range2_increment_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_range2_increment_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_range2_list_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_range2_list_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_range2_npoint_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_range2_npoint_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_sub_heat_tr_subr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_sub_heat_tr_subr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_sub_lmtd_subr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_sub_lmtd_subr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_sub_tube_dp_hldp_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_sub_tube_dp_hldp_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_sub_tube_dp_pdrp_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_sub_tube_dp_pdrp_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_tusize_actual_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_tusize_actual_prompt", resourceCulture);
            }
        }

        public static string block_heatx_opt_tusize_nominal_prompt {
            get {
                return ResourceManager.GetString("block_heatx_opt_tusize_nominal_prompt", resourceCulture);
            }
        }

        public static string block_heatx_orientation_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_heatx_orientation_horizontal_prompt", resourceCulture);
            }
        }

        public static string block_heatx_orientation_vertical_prompt {
            get {
                return ResourceManager.GetString("block_heatx_orientation_vertical_prompt", resourceCulture);
            }
        }

        public static string block_heatx_p_t_table_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_p_t_table_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_p_t_table_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_p_t_table_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_p_update_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_p_update_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_p_update_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_p_update_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pattern_rot_square_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pattern_rot_square_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pattern_rot_triangle_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pattern_rot_triangle_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pattern_square_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pattern_square_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pattern_triangle_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pattern_triangle_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pres_prof_in_out_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pres_prof_in_out_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pres_prof_inlet_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pres_prof_outlet_prompt", resourceCulture);
            }
        }

        public static string block_heatx_pres_prof_user_prompt {
            get {
                return ResourceManager.GetString("block_heatx_pres_prof_user_prompt", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_design_prompt", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_max_fouling_prompt {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_max_fouling_prompt", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_rating_prompt {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_rating_prompt", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_simulation_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_ana_parm_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_ana_parm_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_ana_parm_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_ana_parm_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_cld_strm_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_cld_strm_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_cld_strm_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_cld_strm_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_dsg_parm_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_dsg_parm_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_dsg_parm_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_dsg_parm_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_hot_strm_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_hot_strm_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_hot_strm_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_hot_strm_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_input_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_input_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_sav_input_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_sav_input_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_scut_intvls_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_scut_intvls_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_scut_intvls_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_scut_intvls_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_shell_mixed_throughout_prompt {
            get {
                return ResourceManager.GetString("block_heatx_shell_mixed_throughout_prompt", resourceCulture);
            }
        }

        public static string block_heatx_shell_mixed_unmixed_prompt {
            get {
                return ResourceManager.GetString("block_heatx_shell_mixed_unmixed_prompt", resourceCulture);
            }
        }

        public static string block_heatx_side_var_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_side_var_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_side_var_hot_prompt {
            get {
                return ResourceManager.GetString("block_heatx_side_var_hot_prompt", resourceCulture);
            }
        }

        public static string block_heatx_silver_ghaly_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_silver_ghaly_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_silver_ghaly_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_silver_ghaly_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_size_templ_no_prompt {
            get {
                return ResourceManager.GetString("block_heatx_size_templ_no_prompt", resourceCulture);
            }
        }

        public static string block_heatx_size_templ_yes_prompt {
            get {
                return ResourceManager.GetString("block_heatx_size_templ_yes_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_decr_hot_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_decr_hot_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_degsub_hot_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_degsub_hot_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_degsup_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_degsup_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_delt_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_delt_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_delt_hot_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_delt_hot_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_duty_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_duty_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_geometry_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_geometry_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_incr_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_incr_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_min_out_tapp_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_min_out_tapp_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_t_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_t_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_t_hot_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_t_hot_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_vfrac_cold_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_vfrac_cold_prompt", resourceCulture);
            }
        }

        public static string block_heatx_spec_vfrac_hot_prompt {
            get {
                return ResourceManager.GetString("block_heatx_spec_vfrac_hot_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tasc_method_advanced_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tasc_method_advanced_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tasc_method_edr_default_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tasc_method_edr_default_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tasc_method_standard_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tasc_method_standard_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_e_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_e_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_f_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_f_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_g_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_g_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_h_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_h_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_j_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_j_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_x_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_x_prompt", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_min_ft_prompt {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_min_ft_prompt", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_min_out_tapp_prompt {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_min_out_tapp_prompt", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_min_tapp_prompt {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_min_tapp_prompt", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_none_prompt {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_none_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_awr_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_awr_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_beggs_brill_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_beggs_brill_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_darcy_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_darcy_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_dukler_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_dukler_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_h_brown_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_h_brown_prompt", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_htfs_prompt {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_htfs_prompt", resourceCulture);
            }
        }
    }
}
