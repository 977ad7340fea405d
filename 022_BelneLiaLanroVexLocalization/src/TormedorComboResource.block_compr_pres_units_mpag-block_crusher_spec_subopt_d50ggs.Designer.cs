namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_compr_pres_units_mpag {
            get {
                return ResourceManager.GetString("block_compr_pres_units_mpag", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_n_sqm {
            get {
                return ResourceManager.GetString("block_compr_pres_units_n_sqm", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_pa {
            get {
                return ResourceManager.GetString("block_compr_pres_units_pa", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_pag {
            get {
                return ResourceManager.GetString("block_compr_pres_units_pag", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_psi {
            get {
                return ResourceManager.GetString("block_compr_pres_units_psi", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_psia {
            get {
                return ResourceManager.GetString("block_compr_pres_units_psia", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_psig {
            get {
                return ResourceManager.GetString("block_compr_pres_units_psig", resourceCulture);
            }
        }
        
        public static string block_compr_pres_units_torr {
            get {
                return ResourceManager.GetString("block_compr_pres_units_torr", resourceCulture);
            }
        }
        
        public static string block_compr_ps_flash_direct {
            get {
                return ResourceManager.GetString("block_compr_ps_flash_direct", resourceCulture);
            }
        }
        
        public static string block_compr_ps_flash_iterative {
            get {
                return ResourceManager.GetString("block_compr_ps_flash_iterative", resourceCulture);
            }
        }
        
        public static string block_compr_pw_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_compr_pw_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_compr_pw_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_compr_pw_flow_var_vol_flow", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_hz {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_hz", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_krpm {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_krpm", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_mmrpm {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_mmrpm", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_rad_sec {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_rad_sec", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_rph {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_rph", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_rpm {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_rpm", resourceCulture);
            }
        }
        
        public static string block_compr_sg_sp_unit_rps {
            get {
                return ResourceManager.GetString("block_compr_sg_sp_unit_rps", resourceCulture);
            }
        }
        
        public static string block_compr_spec_machno_no {
            get {
                return ResourceManager.GetString("block_compr_spec_machno_no", resourceCulture);
            }
        }
        
        public static string block_compr_spec_machno_yes {
            get {
                return ResourceManager.GetString("block_compr_spec_machno_yes", resourceCulture);
            }
        }
        
        public static string block_compr_spec_temp_no {
            get {
                return ResourceManager.GetString("block_compr_spec_temp_no", resourceCulture);
            }
        }
        
        public static string block_compr_spec_temp_yes {
            get {
                return ResourceManager.GetString("block_compr_spec_temp_yes", resourceCulture);
            }
        }
        
        public static string block_compr_spline_fit_harwell {
            get {
                return ResourceManager.GetString("block_compr_spline_fit_harwell", resourceCulture);
            }
        }
        
        public static string block_compr_spline_fit_hermite {
            get {
                return ResourceManager.GetString("block_compr_spline_fit_hermite", resourceCulture);
            }
        }
        
        public static string block_compr_spline_fit_linear {
            get {
                return ResourceManager.GetString("block_compr_spline_fit_linear", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_acfm {
            get {
                return ResourceManager.GetString("block_compr_surge_units_acfm", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_bbl_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_bbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_bbl_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_bbl_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cuft_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cuft_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cuft_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cuft_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cuft_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cuft_min", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cuft_sec {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cuft_sec", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cum_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cum_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cum_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cum_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cum_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cum_min", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cum_sec {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cum_sec", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_cum_year {
            get {
                return ResourceManager.GetString("block_compr_surge_units_cum_year", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_gal_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_gal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_gal_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_gal_min", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_kbbl_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_kbbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_kcum_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_kcum_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_kcum_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_kcum_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_kcum_sec {
            get {
                return ResourceManager.GetString("block_compr_surge_units_kcum_sec", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_l_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_l_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_l_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_l_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_l_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_l_min", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_l_sec {
            get {
                return ResourceManager.GetString("block_compr_surge_units_l_sec", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mbbl_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mbbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mbbl_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mbbl_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mcuft_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mcuft_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mcuft_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mcuft_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mcuft_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mcuft_min", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mcum_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mcum_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mcum_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mcum_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mcum_sec {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mcum_sec", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mgal_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mgal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mgal_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mgal_min", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mmbbl_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mmbbl_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mmbbl_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mmbbl_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mmcuft_day {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mmcuft_day", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mmcuft_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mmcuft_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mmgal_hr {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mmgal_hr", resourceCulture);
            }
        }
        
        public static string block_compr_surge_units_mmgal_min {
            get {
                return ResourceManager.GetString("block_compr_surge_units_mmgal_min", resourceCulture);
            }
        }
        
        public static string block_compr_type_asme_isentrop {
            get {
                return ResourceManager.GetString("block_compr_type_asme_isentrop", resourceCulture);
            }
        }
        
        public static string block_compr_type_asme_polytrop {
            get {
                return ResourceManager.GetString("block_compr_type_asme_polytrop", resourceCulture);
            }
        }
        
        public static string block_compr_type_gpsa_isentrop {
            get {
                return ResourceManager.GetString("block_compr_type_gpsa_isentrop", resourceCulture);
            }
        }
        
        public static string block_compr_type_gpsa_polytrop {
            get {
                return ResourceManager.GetString("block_compr_type_gpsa_polytrop", resourceCulture);
            }
        }
        
        public static string block_compr_type_int_polytrop {
            get {
                return ResourceManager.GetString("block_compr_type_int_polytrop", resourceCulture);
            }
        }
        
        public static string block_compr_type_int_pos_disp {
            get {
                return ResourceManager.GetString("block_compr_type_int_pos_disp", resourceCulture);
            }
        }
        
        public static string block_compr_type_isentropic {
            get {
                return ResourceManager.GetString("block_compr_type_isentropic", resourceCulture);
            }
        }
        
        public static string block_compr_type_pos_disp {
            get {
                return ResourceManager.GetString("block_compr_type_pos_disp", resourceCulture);
            }
        }
        
        public static string block_compr_user_curves_delp {
            get {
                return ResourceManager.GetString("block_compr_user_curves_delp", resourceCulture);
            }
        }
        
        public static string block_compr_user_curves_head {
            get {
                return ResourceManager.GetString("block_compr_user_curves_head", resourceCulture);
            }
        }
        
        public static string block_compr_user_curves_head_coef {
            get {
                return ResourceManager.GetString("block_compr_user_curves_head_coef", resourceCulture);
            }
        }
        
        public static string block_compr_user_curves_power {
            get {
                return ResourceManager.GetString("block_compr_user_curves_power", resourceCulture);
            }
        }
        
        public static string block_compr_user_curves_pratio {
            get {
                return ResourceManager.GetString("block_compr_user_curves_pratio", resourceCulture);
            }
        }
        
        public static string block_compr_user_curves_pres {
            get {
                return ResourceManager.GetString("block_compr_user_curves_pres", resourceCulture);
            }
        }
        
        public static string block_compr_usr_effc_opt_no {
            get {
                return ResourceManager.GetString("block_compr_usr_effc_opt_no", resourceCulture);
            }
        }
        
        public static string block_compr_usr_effc_opt_yes {
            get {
                return ResourceManager.GetString("block_compr_usr_effc_opt_yes", resourceCulture);
            }
        }
        
        public static string block_consep_curvealg_azeotropic {
            get {
                return ResourceManager.GetString("block_consep_curvealg_azeotropic", resourceCulture);
            }
        }
        
        public static string block_consep_curvealg_standard {
            get {
                return ResourceManager.GetString("block_consep_curvealg_standard", resourceCulture);
            }
        }
        
        public static string block_consep_designalg_advanced {
            get {
                return ResourceManager.GetString("block_consep_designalg_advanced", resourceCulture);
            }
        }
        
        public static string block_consep_designalg_standard {
            get {
                return ResourceManager.GetString("block_consep_designalg_standard", resourceCulture);
            }
        }
        
        public static string block_consep_ibasis_mass {
            get {
                return ResourceManager.GetString("block_consep_ibasis_mass", resourceCulture);
            }
        }
        
        public static string block_consep_ibasis_mole {
            get {
                return ResourceManager.GetString("block_consep_ibasis_mole", resourceCulture);
            }
        }
        
        public static string block_consep_iconfig_decanter {
            get {
                return ResourceManager.GetString("block_consep_iconfig_decanter", resourceCulture);
            }
        }
        
        public static string block_consep_iconfig_no_decanter {
            get {
                return ResourceManager.GetString("block_consep_iconfig_no_decanter", resourceCulture);
            }
        }
        
        public static string block_consep_imode_design {
            get {
                return ResourceManager.GetString("block_consep_imode_design", resourceCulture);
            }
        }
        
        public static string block_consep_imode_mat_balance {
            get {
                return ResourceManager.GetString("block_consep_imode_mat_balance", resourceCulture);
            }
        }
        
        public static string block_consep_interact_no {
            get {
                return ResourceManager.GetString("block_consep_interact_no", resourceCulture);
            }
        }
        
        public static string block_consep_interact_yes {
            get {
                return ResourceManager.GetString("block_consep_interact_yes", resourceCulture);
            }
        }
        
        public static string block_consep_iphase_vl {
            get {
                return ResourceManager.GetString("block_consep_iphase_vl", resourceCulture);
            }
        }
        
        public static string block_consep_iphase_vll {
            get {
                return ResourceManager.GetString("block_consep_iphase_vll", resourceCulture);
            }
        }
        
        public static string block_consep_opt_rb_br {
            get {
                return ResourceManager.GetString("block_consep_opt_rb_br", resourceCulture);
            }
        }
        
        public static string block_consep_opt_rb_rr {
            get {
                return ResourceManager.GetString("block_consep_opt_rb_rr", resourceCulture);
            }
        }
        
        public static string block_consep_spectype_reflux_comp {
            get {
                return ResourceManager.GetString("block_consep_spectype_reflux_comp", resourceCulture);
            }
        }
        
        public static string block_consep_spectype_sp_reflux {
            get {
                return ResourceManager.GetString("block_consep_spectype_sp_reflux", resourceCulture);
            }
        }
        
        public static string block_consep_spectype_vapor_comp {
            get {
                return ResourceManager.GetString("block_consep_spectype_vapor_comp", resourceCulture);
            }
        }
        
        public static string block_consep_unmap_no {
            get {
                return ResourceManager.GetString("block_consep_unmap_no", resourceCulture);
            }
        }
        
        public static string block_consep_unmap_yes {
            get {
                return ResourceManager.GetString("block_consep_unmap_yes", resourceCulture);
            }
        }
        
        public static string block_crusher_adtn_input_no {
            get {
                return ResourceManager.GetString("block_crusher_adtn_input_no", resourceCulture);
            }
        }
        
        public static string block_crusher_adtn_input_yes {
            get {
                return ResourceManager.GetString("block_crusher_adtn_input_yes", resourceCulture);
            }
        }
        
        public static string block_crusher_breakfn_opt1_diam {
            get {
                return ResourceManager.GetString("block_crusher_breakfn_opt1_diam", resourceCulture);
            }
        }
        
        public static string block_crusher_breakfn_opt1_power {
            get {
                return ResourceManager.GetString("block_crusher_breakfn_opt1_power", resourceCulture);
            }
        }
        
        public static string block_crusher_breakfn_opt1_spec {
            get {
                return ResourceManager.GetString("block_crusher_breakfn_opt1_spec", resourceCulture);
            }
        }
        
        public static string block_crusher_breakfn_opt2_freq {
            get {
                return ResourceManager.GetString("block_crusher_breakfn_opt2_freq", resourceCulture);
            }
        }
        
        public static string block_crusher_breakfn_opt2_vel {
            get {
                return ResourceManager.GetString("block_crusher_breakfn_opt2_vel", resourceCulture);
            }
        }
        
        public static string block_crusher_comm_law_bond {
            get {
                return ResourceManager.GetString("block_crusher_comm_law_bond", resourceCulture);
            }
        }
        
        public static string block_crusher_comm_law_kick {
            get {
                return ResourceManager.GetString("block_crusher_comm_law_kick", resourceCulture);
            }
        }
        
        public static string block_crusher_comm_law_rittinger {
            get {
                return ResourceManager.GetString("block_crusher_comm_law_rittinger", resourceCulture);
            }
        }
        
        public static string block_crusher_distfun_opt_mass {
            get {
                return ResourceManager.GetString("block_crusher_distfun_opt_mass", resourceCulture);
            }
        }
        
        public static string block_crusher_distfun_opt_spec {
            get {
                return ResourceManager.GetString("block_crusher_distfun_opt_spec", resourceCulture);
            }
        }
        
        public static string block_crusher_distr_fun_ggs {
            get {
                return ResourceManager.GetString("block_crusher_distr_fun_ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_distr_fun_log_normal {
            get {
                return ResourceManager.GetString("block_crusher_distr_fun_log_normal", resourceCulture);
            }
        }
        
        public static string block_crusher_distr_fun_normal {
            get {
                return ResourceManager.GetString("block_crusher_distr_fun_normal", resourceCulture);
            }
        }
        
        public static string block_crusher_distr_fun_rrsb {
            get {
                return ResourceManager.GetString("block_crusher_distr_fun_rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_fatigue_no {
            get {
                return ResourceManager.GetString("block_crusher_fatigue_no", resourceCulture);
            }
        }
        
        public static string block_crusher_fatigue_yes {
            get {
                return ResourceManager.GetString("block_crusher_fatigue_yes", resourceCulture);
            }
        }
        
        public static string block_crusher_imp_vel_dist_no {
            get {
                return ResourceManager.GetString("block_crusher_imp_vel_dist_no", resourceCulture);
            }
        }
        
        public static string block_crusher_imp_vel_dist_yes {
            get {
                return ResourceManager.GetString("block_crusher_imp_vel_dist_yes", resourceCulture);
            }
        }
        
        public static string block_crusher_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_crusher_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_crusher_interpolate_linear {
            get {
                return ResourceManager.GetString("block_crusher_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_crusher_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_crusher_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_crusher_mode_primary {
            get {
                return ResourceManager.GetString("block_crusher_mode_primary", resourceCulture);
            }
        }
        
        public static string block_crusher_mode_secondary {
            get {
                return ResourceManager.GetString("block_crusher_mode_secondary", resourceCulture);
            }
        }
        
        public static string block_crusher_nphase_1 {
            get {
                return ResourceManager.GetString("block_crusher_nphase_1", resourceCulture);
            }
        }
        
        public static string block_crusher_nphase_2 {
            get {
                return ResourceManager.GetString("block_crusher_nphase_2", resourceCulture);
            }
        }
        
        public static string block_crusher_nphase_3 {
            get {
                return ResourceManager.GetString("block_crusher_nphase_3", resourceCulture);
            }
        }
        
        public static string block_crusher_open_circuit_no {
            get {
                return ResourceManager.GetString("block_crusher_open_circuit_no", resourceCulture);
            }
        }
        
        public static string block_crusher_open_circuit_yes {
            get {
                return ResourceManager.GetString("block_crusher_open_circuit_yes", resourceCulture);
            }
        }
        
        public static string block_crusher_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_crusher_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_crusher_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_crusher_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_crusher_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_crusher_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_crusher_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_crusher_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_crusher_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_crusher_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_crusher_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_crusher_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_crusher_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_crusher_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_crusher_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_crusher_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_crusher_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_crusher_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_crusher_phase_l {
            get {
                return ResourceManager.GetString("block_crusher_phase_l", resourceCulture);
            }
        }
        
        public static string block_crusher_phase_s {
            get {
                return ResourceManager.GetString("block_crusher_phase_s", resourceCulture);
            }
        }
        
        public static string block_crusher_phase_v {
            get {
                return ResourceManager.GetString("block_crusher_phase_v", resourceCulture);
            }
        }
        
        public static string block_crusher_psd_calc_met_equipment {
            get {
                return ResourceManager.GetString("block_crusher_psd_calc_met_equipment", resourceCulture);
            }
        }
        
        public static string block_crusher_psd_calc_met_power {
            get {
                return ResourceManager.GetString("block_crusher_psd_calc_met_power", resourceCulture);
            }
        }
        
        public static string block_crusher_psd_calc_met_user_spec {
            get {
                return ResourceManager.GetString("block_crusher_psd_calc_met_user_spec", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_ggsinp_add50 {
            get {
                return ResourceManager.GetString("block_crusher_pw_ggsinp_add50", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_ggsinp_add63 {
            get {
                return ResourceManager.GetString("block_crusher_pw_ggsinp_add63", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_ggsinp_addiam {
            get {
                return ResourceManager.GetString("block_crusher_pw_ggsinp_addiam", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_ggsinp_adggsn {
            get {
                return ResourceManager.GetString("block_crusher_pw_ggsinp_adggsn", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_rrsbinp_adeder {
            get {
                return ResourceManager.GetString("block_crusher_pw_rrsbinp_adeder", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_rrsbinp_adrrsbn {
            get {
                return ResourceManager.GetString("block_crusher_pw_rrsbinp_adrrsbn", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_rrsbinp_radd50 {
            get {
                return ResourceManager.GetString("block_crusher_pw_rrsbinp_radd50", resourceCulture);
            }
        }
        
        public static string block_crusher_pw_rrsbinp_radd63 {
            get {
                return ResourceManager.GetString("block_crusher_pw_rrsbinp_radd63", resourceCulture);
            }
        }
        
        public static string block_crusher_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_crusher_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_crusher_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_crusher_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_crusher_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_crusher_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_crusher_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_crusher_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_crusher_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_crusher_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_crusher_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_crusher_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_crusher_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_crusher_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d50eder {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d50eder", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d50ggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d50gmv {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d50rrsb {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d50sv {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d50sv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d63d50 {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d63d50", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d63eder {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d63eder", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d63ggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d63gmv {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d63rrsb {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_d63sv {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_d63sv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_md50 {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_md50", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_md63 {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_md63", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_opt_mggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_opt_mggs", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_crusher_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d50ggs", resourceCulture);
            }
        }
    }
}
