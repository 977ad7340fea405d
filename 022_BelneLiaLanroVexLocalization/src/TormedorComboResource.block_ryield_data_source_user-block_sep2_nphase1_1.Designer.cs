namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_ryield_data_source_user {
            get {
                return ResourceManager.GetString("block_ryield_data_source_user", resourceCulture);
            }
        }
        
        public static string block_ryield_grav_type_api {
            get {
                return ResourceManager.GetString("block_ryield_grav_type_api", resourceCulture);
            }
        }
        
        public static string block_ryield_grav_type_sg {
            get {
                return ResourceManager.GetString("block_ryield_grav_type_sg", resourceCulture);
            }
        }
        
        public static string block_ryield_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_ryield_heatopt_condensing", resourceCulture);
            }
        }
        
        public static string block_ryield_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_ryield_heatopt_const_duty", resourceCulture);
            }
        }
        
        public static string block_ryield_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_ryield_heatopt_const_temp", resourceCulture);
            }
        }
        
        public static string block_ryield_heatopt_dynamic {
            get {
                return ResourceManager.GetString("block_ryield_heatopt_dynamic", resourceCulture);
            }
        }
        
        public static string block_ryield_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_ryield_heatopt_evaporating", resourceCulture);
            }
        }
        
        public static string block_ryield_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_ryield_heatopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_ryield_htype_elliptical {
            get {
                return ResourceManager.GetString("block_ryield_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_ryield_htype_flat {
            get {
                return ResourceManager.GetString("block_ryield_htype_flat", resourceCulture);
            }
        }
        
        public static string block_ryield_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_ryield_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_ryield_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_ryield_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_ryield_interpolate_linear {
            get {
                return ResourceManager.GetString("block_ryield_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_ryield_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_ryield_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_ryield_levelcont_no {
            get {
                return ResourceManager.GetString("block_ryield_levelcont_no", resourceCulture);
            }
        }
        
        public static string block_ryield_levelcont_yes {
            get {
                return ResourceManager.GetString("block_ryield_levelcont_yes", resourceCulture);
            }
        }
        
        public static string block_ryield_nphase_1 {
            get {
                return ResourceManager.GetString("block_ryield_nphase_1", resourceCulture);
            }
        }
        
        public static string block_ryield_nphase_2 {
            get {
                return ResourceManager.GetString("block_ryield_nphase_2", resourceCulture);
            }
        }
        
        public static string block_ryield_nphase_3 {
            get {
                return ResourceManager.GetString("block_ryield_nphase_3", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_ryield_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_ryield_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_ryield_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_ryield_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_ryield_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_ryield_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_ryield_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_ryield_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_ryield_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_ryield_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_ryield_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_ryield_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_ryield_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_ryield_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_ryield_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_ryield_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_ryield_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_ryield_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_ryield_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_ryield_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_ryield_phase_l {
            get {
                return ResourceManager.GetString("block_ryield_phase_l", resourceCulture);
            }
        }
        
        public static string block_ryield_phase_s {
            get {
                return ResourceManager.GetString("block_ryield_phase_s", resourceCulture);
            }
        }
        
        public static string block_ryield_phase_v {
            get {
                return ResourceManager.GetString("block_ryield_phase_v", resourceCulture);
            }
        }
        
        public static string block_ryield_prescont_no {
            get {
                return ResourceManager.GetString("block_ryield_prescont_no", resourceCulture);
            }
        }
        
        public static string block_ryield_prescont_yes {
            get {
                return ResourceManager.GetString("block_ryield_prescont_yes", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_l {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_l1l2 {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_l1l2", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_l2 {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_l2", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_lw {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_lw", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_v {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_vl {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_vl", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_vl1 {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_vl1", resourceCulture);
            }
        }
        
        public static string block_ryield_prod_phase_w {
            get {
                return ResourceManager.GetString("block_ryield_prod_phase_w", resourceCulture);
            }
        }
        
        public static string block_ryield_rtype_cstr {
            get {
                return ResourceManager.GetString("block_ryield_rtype_cstr", resourceCulture);
            }
        }
        
        public static string block_ryield_rtype_instantaneous {
            get {
                return ResourceManager.GetString("block_ryield_rtype_instantaneous", resourceCulture);
            }
        }
        
        public static string block_ryield_rtype_pfr {
            get {
                return ResourceManager.GetString("block_ryield_rtype_pfr", resourceCulture);
            }
        }
        
        public static string block_ryield_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_ryield_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_ryield_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_ryield_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_ryield_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_ryield_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_ryield_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_ryield_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_ryield_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_ryield_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_ryield_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_ryield_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_ryield_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_ryield_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_ryield_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_ryield_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_dtd {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_dtd", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_dtp {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_dtp", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_dtq {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_dtq", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_dtv {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_dtv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_pd {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_pd", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_pq {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_pq", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_pv {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_pv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_td {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_td", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_tp {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_tp", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_tq {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_tq", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_opt_tv {
            get {
                return ResourceManager.GetString("block_ryield_spec_opt_tv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_ryield_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_ryield_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_ryield_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_ryield_tbp_basis_mass {
            get {
                return ResourceManager.GetString("block_ryield_tbp_basis_mass", resourceCulture);
            }
        }
        
        public static string block_ryield_tbp_basis_stdvol {
            get {
                return ResourceManager.GetString("block_ryield_tbp_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_ryield_type_de_lump {
            get {
                return ResourceManager.GetString("block_ryield_type_de_lump", resourceCulture);
            }
        }
        
        public static string block_ryield_type_lump {
            get {
                return ResourceManager.GetString("block_ryield_type_lump", resourceCulture);
            }
        }
        
        public static string block_ryield_user_yield_no {
            get {
                return ResourceManager.GetString("block_ryield_user_yield_no", resourceCulture);
            }
        }
        
        public static string block_ryield_user_yield_no2 {
            get {
                return ResourceManager.GetString("block_ryield_user_yield_no2", resourceCulture);
            }
        }
        
        public static string block_ryield_user_yield_no3 {
            get {
                return ResourceManager.GetString("block_ryield_user_yield_no3", resourceCulture);
            }
        }
        
        public static string block_ryield_user_yield_yes {
            get {
                return ResourceManager.GetString("block_ryield_user_yield_yes", resourceCulture);
            }
        }
        
        public static string block_ryield_visc_type_dynamic {
            get {
                return ResourceManager.GetString("block_ryield_visc_type_dynamic", resourceCulture);
            }
        }
        
        public static string block_ryield_visc_type_kinematic {
            get {
                return ResourceManager.GetString("block_ryield_visc_type_kinematic", resourceCulture);
            }
        }
        
        public static string block_ryield_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_ryield_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_ryield_vstype_vertical {
            get {
                return ResourceManager.GetString("block_ryield_vstype_vertical", resourceCulture);
            }
        }
        
        public static string block_scfrac_flash_no {
            get {
                return ResourceManager.GetString("block_scfrac_flash_no", resourceCulture);
            }
        }
        
        public static string block_scfrac_flash_yes {
            get {
                return ResourceManager.GetString("block_scfrac_flash_yes", resourceCulture);
            }
        }
        
        public static string block_scfrac_opt_cond_rdv {
            get {
                return ResourceManager.GetString("block_scfrac_opt_cond_rdv", resourceCulture);
            }
        }
        
        public static string block_scfrac_opt_cond_temp {
            get {
                return ResourceManager.GetString("block_scfrac_opt_cond_temp", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_mass_flow {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_mass_flow", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_mass_frac {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_mass_frac", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_mass_recov {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_mass_recov", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_mole_flow {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_mole_flow", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_mole_frac {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_mole_frac", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_mole_recov {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_mole_recov", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_prop {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_prop", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_prop_diff {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_prop_diff", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_prop_ratio {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_prop_ratio", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_stdvol_flow {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_stdvol_flow", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_stdvol_frac {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_stdvol_frac", resourceCulture);
            }
        }
        
        public static string block_scfrac_spectype_stdvol_recov {
            get {
                return ResourceManager.GetString("block_scfrac_spectype_stdvol_recov", resourceCulture);
            }
        }
        
        public static string block_scfrac_type_b {
            get {
                return ResourceManager.GetString("block_scfrac_type_b", resourceCulture);
            }
        }
        
        public static string block_scfrac_type_o {
            get {
                return ResourceManager.GetString("block_scfrac_type_o", resourceCulture);
            }
        }
        
        public static string block_screen_deck_level_lower {
            get {
                return ResourceManager.GetString("block_screen_deck_level_lower", resourceCulture);
            }
        }
        
        public static string block_screen_deck_level_upper {
            get {
                return ResourceManager.GetString("block_screen_deck_level_upper", resourceCulture);
            }
        }
        
        public static string block_screen_deck_mode_dry {
            get {
                return ResourceManager.GetString("block_screen_deck_mode_dry", resourceCulture);
            }
        }
        
        public static string block_screen_deck_mode_wet {
            get {
                return ResourceManager.GetString("block_screen_deck_mode_wet", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_coarse_frac {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_coarse_frac", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_coarse_load {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_coarse_load", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_coarse_split {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_coarse_split", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_equal_split {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_equal_split", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_fines_frac {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_fines_frac", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_fines_load {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_fines_load", resourceCulture);
            }
        }
        
        public static string block_screen_entrn_spec_fines_split {
            get {
                return ResourceManager.GetString("block_screen_entrn_spec_fines_split", resourceCulture);
            }
        }
        
        public static string block_screen_interpolate_fitting {
            get {
                return ResourceManager.GetString("block_screen_interpolate_fitting", resourceCulture);
            }
        }
        
        public static string block_screen_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_screen_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_screen_interpolate_linear {
            get {
                return ResourceManager.GetString("block_screen_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_screen_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_screen_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_screen_level_lower {
            get {
                return ResourceManager.GetString("block_screen_level_lower", resourceCulture);
            }
        }
        
        public static string block_screen_level_upper {
            get {
                return ResourceManager.GetString("block_screen_level_upper", resourceCulture);
            }
        }
        
        public static string block_screen_mode_dry {
            get {
                return ResourceManager.GetString("block_screen_mode_dry", resourceCulture);
            }
        }
        
        public static string block_screen_mode_wet {
            get {
                return ResourceManager.GetString("block_screen_mode_wet", resourceCulture);
            }
        }
        
        public static string block_screen_model_bom {
            get {
                return ResourceManager.GetString("block_screen_model_bom", resourceCulture);
            }
        }
        
        public static string block_screen_model_ideal {
            get {
                return ResourceManager.GetString("block_screen_model_ideal", resourceCulture);
            }
        }
        
        public static string block_screen_model_molerus {
            get {
                return ResourceManager.GetString("block_screen_model_molerus", resourceCulture);
            }
        }
        
        public static string block_screen_model_plitt {
            get {
                return ResourceManager.GetString("block_screen_model_plitt", resourceCulture);
            }
        }
        
        public static string block_screen_model_rogers {
            get {
                return ResourceManager.GetString("block_screen_model_rogers", resourceCulture);
            }
        }
        
        public static string block_screen_model_user_spec {
            get {
                return ResourceManager.GetString("block_screen_model_user_spec", resourceCulture);
            }
        }
        
        public static string block_screen_model_whiten {
            get {
                return ResourceManager.GetString("block_screen_model_whiten", resourceCulture);
            }
        }
        
        public static string block_screen_nphase_1 {
            get {
                return ResourceManager.GetString("block_screen_nphase_1", resourceCulture);
            }
        }
        
        public static string block_screen_nphase_2 {
            get {
                return ResourceManager.GetString("block_screen_nphase_2", resourceCulture);
            }
        }
        
        public static string block_screen_nphase_3 {
            get {
                return ResourceManager.GetString("block_screen_nphase_3", resourceCulture);
            }
        }
        
        public static string block_screen_opt_molerus_no {
            get {
                return ResourceManager.GetString("block_screen_opt_molerus_no", resourceCulture);
            }
        }
        
        public static string block_screen_opt_molerus_yes {
            get {
                return ResourceManager.GetString("block_screen_opt_molerus_yes", resourceCulture);
            }
        }
        
        public static string block_screen_opt_plitt_no {
            get {
                return ResourceManager.GetString("block_screen_opt_plitt_no", resourceCulture);
            }
        }
        
        public static string block_screen_opt_plitt_yes {
            get {
                return ResourceManager.GetString("block_screen_opt_plitt_yes", resourceCulture);
            }
        }
        
        public static string block_screen_opt_rogers_no {
            get {
                return ResourceManager.GetString("block_screen_opt_rogers_no", resourceCulture);
            }
        }
        
        public static string block_screen_opt_rogers_yes {
            get {
                return ResourceManager.GetString("block_screen_opt_rogers_yes", resourceCulture);
            }
        }
        
        public static string block_screen_opt_sel_built_in {
            get {
                return ResourceManager.GetString("block_screen_opt_sel_built_in", resourceCulture);
            }
        }
        
        public static string block_screen_opt_sel_user {
            get {
                return ResourceManager.GetString("block_screen_opt_sel_user", resourceCulture);
            }
        }
        
        public static string block_screen_opt_sep_built_in {
            get {
                return ResourceManager.GetString("block_screen_opt_sep_built_in", resourceCulture);
            }
        }
        
        public static string block_screen_opt_sep_scalar {
            get {
                return ResourceManager.GetString("block_screen_opt_sep_scalar", resourceCulture);
            }
        }
        
        public static string block_screen_opt_sep_user {
            get {
                return ResourceManager.GetString("block_screen_opt_sep_user", resourceCulture);
            }
        }
        
        public static string block_screen_opt_whiten_no {
            get {
                return ResourceManager.GetString("block_screen_opt_whiten_no", resourceCulture);
            }
        }
        
        public static string block_screen_opt_whiten_yes {
            get {
                return ResourceManager.GetString("block_screen_opt_whiten_yes", resourceCulture);
            }
        }
        
        public static string block_screen_phase_l {
            get {
                return ResourceManager.GetString("block_screen_phase_l", resourceCulture);
            }
        }
        
        public static string block_screen_phase_s {
            get {
                return ResourceManager.GetString("block_screen_phase_s", resourceCulture);
            }
        }
        
        public static string block_screen_phase_v {
            get {
                return ResourceManager.GetString("block_screen_phase_v", resourceCulture);
            }
        }
        
        public static string block_sep_free_water_dirty {
            get {
                return ResourceManager.GetString("block_sep_free_water_dirty", resourceCulture);
            }
        }
        
        public static string block_sep_free_water_no {
            get {
                return ResourceManager.GetString("block_sep_free_water_no", resourceCulture);
            }
        }
        
        public static string block_sep_free_water_yes {
            get {
                return ResourceManager.GetString("block_sep_free_water_yes", resourceCulture);
            }
        }
        
        public static string block_sep_kode_noflash {
            get {
                return ResourceManager.GetString("block_sep_kode_noflash", resourceCulture);
            }
        }
        
        public static string block_sep_nphase_1 {
            get {
                return ResourceManager.GetString("block_sep_nphase_1", resourceCulture);
            }
        }
        
        public static string block_sep_nphase_2 {
            get {
                return ResourceManager.GetString("block_sep_nphase_2", resourceCulture);
            }
        }
        
        public static string block_sep_nphase_3 {
            get {
                return ResourceManager.GetString("block_sep_nphase_3", resourceCulture);
            }
        }
        
        public static string block_sep_nphase1_1 {
            get {
                return ResourceManager.GetString("block_sep_nphase1_1", resourceCulture);
            }
        }
        
        public static string block_sep_nphase1_2 {
            get {
                return ResourceManager.GetString("block_sep_nphase1_2", resourceCulture);
            }
        }
        
        public static string block_sep_nphase1_3 {
            get {
                return ResourceManager.GetString("block_sep_nphase1_3", resourceCulture);
            }
        }
        
        public static string block_sep_phase_l {
            get {
                return ResourceManager.GetString("block_sep_phase_l", resourceCulture);
            }
        }
        
        public static string block_sep_phase_s {
            get {
                return ResourceManager.GetString("block_sep_phase_s", resourceCulture);
            }
        }
        
        public static string block_sep_phase_v {
            get {
                return ResourceManager.GetString("block_sep_phase_v", resourceCulture);
            }
        }
        
        public static string block_sep_phase1_l {
            get {
                return ResourceManager.GetString("block_sep_phase1_l", resourceCulture);
            }
        }
        
        public static string block_sep_phase1_s {
            get {
                return ResourceManager.GetString("block_sep_phase1_s", resourceCulture);
            }
        }
        
        public static string block_sep_phase1_v {
            get {
                return ResourceManager.GetString("block_sep_phase1_v", resourceCulture);
            }
        }
        
        public static string block_sep2_flow_basis_mass {
            get {
                return ResourceManager.GetString("block_sep2_flow_basis_mass", resourceCulture);
            }
        }
        
        public static string block_sep2_flow_basis_mole {
            get {
                return ResourceManager.GetString("block_sep2_flow_basis_mole", resourceCulture);
            }
        }
        
        public static string block_sep2_flow_basis_stdvol {
            get {
                return ResourceManager.GetString("block_sep2_flow_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_sep2_free_water_dirty {
            get {
                return ResourceManager.GetString("block_sep2_free_water_dirty", resourceCulture);
            }
        }
        
        public static string block_sep2_free_water_no {
            get {
                return ResourceManager.GetString("block_sep2_free_water_no", resourceCulture);
            }
        }
        
        public static string block_sep2_free_water_yes {
            get {
                return ResourceManager.GetString("block_sep2_free_water_yes", resourceCulture);
            }
        }
        
        public static string block_sep2_kode_noflash {
            get {
                return ResourceManager.GetString("block_sep2_kode_noflash", resourceCulture);
            }
        }
        
        public static string block_sep2_nphase_1 {
            get {
                return ResourceManager.GetString("block_sep2_nphase_1", resourceCulture);
            }
        }
        
        public static string block_sep2_nphase_2 {
            get {
                return ResourceManager.GetString("block_sep2_nphase_2", resourceCulture);
            }
        }
        
        public static string block_sep2_nphase_3 {
            get {
                return ResourceManager.GetString("block_sep2_nphase_3", resourceCulture);
            }
        }
        
        public static string block_sep2_nphase1_1 {
            get {
                return ResourceManager.GetString("block_sep2_nphase1_1", resourceCulture);
            }
        }
    }
}
