namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorComboResource {
        
        public static string block_batchop_fines_leave_fines {
            get {
                // The key string must match the resource entry character for character. Renaming
                // the property is safe only if the literal stays the same, because nothing ties
                // the two together at compile time.
                return ResourceManager.GetString("block_batchop_fines_leave_fines", resourceCulture);
            }
        }
        
        public static string block_batchop_fines_leave_ideal {
            get {
                return ResourceManager.GetString("block_batchop_fines_leave_ideal", resourceCulture);
            }
        }
        
        public static string block_batchop_flash_no {
            get {
                return ResourceManager.GetString("block_batchop_flash_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// The yes and no entries are separate keys, so each language can word them to suit its
        /// grammar. A yes/no setting shows a blank item if only one of the pair is translated.
        /// </summary>
        public static string block_batchop_flash_yes {
            get {
                return ResourceManager.GetString("block_batchop_flash_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_geometryspec_dl {
            get {
                return ResourceManager.GetString("block_batchop_geometryspec_dl", resourceCulture);
            }
        }
        
        public static string block_batchop_geometryspec_dv {
            get {
                return ResourceManager.GetString("block_batchop_geometryspec_dv", resourceCulture);
            }
        }
        
        /// <summary>
        /// The geometryspec suffixes dl, dv and lv are kept exactly as they appear in the resource
        /// entries. The lookup needs the exact text.
        /// </summary>
        public static string block_batchop_geometryspec_lv {
            get {
                return ResourceManager.GetString("block_batchop_geometryspec_lv", resourceCulture);
            }
        }
        
        public static string block_batchop_headtype_elliptical {
            get {
                return ResourceManager.GetString("block_batchop_headtype_elliptical", resourceCulture);
            }
        }
        
        public static string block_batchop_headtype_flat {
            get {
                return ResourceManager.GetString("block_batchop_headtype_flat", resourceCulture);
            }
        }
        
        public static string block_batchop_headtype_hemispherical {
            get {
                return ResourceManager.GetString("block_batchop_headtype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_batchop_htranmode_rigorous {
            get {
                return ResourceManager.GetString("block_batchop_htranmode_rigorous", resourceCulture);
            }
        }
        
        public static string block_batchop_htranmode_shortcut {
            get {
                return ResourceManager.GetString("block_batchop_htranmode_shortcut", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this group only a "total" entry exists for the initial condition. Adding another
        /// choice needs a new key in every resource file, not just a new property here.
        /// </summary>
        public static string block_batchop_initialcond_total {
            get {
                return ResourceManager.GetString("block_batchop_initialcond_total", resourceCulture);
            }
        }
        
        public static string block_batchop_jc_propopt_library {
            get {
                return ResourceManager.GetString("block_batchop_jc_propopt_library", resourceCulture);
            }
        }
        
        public static string block_batchop_jc_propopt_property {
            get {
                return ResourceManager.GetString("block_batchop_jc_propopt_property", resourceCulture);
            }
        }
        
        public static string block_batchop_jh_propopt_library {
            get {
                return ResourceManager.GetString("block_batchop_jh_propopt_library", resourceCulture);
            }
        }
        
        public static string block_batchop_jh_propopt_property {
            get {
                return ResourceManager.GetString("block_batchop_jh_propopt_property", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcolopt_duty {
            get {
                return ResourceManager.GetString("block_batchop_jkcolopt_duty", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcolopt_lmtd {
            get {
                return ResourceManager.GetString("block_batchop_jkcolopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcolopt_temp {
            get {
                return ResourceManager.GetString("block_batchop_jkcolopt_temp", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcoloptfil_correlation {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptfil_correlation", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcoloptfil_fixed {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptfil_fixed", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcoloptua_film {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptua_film", resourceCulture);
            }
        }
        
        public static string block_batchop_jkcoloptua_overall {
            get {
                return ResourceManager.GetString("block_batchop_jkcoloptua_overall", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoplm_duty {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoplm_duty", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoplm_heat {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoplm_heat", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopstm_pressure {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopstm_pressure", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopstm_temperature {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopstm_temperature", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_duty {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_duty", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_lmtd {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_lmtd", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mass_br and mole_br entries differ only in their prefix. Pasting one key into the
        /// other's getter would silently show the wrong label, and no lookup would fail to warn of
        /// it.
        /// </summary>
        public static string block_batchop_jkhetopt_mass_br {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_mass_br", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_mole_br {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_mole_br", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_steam {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_steam", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetopt_temp {
            get {
                return ResourceManager.GetString("block_batchop_jkhetopt_temp", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptfil_correlation {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptfil_correlation", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptfil_fixed {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptfil_fixed", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptua_film {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptua_film", resourceCulture);
            }
        }
        
        public static string block_batchop_jkhetoptua_overall {
            get {
                return ResourceManager.GetString("block_batchop_jkhetoptua_overall", resourceCulture);
            }
        }
        
        public static string block_batchop_legacy_no {
            get {
                return ResourceManager.GetString("block_batchop_legacy_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare l, l1 and l2 are distinct keys, so l is not a fallback for the other two. Each
        /// one needs its own translation.
        /// </summary>
        public static string block_batchop_liqdrawph_l {
            get {
                return ResourceManager.GetString("block_batchop_liqdrawph_l", resourceCulture);
            }
        }
        
        public static string block_batchop_liqdrawph_l1 {
            get {
                return ResourceManager.GetString("block_batchop_liqdrawph_l1", resourceCulture);
            }
        }
        
        public static string block_batchop_liqdrawph_l2 {
            get {
                return ResourceManager.GetString("block_batchop_liqdrawph_l2", resourceCulture);
            }
        }
        
        public static string block_batchop_nonneg_no {
            get {
                return ResourceManager.GetString("block_batchop_nonneg_no", resourceCulture);
            }
        }
        
        public static string block_batchop_nonneg_yes {
            get {
                return ResourceManager.GetString("block_batchop_nonneg_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit suffixes are part of the key text. They are not indices, so the order of the
        /// combo items is set by whoever builds the list, not by these names.
        /// </summary>
        public static string block_batchop_nphase_1 {
            get {
                return ResourceManager.GetString("block_batchop_nphase_1", resourceCulture);
            }
        }
        
        public static string block_batchop_nphase_2 {
            get {
                return ResourceManager.GetString("block_batchop_nphase_2", resourceCulture);
            }
        }
        
        public static string block_batchop_nphase_3 {
            get {
                return ResourceManager.GetString("block_batchop_nphase_3", resourceCulture);
            }
        }
        
        public static string block_batchop_nphase_accum_1 {
            get {
                return ResourceManager.GetString("block_batchop_nphase_accum_1", resourceCulture);
            }
        }
        
        public static string block_batchop_nphase_accum_2 {
            get {
                return ResourceManager.GetString("block_batchop_nphase_accum_2", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_basis_mass {
            get {
                return ResourceManager.GetString("block_batchop_opt_basis_mass", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_basis_mole {
            get {
                return ResourceManager.GetString("block_batchop_opt_basis_mole", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_time_bat_charge {
            get {
                return ResourceManager.GetString("block_batchop_opt_time_bat_charge", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_time_bat_feed {
            get {
                return ResourceManager.GetString("block_batchop_opt_time_bat_feed", resourceCulture);
            }
        }
        
        public static string block_batchop_opt_time_empty {
            get {
                return ResourceManager.GetString("block_batchop_opt_time_empty", resourceCulture);
            }
        }
        
        public static string block_batchop_pa_wide_no {
            get {
                return ResourceManager.GetString("block_batchop_pa_wide_no", resourceCulture);
            }
        }
        
        public static string block_batchop_pa_wide_yes {
            get {
                return ResourceManager.GetString("block_batchop_pa_wide_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_accum_l {
            get {
                return ResourceManager.GetString("block_batchop_phase_accum_l", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_accum_v {
            get {
                return ResourceManager.GetString("block_batchop_phase_accum_v", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_equil_no {
            get {
                return ResourceManager.GetString("block_batchop_phase_equil_no", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_equil_yes {
            get {
                return ResourceManager.GetString("block_batchop_phase_equil_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_l {
            get {
                return ResourceManager.GetString("block_batchop_phase_l", resourceCulture);
            }
        }
        
        public static string block_batchop_phase_v {
            get {
                return ResourceManager.GetString("block_batchop_phase_v", resourceCulture);
            }
        }
        
        /// <summary>
        /// The head-shape keys for the pot bottom, pot top and batchsep bottom head are separate
        /// entries, even where the English text may read the same. A language can translate them
        /// differently, and a missing one affects only its own combo.
        /// </summary>
        public static string block_batchop_potbtmhead_conical {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_conical", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_elliptical {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_elliptical", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_flat {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_flat", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_hemispherical {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_hemispherical", resourceCulture);
            }
        }
        
        public static string block_batchop_potbtmhead_torispherical {
            get {
                return ResourceManager.GetString("block_batchop_potbtmhead_torispherical", resourceCulture);
            }
        }
        
        public static string block_batchop_potorient_horizontal {
            get {
                return ResourceManager.GetString("block_batchop_potorient_horizontal", resourceCulture);
            }
        }
        
        public static string block_batchop_potorient_vertical {
            get {
                return ResourceManager.GetString("block_batchop_potorient_vertical", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_conical {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_conical", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_elliptical {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_elliptical", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_flat {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_flat", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_hemispherical {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_hemispherical", resourceCulture);
            }
        }
        
        public static string block_batchop_pottophead_torispherical {
            get {
                return ResourceManager.GetString("block_batchop_pottophead_torispherical", resourceCulture);
            }
        }
        
        public static string block_batchop_pr_wide_no {
            get {
                return ResourceManager.GetString("block_batchop_pr_wide_no", resourceCulture);
            }
        }
        
        public static string block_batchop_pr_wide_yes {
            get {
                return ResourceManager.GetString("block_batchop_pr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_pres_type_calculate {
            get {
                return ResourceManager.GetString("block_batchop_pres_type_calculate", resourceCulture);
            }
        }
        
        public static string block_batchop_pres_type_constant {
            get {
                return ResourceManager.GetString("block_batchop_pres_type_constant", resourceCulture);
            }
        }
        
        public static string block_batchop_presholdup_calculated {
            get {
                return ResourceManager.GetString("block_batchop_presholdup_calculated", resourceCulture);
            }
        }
        
        public static string block_batchop_presholdup_fixed {
            get {
                return ResourceManager.GetString("block_batchop_presholdup_fixed", resourceCulture);
            }
        }
        
        public static string block_batchop_presholdup_flood_calc {
            get {
                return ResourceManager.GetString("block_batchop_presholdup_flood_calc", resourceCulture);
            }
        }
        
        public static string block_batchop_profile_noprofile {
            get {
                return ResourceManager.GetString("block_batchop_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_batchop_profile_profile {
            get {
                return ResourceManager.GetString("block_batchop_profile_profile", resourceCulture);
            }
        }
        
        public static string block_batchop_pv_wide_no {
            get {
                return ResourceManager.GetString("block_batchop_pv_wide_no", resourceCulture);
            }
        }
        
        public static string block_batchop_pv_wide_yes {
            get {
                return ResourceManager.GetString("block_batchop_pv_wide_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_rate_spec_specified {
            get {
                return ResourceManager.GetString("block_batchop_rate_spec_specified", resourceCulture);
            }
        }
        
        public static string block_batchop_rate_spec_stream {
            get {
                return ResourceManager.GetString("block_batchop_rate_spec_stream", resourceCulture);
            }
        }
        
        public static string block_batchop_reacsys_no {
            get {
                return ResourceManager.GetString("block_batchop_reacsys_no", resourceCulture);
            }
        }
        
        public static string block_batchop_reacsys_yes {
            get {
                return ResourceManager.GetString("block_batchop_reacsys_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_refluxdrum_no {
            get {
                return ResourceManager.GetString("block_batchop_refluxdrum_no", resourceCulture);
            }
        }
        
        public static string block_batchop_refluxdrum_yes {
            get {
                return ResourceManager.GetString("block_batchop_refluxdrum_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_reorder_no {
            get {
                return ResourceManager.GetString("block_batchop_reorder_no", resourceCulture);
            }
        }
        
        public static string block_batchop_reorder_yes {
            get {
                return ResourceManager.GetString("block_batchop_reorder_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The solver keys are lower-case forms of the method names. GetString uses ordinal,
        /// case-sensitive matching by default, so the case must match the resource file.
        /// </summary>
        public static string block_batchop_solver_arcons {
            get {
                return ResourceManager.GetString("block_batchop_solver_arcons", resourceCulture);
            }
        }
        
        public static string block_batchop_solver_newton {
            get {
                return ResourceManager.GetString("block_batchop_solver_newton", resourceCulture);
            }
        }
        
        public static string block_batchop_solver_root1n {
            get {
                return ResourceManager.GetString("block_batchop_solver_root1n", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mass_d {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mass_d", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mass_l {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mass_l", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mole_d {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mole_d", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_mole_l {
            get {
                return ResourceManager.GetString("block_batchop_spectype_mole_l", resourceCulture);
            }
        }
        
        public static string block_batchop_spectype_rr {
            get {
                return ResourceManager.GetString("block_batchop_spectype_rr", resourceCulture);
            }
        }
        
        public static string block_batchop_stop_fsitg_no {
            get {
                return ResourceManager.GetString("block_batchop_stop_fsitg_no", resourceCulture);
            }
        }
        
        public static string block_batchop_stop_fsitg_yes {
            get {
                return ResourceManager.GetString("block_batchop_stop_fsitg_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_type_duty_spec {
            get {
                return ResourceManager.GetString("block_batchop_type_duty_spec", resourceCulture);
            }
        }
        
        public static string block_batchop_type_t_spec {
            get {
                return ResourceManager.GetString("block_batchop_type_t_spec", resourceCulture);
            }
        }
        
        public static string block_batchop_type_tcool_spec {
            get {
                return ResourceManager.GetString("block_batchop_type_tcool_spec", resourceCulture);
            }
        }
        
        public static string block_batchop_type_user_duty {
            get {
                return ResourceManager.GetString("block_batchop_type_user_duty", resourceCulture);
            }
        }
        
        public static string block_batchop_use_padgas_no {
            get {
                return ResourceManager.GetString("block_batchop_use_padgas_no", resourceCulture);
            }
        }
        
        public static string block_batchop_use_padgas_yes {
            get {
                return ResourceManager.GetString("block_batchop_use_padgas_yes", resourceCulture);
            }
        }
        
        public static string block_batchop_uservecs_nouservecs {
            get {
                return ResourceManager.GetString("block_batchop_uservecs_nouservecs", resourceCulture);
            }
        }
        
        public static string block_batchop_uservecs_uservecs {
            get {
                return ResourceManager.GetString("block_batchop_uservecs_uservecs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each validphases suffix is its own key. A longer suffix is a separate string, not a
        /// combination of shorter ones, and each needs its own translation.
        /// </summary>
        public static string block_batchop_validphases_l {
            get {
                return ResourceManager.GetString("block_batchop_validphases_l", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vl {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vl", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vll {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vll", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vllc {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vllc", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vlw {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vlw", resourceCulture);
            }
        }
        
        public static string block_batchop_validphases_vlwc {
            get {
                return ResourceManager.GetString("block_batchop_validphases_vlwc", resourceCulture);
            }
        }
        
        public static string block_batchop_volume_spec_geometry {
            get {
                return ResourceManager.GetString("block_batchop_volume_spec_geometry", resourceCulture);
            }
        }
        
        public static string block_batchop_volume_spec_specify {
            get {
                return ResourceManager.GetString("block_batchop_volume_spec_specify", resourceCulture);
            }
        }
        
        public static string block_batchop_wash_flowdir_cocurrent {
            get {
                return ResourceManager.GetString("block_batchop_wash_flowdir_cocurrent", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is cut off at "countercurre". The resource entry uses the same cut-off text, so
        /// completing the word here would make the lookup return null.
        /// </summary>
        public static string block_batchop_wash_flowdir_countercurre {
            get {
                return ResourceManager.GetString("block_batchop_wash_flowdir_countercurre", resourceCulture);
            }
        }
        
        public static string block_batchop_wash_model_choudhury {
            get {
                return ResourceManager.GetString("block_batchop_wash_model_choudhury", resourceCulture);
            }
        }
        
        public static string block_batchop_wash_model_dispersion {
            get {
                return ResourceManager.GetString("block_batchop_wash_model_dispersion", resourceCulture);
            }
        }
        
        public static string block_batchsep_action_direct {
            get {
                return ResourceManager.GetString("block_batchsep_action_direct", resourceCulture);
            }
        }
        
        public static string block_batchsep_action_reverse {
            get {
                return ResourceManager.GetString("block_batchsep_action_reverse", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_ddmo {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_ddmo", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_dlssqp {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_dlssqp", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_dmo {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_dmo", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_dsparse {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_dsparse", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_lssqp {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_lssqp", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_nsolve {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_nsolve", resourceCulture);
            }
        }
        
        public static string block_batchsep_ae_method_sparse {
            get {
                return ResourceManager.GetString("block_batchsep_ae_method_sparse", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_3_blade {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_3_blade", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_anchor1 {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_anchor1", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_anchor2 {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_anchor2", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_baffled1 {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_baffled1", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_baffled2 {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_baffled2", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_disc1 {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_disc1", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_disc2 {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_disc2", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_flat {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_flat", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_pitched {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_pitched", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_condit_ribbon {
            get {
                return ResourceManager.GetString("block_batchsep_agit_condit_ribbon", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_3_blade {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_3_blade", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_anchor {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_anchor", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_baffled {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_baffled", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_disc {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_disc", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_flat {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_flat", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_pitched {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_pitched", resourceCulture);
            }
        }
        
        public static string block_batchsep_agit_type_ribbon {
            get {
                return ResourceManager.GetString("block_batchsep_agit_type_ribbon", resourceCulture);
            }
        }
        
        public static string block_batchsep_auto_evaluat_no {
            get {
                return ResourceManager.GetString("block_batchsep_auto_evaluat_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_auto_evaluat_yes {
            get {
                return ResourceManager.GetString("block_batchsep_auto_evaluat_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_conical {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_conical", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_elliptical {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_elliptical", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_flat {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_flat", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_hemispherical {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_hemispherical", resourceCulture);
            }
        }
        
        public static string block_batchsep_bottomhead_torispherical {
            get {
                return ResourceManager.GetString("block_batchsep_bottomhead_torispherical", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_active_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_active_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_active_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_active_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_active1_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_active1_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_active1_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_active1_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_areadc_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_areadc_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_areadc_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_areadc_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The diameter is written into the key with underscores for spaces and punctuation. The
        /// whole sequence, doubled and trailing underscores included, has to stay identical to the
        /// resource entry.
        /// </summary>
        public static string block_batchsep_ca_cap_diam_3_in__76_2_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_cap_diam_3_in__76_2_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_cap_diam_4_in__101_6_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_cap_diam_4_in__101_6_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_cap_diam_6_in__152_4_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_cap_diam_6_in__152_4_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_caps_opt_capdensi {
            get {
                return ResourceManager.GetString("block_batchsep_ca_caps_opt_capdensi", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_caps_opt_capsnumb {
            get {
                return ResourceManager.GetString("block_batchsep_ca_caps_opt_capsnumb", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_chk_frden_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_chk_frden_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_chk_frden_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_chk_frden_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dc_bal_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dc_bal_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_dc_bal_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_dc_bal_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The gauge keys sort as text, not as numbers, in the resource file (3 comes after 14).
        /// Any ordering by value has to be done where the list is built.
        /// </summary>
        public static string block_batchsep_ca_deck_tck_10_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_10_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_deck_tck_12_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_12_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_deck_tck_14_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_14_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_deck_tck_3_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_deck_tck_3_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_fair {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_fair", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entries fair and fair72 are separate keys, and so are glitsch and glitsch6. The
        /// fld_meth and flood_met groups also repeat some suffixes under different prefixes. Each
        /// prefix belongs to its own combo, so an entry changed in one group does not change the
        /// other.
        /// </summary>
        public static string block_batchsep_ca_fld_meth_fair72 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_fair72", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_glitsch {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_glitsch", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_kister {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_kister", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_sdo72 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_sdo72", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_fld_meth_user {
            get {
                return ResourceManager.GetString("block_batchsep_ca_fld_meth_user", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_glitsch6 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_glitsch6", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_kister {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_flood_met_user {
            get {
                return ResourceManager.GetString("block_batchsep_ca_flood_met_user", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_hole_opt_holedensi {
            get {
                return ResourceManager.GetString("block_batchsep_ca_hole_opt_holedensi", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_hole_opt_holenumb {
            get {
                return ResourceManager.GetString("block_batchsep_ca_hole_opt_holenumb", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_internal_packing {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_packing", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_internal_tray {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_tray", resourceCulture);
            }
        }
        
        /// <summary>
        /// The internal choices are packing, tray and vendor_pack, and each is looked up on its
        /// own. Adding a further internal type needs both a property here and an entry in every
        /// resource file.
        /// </summary>
        public static string block_batchsep_ca_internal_vendor_pack {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_vendor_pack", resourceCulture);
            }
        }
    }
}
