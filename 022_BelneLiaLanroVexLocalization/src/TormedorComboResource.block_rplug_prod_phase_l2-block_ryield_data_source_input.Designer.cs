namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_rplug_prod_phase_l2 {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_l2", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_lw {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_lw", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_v {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_vl {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_vl", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_vl1 {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_vl1", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_w {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_w", resourceCulture);
            }
        }
        
        public static string block_rplug_profile_noprofile {
            get {
                return ResourceManager.GetString("block_rplug_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_rplug_profile_profile {
            get {
                return ResourceManager.GetString("block_rplug_profile_profile", resourceCulture);
            }
        }
        
        public static string block_rplug_reacsys_no {
            get {
                return ResourceManager.GetString("block_rplug_reacsys_no", resourceCulture);
            }
        }
        
        public static string block_rplug_reacsys_yes {
            get {
                return ResourceManager.GetString("block_rplug_reacsys_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rplug_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rplug_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rplug_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rplug_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_rplug_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rplug_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rplug_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rplug_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_rplug_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rplug_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rplug_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rplug_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_rplug_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_rplug_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_rplug_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_rplug_sect_spec_actual {
            get {
                return ResourceManager.GetString("block_rplug_sect_spec_actual", resourceCulture);
            }
        }
        
        public static string block_rplug_sect_spec_fraction {
            get {
                return ResourceManager.GetString("block_rplug_sect_spec_fraction", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_rplug_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_rplug_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_rplug_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rplug_subs_attr_no {
            get {
                return ResourceManager.GetString("block_rplug_subs_attr_no", resourceCulture);
            }
        }
        
        public static string block_rplug_subs_attr_yes {
            get {
                return ResourceManager.GetString("block_rplug_subs_attr_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_type_adiabatic {
            get {
                return ResourceManager.GetString("block_rplug_type_adiabatic", resourceCulture);
            }
        }
        
        public static string block_rplug_type_co_cool {
            get {
                return ResourceManager.GetString("block_rplug_type_co_cool", resourceCulture);
            }
        }
        
        public static string block_rplug_type_counter_cool {
            get {
                return ResourceManager.GetString("block_rplug_type_counter_cool", resourceCulture);
            }
        }
        
        public static string block_rplug_type_qflux_prof {
            get {
                return ResourceManager.GetString("block_rplug_type_qflux_prof", resourceCulture);
            }
        }
        
        public static string block_rplug_type_t_spec {
            get {
                return ResourceManager.GetString("block_rplug_type_t_spec", resourceCulture);
            }
        }
        
        public static string block_rplug_type_tcool_prof {
            get {
                return ResourceManager.GetString("block_rplug_type_tcool_prof", resourceCulture);
            }
        }
        
        public static string block_rplug_type_tcool_spec {
            get {
                return ResourceManager.GetString("block_rplug_type_tcool_spec", resourceCulture);
            }
        }
        
        public static string block_rplug_use_sections_no {
            get {
                return ResourceManager.GetString("block_rplug_use_sections_no", resourceCulture);
            }
        }
        
        public static string block_rplug_use_sections_yes {
            get {
                return ResourceManager.GetString("block_rplug_use_sections_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_user_flash_no {
            get {
                return ResourceManager.GetString("block_rplug_user_flash_no", resourceCulture);
            }
        }
        
        public static string block_rplug_user_flash_yes {
            get {
                return ResourceManager.GetString("block_rplug_user_flash_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_uservecs_nouservecs {
            get {
                return ResourceManager.GetString("block_rplug_uservecs_nouservecs", resourceCulture);
            }
        }
        
        public static string block_rplug_uservecs_uservecs {
            get {
                return ResourceManager.GetString("block_rplug_uservecs_uservecs", resourceCulture);
            }
        }
        
        public static string block_rplug_wide_no {
            get {
                return ResourceManager.GetString("block_rplug_wide_no", resourceCulture);
            }
        }
        
        public static string block_rplug_wide_yes {
            get {
                return ResourceManager.GetString("block_rplug_wide_yes", resourceCulture);
            }
        }
        
        public static string block_rstoic_combustion_no {
            get {
                return ResourceManager.GetString("block_rstoic_combustion_no", resourceCulture);
            }
        }
        
        public static string block_rstoic_combustion_yes {
            get {
                return ResourceManager.GetString("block_rstoic_combustion_yes", resourceCulture);
            }
        }
		
		public static string block_rstoic_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_rstoic_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_rstoic_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_rstoic_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_rstoic_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_rstoic_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_rstoic_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_rstoic_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_rstoic_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_rstoic_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_rstoic_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_rstoic_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_rstoic_conversion_no {
            get {
                return ResourceManager.GetString("block_rstoic_conversion_no", resourceCulture);
            }
        }
        
        public static string block_rstoic_conversion_yes {
            get {
                return ResourceManager.GetString("block_rstoic_conversion_yes", resourceCulture);
            }
        }
        
        public static string block_rstoic_heat_of_reac_calculate {
            get {
                return ResourceManager.GetString("block_rstoic_heat_of_reac_calculate", resourceCulture);
            }
        }
        
        public static string block_rstoic_heat_of_reac_no_calc_spec {
            get {
                return ResourceManager.GetString("block_rstoic_heat_of_reac_no_calc_spec", resourceCulture);
            }
        }
        
        public static string block_rstoic_heat_of_reac_specify {
            get {
                return ResourceManager.GetString("block_rstoic_heat_of_reac_specify", resourceCulture);
            }
        }
        
        public static string block_rstoic_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_rstoic_heatopt_condensing", resourceCulture);
            }
        }
        
        public static string block_rstoic_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_rstoic_heatopt_const_duty", resourceCulture);
            }
        }
        
        public static string block_rstoic_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_rstoic_heatopt_const_temp", resourceCulture);
            }
        }
        
        public static string block_rstoic_heatopt_dynamic {
            get {
                return ResourceManager.GetString("block_rstoic_heatopt_dynamic", resourceCulture);
            }
        }
        
        public static string block_rstoic_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_rstoic_heatopt_evaporating", resourceCulture);
            }
        }
        
        public static string block_rstoic_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_rstoic_heatopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_rstoic_htype_elliptical {
            get {
                return ResourceManager.GetString("block_rstoic_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_rstoic_htype_flat {
            get {
                return ResourceManager.GetString("block_rstoic_htype_flat", resourceCulture);
            }
        }
        
        public static string block_rstoic_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_rstoic_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_rstoic_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_rstoic_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_rstoic_interpolate_linear {
            get {
                return ResourceManager.GetString("block_rstoic_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_rstoic_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_rstoic_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_rstoic_levelcont_no {
            get {
                return ResourceManager.GetString("block_rstoic_levelcont_no", resourceCulture);
            }
        }
        
        public static string block_rstoic_levelcont_yes {
            get {
                return ResourceManager.GetString("block_rstoic_levelcont_yes", resourceCulture);
            }
        }
        
        public static string block_rstoic_nphase_1 {
            get {
                return ResourceManager.GetString("block_rstoic_nphase_1", resourceCulture);
            }
        }
        
        public static string block_rstoic_nphase_2 {
            get {
                return ResourceManager.GetString("block_rstoic_nphase_2", resourceCulture);
            }
        }
        
        public static string block_rstoic_nphase_3 {
            get {
                return ResourceManager.GetString("block_rstoic_nphase_3", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_ext_conv_conversion {
            get {
                return ResourceManager.GetString("block_rstoic_opt_ext_conv_conversion", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_ext_conv_extent {
            get {
                return ResourceManager.GetString("block_rstoic_opt_ext_conv_extent", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_rstoic_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_rstoic_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_rstoic_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_rstoic_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_rstoic_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_rstoic_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_rstoic_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_rstoic_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_rstoic_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rstoic_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rstoic_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rstoic_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_rstoic_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rstoic_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rstoic_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rstoic_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_rstoic_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rstoic_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rstoic_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rstoic_phase_l {
            get {
                return ResourceManager.GetString("block_rstoic_phase_l", resourceCulture);
            }
        }
        
        public static string block_rstoic_phase_s {
            get {
                return ResourceManager.GetString("block_rstoic_phase_s", resourceCulture);
            }
        }
        
        public static string block_rstoic_phase_v {
            get {
                return ResourceManager.GetString("block_rstoic_phase_v", resourceCulture);
            }
        }
        
        public static string block_rstoic_prescont_no {
            get {
                return ResourceManager.GetString("block_rstoic_prescont_no", resourceCulture);
            }
        }
        
        public static string block_rstoic_prescont_yes {
            get {
                return ResourceManager.GetString("block_rstoic_prescont_yes", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_nox_no {
            get {
                return ResourceManager.GetString("block_rstoic_prod_nox_no", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_nox_no2 {
            get {
                return ResourceManager.GetString("block_rstoic_prod_nox_no2", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_l {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_l1l2 {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_l1l2", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_l2 {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_l2", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_lw {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_lw", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_v {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_vl {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_vl", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_vl1 {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_vl1", resourceCulture);
            }
        }
        
        public static string block_rstoic_prod_phase_w {
            get {
                return ResourceManager.GetString("block_rstoic_prod_phase_w", resourceCulture);
            }
        }
        
        public static string block_rstoic_ref_phase_l {
            get {
                return ResourceManager.GetString("block_rstoic_ref_phase_l", resourceCulture);
            }
        }
        
        public static string block_rstoic_ref_phase_v {
            get {
                return ResourceManager.GetString("block_rstoic_ref_phase_v", resourceCulture);
            }
        }
        
        public static string block_rstoic_rtype_cstr {
            get {
                return ResourceManager.GetString("block_rstoic_rtype_cstr", resourceCulture);
            }
        }
        
        public static string block_rstoic_rtype_instantaneous {
            get {
                return ResourceManager.GetString("block_rstoic_rtype_instantaneous", resourceCulture);
            }
        }
        
        public static string block_rstoic_rtype_pfr {
            get {
                return ResourceManager.GetString("block_rstoic_rtype_pfr", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rstoic_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rstoic_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_rstoic_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rstoic_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_rstoic_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rstoic_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_rstoic_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_rstoic_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_rstoic_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_rstoic_series_no {
            get {
                return ResourceManager.GetString("block_rstoic_series_no", resourceCulture);
            }
        }
        
        public static string block_rstoic_series_yes {
            get {
                return ResourceManager.GetString("block_rstoic_series_yes", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_pd {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_pd", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_pq {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_pq", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_pv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_pv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_td {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_td", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_tp {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_tp", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_tq {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_tq", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_opt_tv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_opt_tv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_rstoic_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_rstoic_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_rstoic_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rstoic_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_rstoic_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_rstoic_vstype_vertical {
            get {
                return ResourceManager.GetString("block_rstoic_vstype_vertical", resourceCulture);
            }
        }
        
        public static string block_ryield_atom_bal_chk_no {
            get {
                return ResourceManager.GetString("block_ryield_atom_bal_chk_no", resourceCulture);
            }
        }
        
        public static string block_ryield_atom_bal_chk_yes {
            get {
                return ResourceManager.GetString("block_ryield_atom_bal_chk_yes", resourceCulture);
            }
        }
        
        public static string block_ryield_basis_mass {
            get {
                return ResourceManager.GetString("block_ryield_basis_mass", resourceCulture);
            }
        }
        
        public static string block_ryield_basis_mole {
            get {
                return ResourceManager.GetString("block_ryield_basis_mole", resourceCulture);
            }
        }
        
        public static string block_ryield_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_ryield_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_ryield_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_ryield_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_ryield_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_ryield_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_ryield_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_ryield_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_ryield_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_ryield_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_ryield_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_ryield_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_ryield_data_source_input {
            get {
                return ResourceManager.GetString("block_ryield_data_source_input", resourceCulture);
            }
        }
    }
}
