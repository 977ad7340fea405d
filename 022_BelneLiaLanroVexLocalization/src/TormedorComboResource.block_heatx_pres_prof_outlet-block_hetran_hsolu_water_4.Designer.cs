namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_heatx_pres_prof_outlet {
            get {
                return ResourceManager.GetString("block_heatx_pres_prof_outlet", resourceCulture);
            }
        }
        
        public static string block_heatx_pres_prof_user {
            get {
                return ResourceManager.GetString("block_heatx_pres_prof_user", resourceCulture);
            }
        }
        
        public static string block_heatx_profile_noprofile {
            get {
                return ResourceManager.GetString("block_heatx_profile_noprofile", resourceCulture);
            }
        }

        public static string block_heatx_profile_profile {
            get {
                return ResourceManager.GetString("block_heatx_profile_profile", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_design {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_design", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_max_fouling {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_max_fouling", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_rating {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_rating", resourceCulture);
            }
        }

        public static string block_heatx_program_mode_simulation {
            get {
                return ResourceManager.GetString("block_heatx_program_mode_simulation", resourceCulture);
            }
        }

        public static string block_heatx_rebwiz_no {
            get {
                return ResourceManager.GetString("block_heatx_rebwiz_no", resourceCulture);
            }
        }

        public static string block_heatx_rebwiz_yes {
            get {
                return ResourceManager.GetString("block_heatx_rebwiz_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_ana_parm_no {
            get {
                return ResourceManager.GetString("block_heatx_sav_ana_parm_no", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_ana_parm_yes {
            get {
                return ResourceManager.GetString("block_heatx_sav_ana_parm_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_cld_strm_no {
            get {
                return ResourceManager.GetString("block_heatx_sav_cld_strm_no", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_cld_strm_yes {
            get {
                return ResourceManager.GetString("block_heatx_sav_cld_strm_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_dsg_parm_no {
            get {
                return ResourceManager.GetString("block_heatx_sav_dsg_parm_no", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_dsg_parm_yes {
            get {
                return ResourceManager.GetString("block_heatx_sav_dsg_parm_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_hot_strm_no {
            get {
                return ResourceManager.GetString("block_heatx_sav_hot_strm_no", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_hot_strm_yes {
            get {
                return ResourceManager.GetString("block_heatx_sav_hot_strm_yes", resourceCulture);
            }
        }

        public static string block_heatx_sav_input_no {
            get {
                return ResourceManager.GetString("block_heatx_sav_input_no", resourceCulture);
            }
        }
        
        public static string block_heatx_sav_input_yes {
            get {
                return ResourceManager.GetString("block_heatx_sav_input_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_scut_intvls_no {
            get {
                return ResourceManager.GetString("block_heatx_scut_intvls_no", resourceCulture);
            }
        }
        
        public static string block_heatx_scut_intvls_yes {
            get {
                return ResourceManager.GetString("block_heatx_scut_intvls_yes", resourceCulture);
            }
        }

        public static string block_heatx_shell_mixed_throughout {
            get {
                return ResourceManager.GetString("block_heatx_shell_mixed_throughout", resourceCulture);
            }
        }

        public static string block_heatx_shell_mixed_unmixed {
            get {
                return ResourceManager.GetString("block_heatx_shell_mixed_unmixed", resourceCulture);
            }
        }

        public static string block_heatx_shell_noshell {
            get {
                return ResourceManager.GetString("block_heatx_shell_noshell", resourceCulture);
            }
        }

        public static string block_heatx_shell_npass_1 {
            get {
                return ResourceManager.GetString("block_heatx_shell_npass_1", resourceCulture);
            }
        }

        public static string block_heatx_shell_npass_2 {
            get {
                return ResourceManager.GetString("block_heatx_shell_npass_2", resourceCulture);
            }
        }

        public static string block_heatx_shell_order_identical {
            get {
                return ResourceManager.GetString("block_heatx_shell_order_identical", resourceCulture);
            }
        }

        public static string block_heatx_shell_order_inverted {
            get {
                return ResourceManager.GetString("block_heatx_shell_order_inverted", resourceCulture);
            }
        }

        public static string block_heatx_shell_shell {
            get {
                return ResourceManager.GetString("block_heatx_shell_shell", resourceCulture);
            }
        }
        
        public static string block_heatx_side_var_cold {
            get {
                return ResourceManager.GetString("block_heatx_side_var_cold", resourceCulture);
            }
        }
        
        public static string block_heatx_side_var_hot {
            get {
                return ResourceManager.GetString("block_heatx_side_var_hot", resourceCulture);
            }
        }
        
        public static string block_heatx_silver_ghaly_no {
            get {
                return ResourceManager.GetString("block_heatx_silver_ghaly_no", resourceCulture);
            }
        }
        
        public static string block_heatx_silver_ghaly_yes {
            get {
                return ResourceManager.GetString("block_heatx_silver_ghaly_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_size_mod_acol_rig {
            get {
                return ResourceManager.GetString("block_heatx_size_mod_acol_rig", resourceCulture);
            }
        }
        
        public static string block_heatx_size_mod_tascplus_rig {
            get {
                return ResourceManager.GetString("block_heatx_size_mod_tascplus_rig", resourceCulture);
            }
        }
        
        public static string block_heatx_size_templ_no {
            get {
                return ResourceManager.GetString("block_heatx_size_templ_no", resourceCulture);
            }
        }
        
        public static string block_heatx_size_templ_yes {
            get {
                return ResourceManager.GetString("block_heatx_size_templ_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_spec_decr_hot {
            get {
                return ResourceManager.GetString("block_heatx_spec_decr_hot", resourceCulture);
            }
        }
        
        public static string block_heatx_spec_degsub_hot {
            get {
                return ResourceManager.GetString("block_heatx_spec_degsub_hot", resourceCulture);
            }
        }

        public static string block_heatx_spec_degsup_cold {
            get {
                return ResourceManager.GetString("block_heatx_spec_degsup_cold", resourceCulture);
            }
        }

        public static string block_heatx_spec_delt_cold {
            get {
                return ResourceManager.GetString("block_heatx_spec_delt_cold", resourceCulture);
            }
        }

        public static string block_heatx_spec_delt_hot {
            get {
                return ResourceManager.GetString("block_heatx_spec_delt_hot", resourceCulture);
            }
        }

        public static string block_heatx_spec_duty {
            get {
                return ResourceManager.GetString("block_heatx_spec_duty", resourceCulture);
            }
        }

        public static string block_heatx_spec_geometry {
            get {
                return ResourceManager.GetString("block_heatx_spec_geometry", resourceCulture);
            }
        }

        public static string block_heatx_spec_incr_cold {
            get {
                return ResourceManager.GetString("block_heatx_spec_incr_cold", resourceCulture);
            }
        }

        public static string block_heatx_spec_min_out_tapp {
            get {
                return ResourceManager.GetString("block_heatx_spec_min_out_tapp", resourceCulture);
            }
        }

        public static string block_heatx_spec_t_cold {
            get {
                return ResourceManager.GetString("block_heatx_spec_t_cold", resourceCulture);
            }
        }
    
        public static string block_heatx_spec_t_hot {
            get {
                return ResourceManager.GetString("block_heatx_spec_t_hot", resourceCulture);
            }
        }
    
        public static string block_heatx_spec_vfrac_cold {
            get {
                return ResourceManager.GetString("block_heatx_spec_vfrac_cold", resourceCulture);
            }
        }
        
        public static string block_heatx_spec_vfrac_hot {
            get {
                return ResourceManager.GetString("block_heatx_spec_vfrac_hot", resourceCulture);
            }
        }
        
        public static string block_heatx_tasc_method_advanced {
            get {
                return ResourceManager.GetString("block_heatx_tasc_method_advanced", resourceCulture);
            }
        }
        
        public static string block_heatx_tasc_method_edr_default {
            get {
                return ResourceManager.GetString("block_heatx_tasc_method_edr_default", resourceCulture);
            }
        }
        
        public static string block_heatx_tasc_method_standard {
            get {
                return ResourceManager.GetString("block_heatx_tasc_method_standard", resourceCulture);
            }
        }
        
        public static string block_heatx_tema_type_e {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_e", resourceCulture);
            }
        }
        
        public static string block_heatx_tema_type_f {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_f", resourceCulture);
            }
        }
        
        public static string block_heatx_tema_type_g {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_g", resourceCulture);
            }
        }
        
        public static string block_heatx_tema_type_h {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_h", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_j {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_j", resourceCulture);
            }
        }

        public static string block_heatx_tema_type_x {
            get {
                return ResourceManager.GetString("block_heatx_tema_type_x", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_min_ft {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_min_ft", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_min_out_tapp {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_min_out_tapp", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_min_tapp {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_min_tapp", resourceCulture);
            }
        }

        public static string block_heatx_temp_spec_none {
            get {
                return ResourceManager.GetString("block_heatx_temp_spec_none", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_aga_twophase {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_aga_twophase", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_awr {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_awr", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_beggs_brill {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_beggs_brill", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_darcy {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_darcy", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_dukler {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_dukler", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_h_brown {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_h_brown", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_htfs {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_htfs", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_fcor_lock_mart {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_lock_mart", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_mmsm {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_mmsm", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_mod_ros {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_mod_ros", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_olga_s {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_olga_s", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_orki {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_orki", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_slack {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_slack", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_fcor_user_subr {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_fcor_user_subr", resourceCulture);
            }
        }
        
        public static string block_heatx_tube_dp_hcor_aga_twophase {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_aga_twophase", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_awr {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_awr", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_beggs_brill {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_beggs_brill", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_eaton {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_eaton", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_flanigan {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_flanigan", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_h_brown {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_h_brown", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_hoog {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_hoog", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_htfs {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_htfs", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_hugh {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_hugh", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_lock_mart {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_lock_mart", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_mmsm {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_mmsm", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_mod_ros {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_mod_ros", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_olga_s {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_olga_s", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_orki {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_orki", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_slack {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_slack", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_hcor_user_subr {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_hcor_user_subr", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_prof_default {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_prof_default", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_prof_duty {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_prof_duty", resourceCulture);
            }
        }

        public static string block_heatx_tube_dp_prof_temp {
            get {
                return ResourceManager.GetString("block_heatx_tube_dp_prof_temp", resourceCulture);
            }
        }

        public static string block_heatx_tube_flow_down {
            get {
                return ResourceManager.GetString("block_heatx_tube_flow_down", resourceCulture);
            }
        }

        public static string block_heatx_tube_flow_up {
            get {
                return ResourceManager.GetString("block_heatx_tube_flow_up", resourceCulture);
            }
        }

        public static string block_heatx_tube_mixed_throughout {
            get {
                return ResourceManager.GetString("block_heatx_tube_mixed_throughout", resourceCulture);
            }
        }

        public static string block_heatx_tube_mixed_unmixed {
            get {
                return ResourceManager.GetString("block_heatx_tube_mixed_unmixed", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_1 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_1", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_10 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_10", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_12 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_12", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_2 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_2", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_4 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_4", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_6 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_6", resourceCulture);
            }
        }

        public static string block_heatx_tube_npass_8 {
            get {
                return ResourceManager.GetString("block_heatx_tube_npass_8", resourceCulture);
            }
        }

        public static string block_heatx_tube_order_identical {
            get {
                return ResourceManager.GetString("block_heatx_tube_order_identical", resourceCulture);
            }
        }

        public static string block_heatx_tube_order_inverted {
            get {
                return ResourceManager.GetString("block_heatx_tube_order_inverted", resourceCulture);
            }
        }

        public static string block_heatx_tube_type_bare {
            get {
                return ResourceManager.GetString("block_heatx_tube_type_bare", resourceCulture);
            }
        }

        public static string block_heatx_tube_type_finned {
            get {
                return ResourceManager.GetString("block_heatx_tube_type_finned", resourceCulture);
            }
        }

        public static string block_heatx_tubes_in_win_no {
            get {
                return ResourceManager.GetString("block_heatx_tubes_in_win_no", resourceCulture);
            }
        }
        
        public static string block_heatx_tubes_in_win_yes {
            get {
                return ResourceManager.GetString("block_heatx_tubes_in_win_yes", resourceCulture);
            }
        }
        
        public static string block_heatx_type_calc_nshells {
            get {
                return ResourceManager.GetString("block_heatx_type_calc_nshells", resourceCulture);
            }
        }

        public static string block_heatx_type_cocurrent {
            get {
                return ResourceManager.GetString("block_heatx_type_cocurrent", resourceCulture);
            }
        }

        public static string block_heatx_type_countercurrent {
            get {
                return ResourceManager.GetString("block_heatx_type_countercurrent", resourceCulture);
            }
        }

        public static string block_heatx_type_crossflow {
            get {
                return ResourceManager.GetString("block_heatx_type_crossflow", resourceCulture);
            }
        }

        public static string block_heatx_type_multipass {
            get {
                return ResourceManager.GetString("block_heatx_type_multipass", resourceCulture);
            }
        }
        
        public static string block_heatx_u_option_constant {
            get {
                return ResourceManager.GetString("block_heatx_u_option_constant", resourceCulture);
            }
        }
        
        public static string block_heatx_u_option_film_coef {
            get {
                return ResourceManager.GetString("block_heatx_u_option_film_coef", resourceCulture);
            }
        }
        
        public static string block_heatx_u_option_geometry {
            get {
                return ResourceManager.GetString("block_heatx_u_option_geometry", resourceCulture);
            }
        }
    
        public static string block_heatx_u_option_phase {
            get {
                return ResourceManager.GetString("block_heatx_u_option_phase", resourceCulture);
            }
        }
        
        public static string block_heatx_u_option_power_law {
            get {
                return ResourceManager.GetString("block_heatx_u_option_power_law", resourceCulture);
            }
        }
        
        public static string block_heatx_u_option_user_subr {
            get {
                return ResourceManager.GetString("block_heatx_u_option_user_subr", resourceCulture);
            }
        }

        public static string block_heatx_u_ref_side_cold {
            get {
                return ResourceManager.GetString("block_heatx_u_ref_side_cold", resourceCulture);
            }
        }
        
        public static string block_heatx_u_ref_side_hot {
            get {
                return ResourceManager.GetString("block_heatx_u_ref_side_hot", resourceCulture);
            }
        }

        public static string block_heatx_u_ref_side_hot_cold {
            get {
                return ResourceManager.GetString("block_heatx_u_ref_side_hot_cold", resourceCulture);
            }
        }
        
        public static string block_heatx_user_sub_opt_pointwise {
            get {
                return ResourceManager.GetString("block_heatx_user_sub_opt_pointwise", resourceCulture);
            }
        }
        
        public static string block_heatx_user_sub_opt_single {
            get {
                return ResourceManager.GetString("block_heatx_user_sub_opt_single", resourceCulture);
            }
        }
        
        public static string block_heatx_vendor_b_jac {
            get {
                return ResourceManager.GetString("block_heatx_vendor_b_jac", resourceCulture);
            }
        }
        
        public static string block_heatx_vendor_htfs {
            get {
                return ResourceManager.GetString("block_heatx_vendor_htfs", resourceCulture);
            }
        }
        
        public static string block_heatx_vendor_htri {
            get {
                return ResourceManager.GetString("block_heatx_vendor_htri", resourceCulture);
            }
        }

        public static string block_hetran_1freewat_dirty {
            get {
                return ResourceManager.GetString("block_hetran_1freewat_dirty", resourceCulture);
            }
        }

        public static string block_hetran_1freewat_no {
            get {
                return ResourceManager.GetString("block_hetran_1freewat_no", resourceCulture);
            }
        }

        public static string block_hetran_1freewat_yes {
            get {
                return ResourceManager.GetString("block_hetran_1freewat_yes", resourceCulture);
            }
        }
        
        public static string block_hetran_1nphase_1 {
            get {
                return ResourceManager.GetString("block_hetran_1nphase_1", resourceCulture);
            }
        }
        
        public static string block_hetran_1nphase_2 {
            get {
                return ResourceManager.GetString("block_hetran_1nphase_2", resourceCulture);
            }
        }
        
        public static string block_hetran_1nphase_3 {
            get {
                return ResourceManager.GetString("block_hetran_1nphase_3", resourceCulture);
            }
        }
        
        public static string block_hetran_1phase_l {
            get {
                return ResourceManager.GetString("block_hetran_1phase_l", resourceCulture);
            }
        }
        
        public static string block_hetran_1phase_s {
            get {
                return ResourceManager.GetString("block_hetran_1phase_s", resourceCulture);
            }
        }
        
        public static string block_hetran_1phase_v {
            get {
                return ResourceManager.GetString("block_hetran_1phase_v", resourceCulture);
            }
        }

        public static string block_hetran_2freewat_dirty {
            get {
                return ResourceManager.GetString("block_hetran_2freewat_dirty", resourceCulture);
            }
        }

        public static string block_hetran_2freewat_no {
            get {
                return ResourceManager.GetString("block_hetran_2freewat_no", resourceCulture);
            }
        }

        public static string block_hetran_2freewat_yes {
            get {
                return ResourceManager.GetString("block_hetran_2freewat_yes", resourceCulture);
            }
        }
        
        public static string block_hetran_2nphase_1 {
            get {
                return ResourceManager.GetString("block_hetran_2nphase_1", resourceCulture);
            }
        }
        
        public static string block_hetran_2nphase_2 {
            get {
                return ResourceManager.GetString("block_hetran_2nphase_2", resourceCulture);
            }
        }
        
        public static string block_hetran_2nphase_3 {
            get {
                return ResourceManager.GetString("block_hetran_2nphase_3", resourceCulture);
            }
        }
        
        public static string block_hetran_2phase_l {
            get {
                return ResourceManager.GetString("block_hetran_2phase_l", resourceCulture);
            }
        }
        
        public static string block_hetran_2phase_s {
            get {
                return ResourceManager.GetString("block_hetran_2phase_s", resourceCulture);
            }
        }
        
        public static string block_hetran_2phase_v {
            get {
                return ResourceManager.GetString("block_hetran_2phase_v", resourceCulture);
            }
        }
        
        public static string block_hetran_jaldevik_units_metric {
            get {
                return ResourceManager.GetString("block_hetran_jaldevik_units_metric", resourceCulture);
            }
        }
        
        public static string block_hetran_jaldevik_units_si {
            get {
                return ResourceManager.GetString("block_hetran_jaldevik_units_si", resourceCulture);
            }
        }
        
        public static string block_hetran_jaldevik_units_us {
            get {
                return ResourceManager.GetString("block_hetran_jaldevik_units_us", resourceCulture);
            }
        }
        
        public static string block_hetran_cctype_isobaric {
            get {
                return ResourceManager.GetString("block_hetran_cctype_isobaric", resourceCulture);
            }
        }
        
        public static string block_hetran_cctype_multi_isobar {
            get {
                return ResourceManager.GetString("block_hetran_cctype_multi_isobar", resourceCulture);
            }
        }
        
        public static string block_hetran_cctype_non_isobaric {
            get {
                return ResourceManager.GetString("block_hetran_cctype_non_isobaric", resourceCulture);
            }
        }
        
        public static string block_hetran_cgenerate_no {
            get {
                return ResourceManager.GetString("block_hetran_cgenerate_no", resourceCulture);
            }
        }
        
        public static string block_hetran_cgenerate_yes {
            get {
                return ResourceManager.GetString("block_hetran_cgenerate_yes", resourceCulture);
            }
        }
        
        public static string block_hetran_create_file_no {
            get {
                return ResourceManager.GetString("block_hetran_create_file_no", resourceCulture);
            }
        }
        
        public static string block_hetran_create_file_yes {
            get {
                return ResourceManager.GetString("block_hetran_create_file_yes", resourceCulture);
            }
        }
        
        public static string block_hetran_csave_curve_no {
            get {
                return ResourceManager.GetString("block_hetran_csave_curve_no", resourceCulture);
            }
        }
        
        public static string block_hetran_csave_curve_yes {
            get {
                return ResourceManager.GetString("block_hetran_csave_curve_yes", resourceCulture);
            }
        }
        
        public static string block_hetran_csolids_in_liquid {
            get {
                return ResourceManager.GetString("block_hetran_csolids_in_liquid", resourceCulture);
            }
        }
        
        public static string block_hetran_csolids_in_vapor {
            get {
                return ResourceManager.GetString("block_hetran_csolids_in_vapor", resourceCulture);
            }
        }
        
        public static string block_hetran_csolu_water_0 {
            get {
                return ResourceManager.GetString("block_hetran_csolu_water_0", resourceCulture);
            }
        }
        
        public static string block_hetran_csolu_water_1 {
            get {
                return ResourceManager.GetString("block_hetran_csolu_water_1", resourceCulture);
            }
        }
        
        public static string block_hetran_csolu_water_2 {
            get {
                return ResourceManager.GetString("block_hetran_csolu_water_2", resourceCulture);
            }
        }
        
        public static string block_hetran_csolu_water_3 {
            get {
                return ResourceManager.GetString("block_hetran_csolu_water_3", resourceCulture);
            }
        }

        public static string block_hetran_csolu_water_4 {
            get {
                return ResourceManager.GetString("block_hetran_csolu_water_4", resourceCulture);
            }
        }

        public static string block_hetran_csolu_water_5 {
            get {
                return ResourceManager.GetString("block_hetran_csolu_water_5", resourceCulture);
            }
        }

        public static string block_hetran_ctrue_comps_no {
            get {
                return ResourceManager.GetString("block_hetran_ctrue_comps_no", resourceCulture);
            }
        }
        
        public static string block_hetran_ctrue_comps_yes {
            get {
                return ResourceManager.GetString("block_hetran_ctrue_comps_yes", resourceCulture);
            }
        }

        public static string block_hetran_cupdate_always {
            get {
                return ResourceManager.GetString("block_hetran_cupdate_always", resourceCulture);
            }
        }

        public static string block_hetran_cupdate_as_needed {
            get {
                return ResourceManager.GetString("block_hetran_cupdate_as_needed", resourceCulture);
            }
        }

        public static string block_hetran_foul_option_adj_cold_onl {
            get {
                return ResourceManager.GetString("block_hetran_foul_option_adj_cold_onl", resourceCulture);
            }
        }

        public static string block_hetran_foul_option_adj_hot_cold {
            get {
                return ResourceManager.GetString("block_hetran_foul_option_adj_hot_cold", resourceCulture);
            }
        }

        public static string block_hetran_foul_option_adj_hot_only {
            get {
                return ResourceManager.GetString("block_hetran_foul_option_adj_hot_only", resourceCulture);
            }
        }

        public static string block_hetran_foul_option_program {
            get {
                return ResourceManager.GetString("block_hetran_foul_option_program", resourceCulture);
            }
        }
        
        public static string block_hetran_hctype_isobaric {
            get {
                return ResourceManager.GetString("block_hetran_hctype_isobaric", resourceCulture);
            }
        }
        
        public static string block_hetran_hctype_multi_isobar {
            get {
                return ResourceManager.GetString("block_hetran_hctype_multi_isobar", resourceCulture);
            }
        }
        
        public static string block_hetran_hctype_non_isobaric {
            get {
                return ResourceManager.GetString("block_hetran_hctype_non_isobaric", resourceCulture);
            }
        }
        
        public static string block_hetran_hgenerate_no {
            get {
                return ResourceManager.GetString("block_hetran_hgenerate_no", resourceCulture);
            }
        }
        
        public static string block_hetran_hgenerate_yes {
            get {
                return ResourceManager.GetString("block_hetran_hgenerate_yes", resourceCulture);
            }
        }
    
        public static string block_hetran_hsave_curve_no {
            get {
                return ResourceManager.GetString("block_hetran_hsave_curve_no", resourceCulture);
            }
        }
        
        public static string block_hetran_hsave_curve_yes {
            get {
                return ResourceManager.GetString("block_hetran_hsave_curve_yes", resourceCulture);
            }
        }
        
        public static string block_hetran_hsolids_in_liquid {
            get {
                return ResourceManager.GetString("block_hetran_hsolids_in_liquid", resourceCulture);
            }
        }
        
        public static string block_hetran_hsolids_in_vapor {
            get {
                return ResourceManager.GetString("block_hetran_hsolids_in_vapor", resourceCulture);
            }
        }
        
        public static string block_hetran_hsolu_water_0 {
            get {
                return ResourceManager.GetString("block_hetran_hsolu_water_0", resourceCulture);
            }
        }
        
        public static string block_hetran_hsolu_water_1 {
            get {
                return ResourceManager.GetString("block_hetran_hsolu_water_1", resourceCulture);
            }
        }
        
        public static string block_hetran_hsolu_water_2 {
            get {
                return ResourceManager.GetString("block_hetran_hsolu_water_2", resourceCulture);
            }
        }
        
        public static string block_hetran_hsolu_water_3 {
            get {
                return ResourceManager.GetString("block_hetran_hsolu_water_3", resourceCulture);
            }
        }

        public static string block_hetran_hsolu_water_4 {
            get {
                return ResourceManager.GetString("block_hetran_hsolu_water_4", resourceCulture);
            }
        }
    }
}
