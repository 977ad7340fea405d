namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_filter_model_alles {
            get {
                return ResourceManager.GetString("block_filter_model_alles", resourceCulture);
            }
        }
        
        public static string block_filter_model_brownell {
            get {
                return ResourceManager.GetString("block_filter_model_brownell", resourceCulture);
            }
        }
        
        public static string block_filter_model_general {
            get {
                return ResourceManager.GetString("block_filter_model_general", resourceCulture);
            }
        }
        
        public static string block_filter_model_holdich {
            get {
                return ResourceManager.GetString("block_filter_model_holdich", resourceCulture);
            }
        }
        
        public static string block_filter_nphase_1 {
            get {
                return ResourceManager.GetString("block_filter_nphase_1", resourceCulture);
            }
        }
        
        public static string block_filter_nphase_2 {
            get {
                return ResourceManager.GetString("block_filter_nphase_2", resourceCulture);
            }
        }
        
        public static string block_filter_nphase_3 {
            get {
                return ResourceManager.GetString("block_filter_nphase_3", resourceCulture);
            }
        }
        
        public static string block_filter_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_filter_opt_operate_opt_delt", resourceCulture);
            }
        }
        
        public static string block_filter_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_filter_opt_operate_opt_heatdu", resourceCulture);
            }
        }
        
        public static string block_filter_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_filter_opt_operate_opt_temp", resourceCulture);
            }
        }
        
        public static string block_filter_phase_l {
            get {
                return ResourceManager.GetString("block_filter_phase_l", resourceCulture);
            }
        }
        
        public static string block_filter_phase_s {
            get {
                return ResourceManager.GetString("block_filter_phase_s", resourceCulture);
            }
        }
        
        public static string block_filter_phase_v {
            get {
                return ResourceManager.GetString("block_filter_phase_v", resourceCulture);
            }
        }
        
        public static string block_filter_phasep_opt_llsl {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_llsl", resourceCulture);
            }
        }
        
        public static string block_filter_phasep_opt_lpsl {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_lpsl", resourceCulture);
            }
        }
        
        public static string block_filter_phasep_opt_spll {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_spll", resourceCulture);
            }
        }
        
        public static string block_filter_phasep_opt_splp {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_splp", resourceCulture);
            }
        }
        
        public static string block_filter_phasep_opt_spsl {
            get {
                return ResourceManager.GetString("block_filter_phasep_opt_spsl", resourceCulture);
            }
        }
        
        public static string block_filter_product_type_deq_out {
            get {
                return ResourceManager.GetString("block_filter_product_type_deq_out", resourceCulture);
            }
        }
        
        public static string block_filter_product_type_wash_out {
            get {
                return ResourceManager.GetString("block_filter_product_type_wash_out", resourceCulture);
            }
        }
        
        public static string block_filter_type_belt {
            get {
                return ResourceManager.GetString("block_filter_type_belt", resourceCulture);
            }
        }
        
        public static string block_filter_type_disc {
            get {
                return ResourceManager.GetString("block_filter_type_disc", resourceCulture);
            }
        }
        
        public static string block_filter_type_drum {
            get {
                return ResourceManager.GetString("block_filter_type_drum", resourceCulture);
            }
        }
        
        public static string block_filter_type_solids_sep {
            get {
                return ResourceManager.GetString("block_filter_type_solids_sep", resourceCulture);
            }
        }
        
        public static string block_filter_wash_flowdir_cocurrent {
            get {
                return ResourceManager.GetString("block_filter_wash_flowdir_cocurrent", resourceCulture);
            }
        }
        
        public static string block_filter_wash_flowdir_countercurre {
            get {
                return ResourceManager.GetString("block_filter_wash_flowdir_countercurre", resourceCulture);
            }
        }
        
        public static string block_filter_wash_model_choudhury {
            get {
                return ResourceManager.GetString("block_filter_wash_model_choudhury", resourceCulture);
            }
        }
        
        public static string block_filter_wash_model_dispersion {
            get {
                return ResourceManager.GetString("block_filter_wash_model_dispersion", resourceCulture);
            }
        }
        
        public static string block_flash2_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_flash2_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_flash2_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_flash2_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_flash2_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_flash2_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_flash2_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_flash2_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_flash2_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_flash2_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_flash2_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_flash2_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_flash2_eqphcp_no {
            get {
                return ResourceManager.GetString("block_flash2_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_flash2_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_flash2_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_condensing", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_const_duty", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_const_proces_temp {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_const_proces_temp", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_const_temp", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_dynamic {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_dynamic", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_evaporating", resourceCulture);
            }
        }
        
        public static string block_flash2_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_flash2_heatopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_flash2_high_prec_high {
            get {
                return ResourceManager.GetString("block_flash2_high_prec_high", resourceCulture);
            }
        }
        
        public static string block_flash2_high_prec_std {
            get {
                return ResourceManager.GetString("block_flash2_high_prec_std", resourceCulture);
            }
        }
        
        public static string block_flash2_ht2env_no {
            get {
                return ResourceManager.GetString("block_flash2_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_flash2_ht2env_yes {
            get {
                return ResourceManager.GetString("block_flash2_ht2env_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_htype_elliptical {
            get {
                return ResourceManager.GetString("block_flash2_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_flash2_htype_flat {
            get {
                return ResourceManager.GetString("block_flash2_htype_flat", resourceCulture);
            }
        }
        
        public static string block_flash2_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_flash2_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_flash2_indep_var_duty {
            get {
                return ResourceManager.GetString("block_flash2_indep_var_duty", resourceCulture);
            }
        }
        
        public static string block_flash2_indep_var_temp {
            get {
                return ResourceManager.GetString("block_flash2_indep_var_temp", resourceCulture);
            }
        }
        
        public static string block_flash2_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_flash2_indep_var_vfrac", resourceCulture);
            }
        }
        
        public static string block_flash2_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_flash2_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_flash2_interpolate_linear {
            get {
                return ResourceManager.GetString("block_flash2_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_flash2_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_flash2_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_flash2_levelcont_no {
            get {
                return ResourceManager.GetString("block_flash2_levelcont_no", resourceCulture);
            }
        }
        
        public static string block_flash2_levelcont_yes {
            get {
                return ResourceManager.GetString("block_flash2_levelcont_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_nphase_2 {
            get {
                return ResourceManager.GetString("block_flash2_nphase_2", resourceCulture);
            }
        }
        
        public static string block_flash2_nphase_3 {
            get {
                return ResourceManager.GetString("block_flash2_nphase_3", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_flash2_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_flash2_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_flash2_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_flash2_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_flash2_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_range_increment {
            get {
                return ResourceManager.GetString("block_flash2_opt_range_increment", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_range_list {
            get {
                return ResourceManager.GetString("block_flash2_opt_range_list", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_range_npoint {
            get {
                return ResourceManager.GetString("block_flash2_opt_range_npoint", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_flash2_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_flash2_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_flash2_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_flash2_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_flash2_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_flash2_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_flash2_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_flash2_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_flash2_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_flash2_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_flash2_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_flash2_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_constant {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_constant", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_constant2 {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_constant2", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_constant3 {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_constant3", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_inlet {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_inlet", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_linear {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_linear", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_linear2 {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_linear2", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_linear3 {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_linear3", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_mid_point {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_mid_point", resourceCulture);
            }
        }
        
        public static string block_flash2_pres_profile_outlet {
            get {
                return ResourceManager.GetString("block_flash2_pres_profile_outlet", resourceCulture);
            }
        }
        
        public static string block_flash2_prescont_no {
            get {
                return ResourceManager.GetString("block_flash2_prescont_no", resourceCulture);
            }
        }
        
        public static string block_flash2_prescont_yes {
            get {
                return ResourceManager.GetString("block_flash2_prescont_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_rebwiz_no {
            get {
                return ResourceManager.GetString("block_flash2_rebwiz_no", resourceCulture);
            }
        }
        
        public static string block_flash2_rebwiz_yes {
            get {
                return ResourceManager.GetString("block_flash2_rebwiz_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_flash2_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_flash2_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_flash2_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_flash2_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_flash2_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_flash2_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_flash2_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_flash2_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_flash2_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_flash2_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_flash2_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_flash2_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_dpi_no {
            get {
                return ResourceManager.GetString("block_flash2_spc_dpi_no", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_dpi_yes {
            get {
                return ResourceManager.GetString("block_flash2_spc_dpi_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_hduty_no {
            get {
                return ResourceManager.GetString("block_flash2_spc_hduty_no", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_hduty_yes {
            get {
                return ResourceManager.GetString("block_flash2_spc_hduty_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_pml_no {
            get {
                return ResourceManager.GetString("block_flash2_spc_pml_no", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_pml_yes {
            get {
                return ResourceManager.GetString("block_flash2_spc_pml_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_pres_no {
            get {
                return ResourceManager.GetString("block_flash2_spc_pres_no", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_pres_yes {
            get {
                return ResourceManager.GetString("block_flash2_spc_pres_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_temp_no {
            get {
                return ResourceManager.GetString("block_flash2_spc_temp_no", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_temp_yes {
            get {
                return ResourceManager.GetString("block_flash2_spc_temp_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_vfrac_no {
            get {
                return ResourceManager.GetString("block_flash2_spc_vfrac_no", resourceCulture);
            }
        }
        
        public static string block_flash2_spc_vfrac_yes {
            get {
                return ResourceManager.GetString("block_flash2_spc_vfrac_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_pd {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_pd", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_pq {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_pq", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_pv {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_pv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_td {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_td", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_tp {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_tp", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_tq {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_tq", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_opt_tv {
            get {
                return ResourceManager.GetString("block_flash2_spec_opt_tv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_flash2_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_flash2_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_flash2_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_flash2_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_flash2_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_flash2_vstype_instantaneous {
            get {
                return ResourceManager.GetString("block_flash2_vstype_instantaneous", resourceCulture);
            }
        }
        
        public static string block_flash2_vstype_vertical {
            get {
                return ResourceManager.GetString("block_flash2_vstype_vertical", resourceCulture);
            }
        }
        
        public static string block_flash2_wetht_no {
            get {
                return ResourceManager.GetString("block_flash2_wetht_no", resourceCulture);
            }
        }
        
        public static string block_flash2_wetht_yes {
            get {
                return ResourceManager.GetString("block_flash2_wetht_yes", resourceCulture);
            }
        }
        
        public static string block_flash2_wide_no {
            get {
                return ResourceManager.GetString("block_flash2_wide_no", resourceCulture);
            }
        }
        
        public static string block_flash2_wide_yes {
            get {
                return ResourceManager.GetString("block_flash2_wide_yes", resourceCulture);
            }
        }
        
        public static string block_flash3_eqphcp_no {
            get {
                return ResourceManager.GetString("block_flash3_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_flash3_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_flash3_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_condensing", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_const_duty", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_const_proces_temp {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_const_proces_temp", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_const_temp", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_dynamic {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_dynamic", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_evaporating", resourceCulture);
            }
        }
        
        public static string block_flash3_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_flash3_heatopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_flash3_high_prec_high {
            get {
                return ResourceManager.GetString("block_flash3_high_prec_high", resourceCulture);
            }
        }
        
        public static string block_flash3_high_prec_std {
            get {
                return ResourceManager.GetString("block_flash3_high_prec_std", resourceCulture);
            }
        }
        
        public static string block_flash3_ht2env_no {
            get {
                return ResourceManager.GetString("block_flash3_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_flash3_ht2env_yes {
            get {
                return ResourceManager.GetString("block_flash3_ht2env_yes", resourceCulture);
            }
        }
        
        public static string block_flash3_htype_elliptical {
            get {
                return ResourceManager.GetString("block_flash3_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_flash3_htype_flat {
            get {
                return ResourceManager.GetString("block_flash3_htype_flat", resourceCulture);
            }
        }
        
        public static string block_flash3_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_flash3_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_flash3_indep_var_duty {
            get {
                return ResourceManager.GetString("block_flash3_indep_var_duty", resourceCulture);
            }
        }
        
        public static string block_flash3_indep_var_temp {
            get {
                return ResourceManager.GetString("block_flash3_indep_var_temp", resourceCulture);
            }
        }
        
        public static string block_flash3_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_flash3_indep_var_vfrac", resourceCulture);
            }
        }
        
        public static string block_flash3_level2cont_no {
            get {
                return ResourceManager.GetString("block_flash3_level2cont_no", resourceCulture);
            }
        }
        
        public static string block_flash3_level2cont_yes {
            get {
                return ResourceManager.GetString("block_flash3_level2cont_yes", resourceCulture);
            }
        }
        
        public static string block_flash3_levelcont_no {
            get {
                return ResourceManager.GetString("block_flash3_levelcont_no", resourceCulture);
            }
        }
        
        public static string block_flash3_levelcont_yes {
            get {
                return ResourceManager.GetString("block_flash3_levelcont_yes", resourceCulture);
            }
        }
        
        public static string block_flash3_opt_range_increment {
            get {
                return ResourceManager.GetString("block_flash3_opt_range_increment", resourceCulture);
            }
        }
        
        public static string block_flash3_opt_range_list {
            get {
                return ResourceManager.GetString("block_flash3_opt_range_list", resourceCulture);
            }
        }
        
        public static string block_flash3_opt_range_npoint {
            get {
                return ResourceManager.GetString("block_flash3_opt_range_npoint", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_constant {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_constant", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_constant2 {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_constant2", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_constant3 {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_constant3", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_inlet {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_inlet", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_linear {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_linear", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_linear2 {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_linear2", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_linear3 {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_linear3", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_mid_point {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_mid_point", resourceCulture);
            }
        }
        
        public static string block_flash3_pres_profile_outlet {
            get {
                return ResourceManager.GetString("block_flash3_pres_profile_outlet", resourceCulture);
            }
        }
        
        public static string block_flash3_prescont_no {
            get {
                return ResourceManager.GetString("block_flash3_prescont_no", resourceCulture);
            }
        }
        
        public static string block_flash3_prescont_yes {
            get {
                return ResourceManager.GetString("block_flash3_prescont_yes", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_pd {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_pd", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_pq {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_pq", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_pv {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_pv", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_td {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_td", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_tp {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_tp", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_tq {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_tq", resourceCulture);
            }
        }
        
        public static string block_flash3_spec_opt_tv {
            get {
                return ResourceManager.GetString("block_flash3_spec_opt_tv", resourceCulture);
            }
        }
        
        public static string block_flash3_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_flash3_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_flash3_vstype_instantaneous {
            get {
                return ResourceManager.GetString("block_flash3_vstype_instantaneous", resourceCulture);
            }
        }
    }
}
