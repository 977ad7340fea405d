namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_batchsep_xh_thermalfd_sodchl20 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sodchl24 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl24", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sodchl4 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl4", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sodchl8 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl8", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sylthrm8 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sylthrm8", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sylthrmx {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sylthrmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmfg1 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmfg1", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmln55 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmln55", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmln60 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmln60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmln80 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmln80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnl44 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl44", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnl55 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl55", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnl66 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl66", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnl77 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl77", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnlf0 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf0", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnlf1 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf1", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnlf2 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf2", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnlf3 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf3", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_thrmnlv1 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlv1", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_water {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_water", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_uopt_film {
            get {
                return ResourceManager.GetString("block_batchsep_xh_uopt_film", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_uopt_overall {
            get {
                return ResourceManager.GetString("block_batchsep_xh_uopt_overall", resourceCulture);
            }
        }
        
        public static string block_cape_open_ae_method_2 {
            get {
                return ResourceManager.GetString("block_cape_open_ae_method_2", resourceCulture);
            }
        }
        
        public static string block_cape_open_ae_method_5 {
            get {
                return ResourceManager.GetString("block_cape_open_ae_method_5", resourceCulture);
            }
        }
        
        public static string block_cape_open_ae_method_6 {
            get {
                return ResourceManager.GetString("block_cape_open_ae_method_6", resourceCulture);
            }
        }
        
        public static string block_cape_open_bypass_user_no {
            get {
                return ResourceManager.GetString("block_cape_open_bypass_user_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_bypass_user_yes {
            get {
                return ResourceManager.GetString("block_cape_open_bypass_user_yes", resourceCulture);
            }
        }
        
        public static string block_cape_open_cmpjac_all {
            get {
                return ResourceManager.GetString("block_cape_open_cmpjac_all", resourceCulture);
            }
        }
        
        public static string block_cape_open_cmpjac_deriv {
            get {
                return ResourceManager.GetString("block_cape_open_cmpjac_deriv", resourceCulture);
            }
        }
        
        public static string block_cape_open_cmpjac_no {
            get {
                return ResourceManager.GetString("block_cape_open_cmpjac_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_cmpjac_spat {
            get {
                return ResourceManager.GetString("block_cape_open_cmpjac_spat", resourceCulture);
            }
        }
        
        public static string block_cape_open_flash_feeds_no {
            get {
                return ResourceManager.GetString("block_cape_open_flash_feeds_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_flash_feeds_yes {
            get {
                return ResourceManager.GetString("block_cape_open_flash_feeds_yes", resourceCulture);
            }
        }
        
        public static string block_cape_open_free_water_no {
            get {
                return ResourceManager.GetString("block_cape_open_free_water_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_free_water_yes {
            get {
                return ResourceManager.GetString("block_cape_open_free_water_yes", resourceCulture);
            }
        }
        
        public static string block_cape_open_inter_no {
            get {
                return ResourceManager.GetString("block_cape_open_inter_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_inter_yes {
            get {
                return ResourceManager.GetString("block_cape_open_inter_yes", resourceCulture);
            }
        }
        
        public static string block_cape_open_kode_noflash {
            get {
                return ResourceManager.GetString("block_cape_open_kode_noflash", resourceCulture);
            }
        }
        
        public static string block_cape_open_kode_ph {
            get {
                return ResourceManager.GetString("block_cape_open_kode_ph", resourceCulture);
            }
        }
        
        public static string block_cape_open_kode_pv {
            get {
                return ResourceManager.GetString("block_cape_open_kode_pv", resourceCulture);
            }
        }
        
        public static string block_cape_open_kode_th {
            get {
                return ResourceManager.GetString("block_cape_open_kode_th", resourceCulture);
            }
        }
        
        public static string block_cape_open_kode_tp {
            get {
                return ResourceManager.GetString("block_cape_open_kode_tp", resourceCulture);
            }
        }
        
        public static string block_cape_open_kode_tv {
            get {
                return ResourceManager.GetString("block_cape_open_kode_tv", resourceCulture);
            }
        }
        
        public static string block_cape_open_mvzero_no {
            get {
                return ResourceManager.GetString("block_cape_open_mvzero_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_mvzero_yes {
            get {
                return ResourceManager.GetString("block_cape_open_mvzero_yes", resourceCulture);
            }
        }
        
        public static string block_cape_open_nphase_1 {
            get {
                return ResourceManager.GetString("block_cape_open_nphase_1", resourceCulture);
            }
        }
        
        public static string block_cape_open_nphase_2 {
            get {
                return ResourceManager.GetString("block_cape_open_nphase_2", resourceCulture);
            }
        }
        
        public static string block_cape_open_nphase_3 {
            get {
                return ResourceManager.GetString("block_cape_open_nphase_3", resourceCulture);
            }
        }
        
        public static string block_cape_open_numjac_full {
            get {
                return ResourceManager.GetString("block_cape_open_numjac_full", resourceCulture);
            }
        }
        
        public static string block_cape_open_numjac_no {
            get {
                return ResourceManager.GetString("block_cape_open_numjac_no", resourceCulture);
            }
        }
        
        public static string block_cape_open_numjac_partial {
            get {
                return ResourceManager.GetString("block_cape_open_numjac_partial", resourceCulture);
            }
        }
        
        public static string block_cape_open_phase_l {
            get {
                return ResourceManager.GetString("block_cape_open_phase_l", resourceCulture);
            }
        }
        
        public static string block_cape_open_phase_s {
            get {
                return ResourceManager.GetString("block_cape_open_phase_s", resourceCulture);
            }
        }
        
        public static string block_cape_open_phase_v {
            get {
                return ResourceManager.GetString("block_cape_open_phase_v", resourceCulture);
            }
        }
        
        public static string block_cape_open_properties_1 {
            get {
                return ResourceManager.GetString("block_cape_open_properties_1", resourceCulture);
            }
        }
        
        public static string block_cape_open_properties_2 {
            get {
                return ResourceManager.GetString("block_cape_open_properties_2", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_capeopen {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_capeopen", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eoanlzr {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eoanlzr", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eocalc {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eocalc", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eocmap {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eocmap", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eocompr {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eocompr", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eocsplit {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eocsplit", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eodmc {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eodmc", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eoflange {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eoflange", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eoheatx {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eoheatx", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eohumid {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eohumid", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eomeas {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eomeas", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eomixer {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eomixer", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eomotor {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eomotor", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eomsrc {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eomsrc", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eopackdp {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eopackdp", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eopump {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eopump", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eorxr {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eorxr", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eosplit {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eosplit", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eospyro {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eospyro", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eostrm {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eostrm", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eotier {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eotier", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eotraydp {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eotraydp", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eoturbin {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eoturbin", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eouamtd {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eouamtd", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eovalve {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eovalve", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_eoxntrxn {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_eoxntrxn", resourceCulture);
            }
        }
        
        public static string block_cape_open_submodel_subflows {
            get {
                return ResourceManager.GetString("block_cape_open_submodel_subflows", resourceCulture);
            }
        }
        
        public static string block_cape_open_sum_all {
            get {
                return ResourceManager.GetString("block_cape_open_sum_all", resourceCulture);
            }
        }
        
        public static string block_cape_open_sum_eqns {
            get {
                return ResourceManager.GetString("block_cape_open_sum_eqns", resourceCulture);
            }
        }
        
        public static string block_cape_open_sum_none {
            get {
                return ResourceManager.GetString("block_cape_open_sum_none", resourceCulture);
            }
        }
        
        public static string block_cape_open_sum_vars {
            get {
                return ResourceManager.GetString("block_cape_open_sum_vars", resourceCulture);
            }
        }
        
        public static string block_ccd_feed_dircode_over {
            get {
                return ResourceManager.GetString("block_ccd_feed_dircode_over", resourceCulture);
            }
        }
        
        public static string block_ccd_feed_dircode_under {
            get {
                return ResourceManager.GetString("block_ccd_feed_dircode_under", resourceCulture);
            }
        }
        
        public static string block_ccd_nphase_1 {
            get {
                return ResourceManager.GetString("block_ccd_nphase_1", resourceCulture);
            }
        }
        
        public static string block_ccd_nphase_2 {
            get {
                return ResourceManager.GetString("block_ccd_nphase_2", resourceCulture);
            }
        }
        
        public static string block_ccd_nphase_3 {
            get {
                return ResourceManager.GetString("block_ccd_nphase_3", resourceCulture);
            }
        }
        
        public static string block_ccd_p_s_no {
            get {
                return ResourceManager.GetString("block_ccd_p_s_no", resourceCulture);
            }
        }
        
        public static string block_ccd_p_s_yes {
            get {
                return ResourceManager.GetString("block_ccd_p_s_yes", resourceCulture);
            }
        }
        
        public static string block_ccd_phase_l {
            get {
                return ResourceManager.GetString("block_ccd_phase_l", resourceCulture);
            }
        }
        
        public static string block_ccd_phase_s {
            get {
                return ResourceManager.GetString("block_ccd_phase_s", resourceCulture);
            }
        }
        
        public static string block_ccd_phase_v {
            get {
                return ResourceManager.GetString("block_ccd_phase_v", resourceCulture);
            }
        }
        
        public static string block_ccd_prod_dircode_over {
            get {
                return ResourceManager.GetString("block_ccd_prod_dircode_over", resourceCulture);
            }
        }
        
        public static string block_ccd_prod_dircode_under {
            get {
                return ResourceManager.GetString("block_ccd_prod_dircode_under", resourceCulture);
            }
        }
        
        public static string block_ccd_pseu_dircode_over {
            get {
                return ResourceManager.GetString("block_ccd_pseu_dircode_over", resourceCulture);
            }
        }
        
        public static string block_ccd_pseu_dircode_under {
            get {
                return ResourceManager.GetString("block_ccd_pseu_dircode_under", resourceCulture);
            }
        }
        
        public static string block_ccd_pseudo_dirco_over {
            get {
                return ResourceManager.GetString("block_ccd_pseudo_dirco_over", resourceCulture);
            }
        }
        
        public static string block_ccd_pseudo_dirco_under {
            get {
                return ResourceManager.GetString("block_ccd_pseudo_dirco_under", resourceCulture);
            }
        }
        
        public static string block_centcomp_calc_type_adiabatic {
            get {
                return ResourceManager.GetString("block_centcomp_calc_type_adiabatic", resourceCulture);
            }
        }
        
        public static string block_centcomp_calc_type_polytropic {
            get {
                return ResourceManager.GetString("block_centcomp_calc_type_polytropic", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_eff_opt_church_stg {
            get {
                return ResourceManager.GetString("block_centcomp_d_eff_opt_church_stg", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_eff_opt_church_whl {
            get {
                return ResourceManager.GetString("block_centcomp_d_eff_opt_church_whl", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_eff_opt_icec_high {
            get {
                return ResourceManager.GetString("block_centcomp_d_eff_opt_icec_high", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_eff_opt_icec_stndrd {
            get {
                return ResourceManager.GetString("block_centcomp_d_eff_opt_icec_stndrd", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_eff_opt_igcec {
            get {
                return ResourceManager.GetString("block_centcomp_d_eff_opt_igcec", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_eff_opt_user_spec {
            get {
                return ResourceManager.GetString("block_centcomp_d_eff_opt_user_spec", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_head_opt_head_spec {
            get {
                return ResourceManager.GetString("block_centcomp_d_head_opt_head_spec", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_head_opt_heur_optim {
            get {
                return ResourceManager.GetString("block_centcomp_d_head_opt_heur_optim", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_head_opt_maxhead_spec {
            get {
                return ResourceManager.GetString("block_centcomp_d_head_opt_maxhead_spec", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_head_opt_num_optim {
            get {
                return ResourceManager.GetString("block_centcomp_d_head_opt_num_optim", resourceCulture);
            }
        }
        
        public static string block_centcomp_d_head_opt_nwheel_spec {
            get {
                return ResourceManager.GetString("block_centcomp_d_head_opt_nwheel_spec", resourceCulture);
            }
        }
        
        public static string block_centcomp_global_n {
            get {
                return ResourceManager.GetString("block_centcomp_global_n", resourceCulture);
            }
        }
        
        public static string block_centcomp_global_y {
            get {
                return ResourceManager.GetString("block_centcomp_global_y", resourceCulture);
            }
        }
        
        public static string block_centcomp_igv_conv_full_open_0 {
            get {
                return ResourceManager.GetString("block_centcomp_igv_conv_full_open_0", resourceCulture);
            }
        }
        
        public static string block_centcomp_igv_conv_full_open_90 {
            get {
                return ResourceManager.GetString("block_centcomp_igv_conv_full_open_90", resourceCulture);
            }
        }
        
        public static string block_centcomp_m_igv_conv_full_open_0 {
            get {
                return ResourceManager.GetString("block_centcomp_m_igv_conv_full_open_0", resourceCulture);
            }
        }
        
        public static string block_centcomp_m_igv_conv_full_open_90 {
            get {
                return ResourceManager.GetString("block_centcomp_m_igv_conv_full_open_90", resourceCulture);
            }
        }
        
        public static string block_centcomp_mode_design {
            get {
                return ResourceManager.GetString("block_centcomp_mode_design", resourceCulture);
            }
        }
        
        public static string block_centcomp_mode_machine_sim {
            get {
                return ResourceManager.GetString("block_centcomp_mode_machine_sim", resourceCulture);
            }
        }
        
        public static string block_centcomp_mode_stage_sim {
            get {
                return ResourceManager.GetString("block_centcomp_mode_stage_sim", resourceCulture);
            }
        }
        
        public static string block_centcomp_prod_phase_l {
            get {
                return ResourceManager.GetString("block_centcomp_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_centcomp_prod_phase_v {
            get {
                return ResourceManager.GetString("block_centcomp_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_centcomp_q_global_n {
            get {
                return ResourceManager.GetString("block_centcomp_q_global_n", resourceCulture);
            }
        }
        
        public static string block_centcomp_q_global_y {
            get {
                return ResourceManager.GetString("block_centcomp_q_global_y", resourceCulture);
            }
        }
        
        public static string block_centcomp_report_opt_detail {
            get {
                return ResourceManager.GetString("block_centcomp_report_opt_detail", resourceCulture);
            }
        }
        
        public static string block_centcomp_report_opt_detail_plus {
            get {
                return ResourceManager.GetString("block_centcomp_report_opt_detail_plus", resourceCulture);
            }
        }
        
        public static string block_centcomp_report_opt_phase_equil {
            get {
                return ResourceManager.GetString("block_centcomp_report_opt_phase_equil", resourceCulture);
            }
        }
        
        public static string block_centcomp_report_opt_summary {
            get {
                return ResourceManager.GetString("block_centcomp_report_opt_summary", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_curve_type_head {
            get {
                return ResourceManager.GetString("block_centcomp_s_curve_type_head", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_curve_type_pres_delta {
            get {
                return ResourceManager.GetString("block_centcomp_s_curve_type_pres_delta", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_curve_type_pres_ratio {
            get {
                return ResourceManager.GetString("block_centcomp_s_curve_type_pres_ratio", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_eff_opt_calculated {
            get {
                return ResourceManager.GetString("block_centcomp_s_eff_opt_calculated", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_eff_opt_curve_eff {
            get {
                return ResourceManager.GetString("block_centcomp_s_eff_opt_curve_eff", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_eff_opt_stage_eff {
            get {
                return ResourceManager.GetString("block_centcomp_s_eff_opt_stage_eff", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_igv_conv_full_open_0 {
            get {
                return ResourceManager.GetString("block_centcomp_s_igv_conv_full_open_0", resourceCulture);
            }
        }
        
        public static string block_centcomp_s_igv_conv_full_open_90 {
            get {
                return ResourceManager.GetString("block_centcomp_s_igv_conv_full_open_90", resourceCulture);
            }
        }
        
        public static string block_centcomp_w_global_n {
            get {
                return ResourceManager.GetString("block_centcomp_w_global_n", resourceCulture);
            }
        }
        
        public static string block_centcomp_w_global_y {
            get {
                return ResourceManager.GetString("block_centcomp_w_global_y", resourceCulture);
            }
        }
        
        public static string block_cffilter_class_char_size {
            get {
                return ResourceManager.GetString("block_cffilter_class_char_size", resourceCulture);
            }
        }
        
        public static string block_cffilter_class_char_velocity {
            get {
                return ResourceManager.GetString("block_cffilter_class_char_velocity", resourceCulture);
            }
        }
        
        public static string block_cffilter_mode_design {
            get {
                return ResourceManager.GetString("block_cffilter_mode_design", resourceCulture);
            }
        }
        
        public static string block_cffilter_mode_simulation {
            get {
                return ResourceManager.GetString("block_cffilter_mode_simulation", resourceCulture);
            }
        }
        
        public static string block_cffilter_model_altmann {
            get {
                return ResourceManager.GetString("block_cffilter_model_altmann", resourceCulture);
            }
        }
        
        public static string block_cffilter_model_short_cut {
            get {
                return ResourceManager.GetString("block_cffilter_model_short_cut", resourceCulture);
            }
        }
        
        public static string block_cffilter_model_solids_sep {
            get {
                return ResourceManager.GetString("block_cffilter_model_solids_sep", resourceCulture);
            }
        }
        
        public static string block_cffilter_nphase_1 {
            get {
                return ResourceManager.GetString("block_cffilter_nphase_1", resourceCulture);
            }
        }
        
        public static string block_cffilter_nphase_2 {
            get {
                return ResourceManager.GetString("block_cffilter_nphase_2", resourceCulture);
            }
        }
        
        public static string block_cffilter_nphase_3 {
            get {
                return ResourceManager.GetString("block_cffilter_nphase_3", resourceCulture);
            }
        }
        
        public static string block_cffilter_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_cffilter_opt_operate_opt_delt", resourceCulture);
            }
        }
        
        public static string block_cffilter_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_cffilter_opt_operate_opt_heatdu", resourceCulture);
            }
        }
        
        public static string block_cffilter_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_cffilter_opt_operate_opt_temp", resourceCulture);
            }
        }
        
        public static string block_cffilter_phase_l {
            get {
                return ResourceManager.GetString("block_cffilter_phase_l", resourceCulture);
            }
        }
        
        public static string block_cffilter_phase_s {
            get {
                return ResourceManager.GetString("block_cffilter_phase_s", resourceCulture);
            }
        }
        
        public static string block_cffilter_phase_v {
            get {
                return ResourceManager.GetString("block_cffilter_phase_v", resourceCulture);
            }
        }
        
        public static string block_cffilter_phasep_opt_llsl {
            get {
                return ResourceManager.GetString("block_cffilter_phasep_opt_llsl", resourceCulture);
            }
        }
        
        public static string block_cffilter_phasep_opt_lpsl {
            get {
                return ResourceManager.GetString("block_cffilter_phasep_opt_lpsl", resourceCulture);
            }
        }
        
        public static string block_cffilter_phasep_opt_spll {
            get {
                return ResourceManager.GetString("block_cffilter_phasep_opt_spll", resourceCulture);
            }
        }
        
        public static string block_cffilter_phasep_opt_splp {
            get {
                return ResourceManager.GetString("block_cffilter_phasep_opt_splp", resourceCulture);
            }
        }
        
        public static string block_cffilter_phasep_opt_spsl {
            get {
                return ResourceManager.GetString("block_cffilter_phasep_opt_spsl", resourceCulture);
            }
        }
        
        public static string block_cffilter_type_capillary {
            get {
                return ResourceManager.GetString("block_cffilter_type_capillary", resourceCulture);
            }
        }
        
        public static string block_cffilter_type_plate {
            get {
                return ResourceManager.GetString("block_cffilter_type_plate", resourceCulture);
            }
        }
        
        public static string block_cffilter_type_solids_sep {
            get {
                return ResourceManager.GetString("block_cffilter_type_solids_sep", resourceCulture);
            }
        }
        
        public static string block_cfuge_basket_class_1 {
            get {
                return ResourceManager.GetString("block_cfuge_basket_class_1", resourceCulture);
            }
        }
        
        public static string block_cfuge_basket_class_4 {
            get {
                return ResourceManager.GetString("block_cfuge_basket_class_4", resourceCulture);
            }
        }
        
        public static string block_cfuge_basket_deliq_estim_rm {
            get {
                return ResourceManager.GetString("block_cfuge_basket_deliq_estim_rm", resourceCulture);
            }
        }
        
        public static string block_cfuge_basket_deliq_spec_rm {
            get {
                return ResourceManager.GetString("block_cfuge_basket_deliq_spec_rm", resourceCulture);
            }
        }
        
        public static string block_cfuge_class_char_size {
            get {
                return ResourceManager.GetString("block_cfuge_class_char_size", resourceCulture);
            }
        }
        
        public static string block_cfuge_class_char_velocity {
            get {
                return ResourceManager.GetString("block_cfuge_class_char_velocity", resourceCulture);
            }
        }
        
        public static string block_cfuge_conc_effect_no {
            get {
                return ResourceManager.GetString("block_cfuge_conc_effect_no", resourceCulture);
            }
        }
        
        public static string block_cfuge_conc_effect_yes {
            get {
                return ResourceManager.GetString("block_cfuge_conc_effect_yes", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_deliq_redeker {
            get {
                return ResourceManager.GetString("block_cfuge_dec_deliq_redeker", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_deliq_rm_course {
            get {
                return ResourceManager.GetString("block_cfuge_dec_deliq_rm_course", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_deliq_schubert {
            get {
                return ResourceManager.GetString("block_cfuge_dec_deliq_schubert", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_deliq_spec_rm {
            get {
                return ResourceManager.GetString("block_cfuge_dec_deliq_spec_rm", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_deliq_stadager {
            get {
                return ResourceManager.GetString("block_cfuge_dec_deliq_stadager", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_deliq_stahl {
            get {
                return ResourceManager.GetString("block_cfuge_dec_deliq_stahl", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_sedim_ideal_class {
            get {
                return ResourceManager.GetString("block_cfuge_dec_sedim_ideal_class", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_sedim_ideal_sep {
            get {
                return ResourceManager.GetString("block_cfuge_dec_sedim_ideal_sep", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_sedim_simp_stokes {
            get {
                return ResourceManager.GetString("block_cfuge_dec_sedim_simp_stokes", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_sedim_sq_fun_class {
            get {
                return ResourceManager.GetString("block_cfuge_dec_sedim_sq_fun_class", resourceCulture);
            }
        }
        
        public static string block_cfuge_dec_sedim_stokes {
            get {
                return ResourceManager.GetString("block_cfuge_dec_sedim_stokes", resourceCulture);
            }
        }
        
        public static string block_cfuge_disc_deliq_spec_rm {
            get {
                return ResourceManager.GetString("block_cfuge_disc_deliq_spec_rm", resourceCulture);
            }
        }
        
        public static string block_cfuge_disc_sedim_ideal_class {
            get {
                return ResourceManager.GetString("block_cfuge_disc_sedim_ideal_class", resourceCulture);
            }
        }
    }
}
