namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   強類型資源類別，用於查詢當地語系化字串等。
    /// </summary>
    public partial class TormedorComboResource {
        
        /// <summary>
        ///   查詢類似 Internal vendor trays 的當地語系化字串。
        /// </summary>
        public static string block_batchsep_ca_internal_vendor_tray {
            get {
                return ResourceManager.GetString("block_batchsep_ca_internal_vendor_tray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Normal Liquid Level 的當地語系化字串。
        /// </summary>
        public static string block_batchsep_ca_opt_sump_level {
            get {
                return ResourceManager.GetString("block_batchsep_ca_opt_sump_level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Residence time at normal liquid level 的當地語系化字串。
        /// </summary>
        public static string block_batchsep_ca_opt_sump_res_time {
            get {
                return ResourceManager.GetString("block_batchsep_ca_opt_sump_res_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Fixed pressure at bottom 的當地語系化字串。
        /// </summary>
        public static string block_batchsep_ca_p_fix_bottom {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_fix_bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Fixed pressure, no update 的當地語系化字串。
        /// </summary>
        public static string block_batchsep_ca_p_fix_noupdate {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_fix_noupdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Fixed pressure at top 的當地語系化字串。
        /// </summary>
        public static string block_batchsep_ca_p_fix_top {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_fix_top", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_p_update_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_update_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_p_update_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_rep_pd_headloss {
            get {
                return ResourceManager.GetString("block_batchsep_ca_rep_pd_headloss", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_rep_pd_presdrop {
            get {
                return ResourceManager.GetString("block_batchsep_ca_rep_pd_presdrop", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_savedb_default {
            get {
                return ResourceManager.GetString("block_batchsep_ca_savedb_default", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_savedb_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_savedb_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_savedb_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_savedb_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_sizing_inter_sizing {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sizing_inter_sizing", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_sizing_rating {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sizing_rating", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_skirt_ht_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_skirt_ht_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_skirt_ht_1_0_in__25_4_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_skirt_ht_1_0_in__25_4_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_skirt_ht_1_5_in__38_1_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_skirt_ht_1_5_in__38_1_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_static_dp_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_static_dp_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_static_dp_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_static_dp_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_sump_bstg_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sump_bstg_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_sump_bstg_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sump_bstg_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_sw_enab_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sw_enab_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_sw_enab_yes {
            get {
                return ResourceManager.GetString("block_batchsep_ca_sw_enab_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_lft__313_in__7_95_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_lft__313_in__7_95_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_lft__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_lft__375_in__9_53_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_lft__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_lft__438_in__11_13_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_lft_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_lft_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_aluminum {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_aluminum", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_copper {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_copper", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_cs {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_cs", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_hastelloy {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_hastelloy", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_lead {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_lead", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_monel {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_monel", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_ni {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_ni", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_ss {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_ss", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_mat_ti {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_mat_ti", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_opt_valvedensi {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_opt_valvedensi", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_opt_valvenumb {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_opt_valvenumb", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_tck_10_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_tck_10_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_tck_12_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_tck_12_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_tck_14_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_tck_14_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_tck_16_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_tck_16_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_tck_18_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_tck_18_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_tck_20_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_tck_20_gauge", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_a_14 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_a_14", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_a_16 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_a_16", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_a_18 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_a_18", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_ao {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_ao", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_bdh {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_bdh", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_bdp {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_bdp", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_k_8 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_k_8", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_s {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_s", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_t_14 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_t_14", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_t_16 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_t_16", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_t_18 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_t_18", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_to {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_to", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_v_1 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_v_1", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_valve_typ_v_4 {
            get {
                return ResourceManager.GetString("block_batchsep_ca_valve_typ_v_4", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_weir_m_no {
            get {
                return ResourceManager.GetString("block_batchsep_ca_weir_m_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_weir_m_pkweir {
            get {
                return ResourceManager.GetString("block_batchsep_ca_weir_m_pkweir", resourceCulture);
            }
        }
        
        public static string block_batchsep_ca_weir_m_sbweir {
            get {
                return ResourceManager.GetString("block_batchsep_ca_weir_m_sbweir", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_filmhtcop_correlation {
            get {
                return ResourceManager.GetString("block_batchsep_cc_filmhtcop_correlation", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_filmhtcop_fixed {
            get {
                return ResourceManager.GetString("block_batchsep_cc_filmhtcop_fixed", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_opt_duty {
            get {
                return ResourceManager.GetString("block_batchsep_cc_opt_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_opt_lmtd {
            get {
                return ResourceManager.GetString("block_batchsep_cc_opt_lmtd", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_opt_temp {
            get {
                return ResourceManager.GetString("block_batchsep_cc_opt_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_propopt_library {
            get {
                return ResourceManager.GetString("block_batchsep_cc_propopt_library", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_propopt_property {
            get {
                return ResourceManager.GetString("block_batchsep_cc_propopt_property", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc12 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc12", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc16 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc16", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc24", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_cc8", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol60", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol70 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol70", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol80 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol80", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethanol90 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethanol90", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc10 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc10", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc20 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc30 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc30", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc40 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc40", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc50 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc50", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc60 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc60", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc70 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc70", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc80 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc80", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_ethglyc90 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_ethglyc90", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_marlthrm {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_marlthrm", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_mblthrm3 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_mblthrm3", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_mblthrm5 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_mblthrm5", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_mblthrml {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_mblthrml", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl10 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl10", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl20 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl30 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl30", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl40 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl40", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl50 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl50", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl70 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl70", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl80 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl80", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_methnl90 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_methnl90", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly10 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly10", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly20 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly20", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly30 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly30", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly40 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly40", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly50 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly50", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly60 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly60", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly70 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly70", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly80 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly80", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_prpgly90 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_prpgly90", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sodchl12 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sodchl12", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sodchl16 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sodchl16", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sodchl20 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sodchl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sodchl24 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sodchl24", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sodchl4 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sodchl4", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sodchl8 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sodchl8", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sylthrm8 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sylthrm8", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_sylthrmx {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_sylthrmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmfg1 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmfg1", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmln55 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmln55", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmln60 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmln60", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmln80 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmln80", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnl44 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnl44", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnl55 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnl55", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnl66 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnl66", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnl77 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnl77", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnlf0 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnlf0", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnlf1 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnlf1", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnlf2 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnlf2", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnlf3 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnlf3", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_thrmnlv1 {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_thrmnlv1", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_thermalfd_water {
            get {
                return ResourceManager.GetString("block_batchsep_cc_thermalfd_water", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_uopt_film {
            get {
                return ResourceManager.GetString("block_batchsep_cc_uopt_film", resourceCulture);
            }
        }
        
        public static string block_batchsep_cc_uopt_overall {
            get {
                return ResourceManager.GetString("block_batchsep_cc_uopt_overall", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_filmhtcop_correlation {
            get {
                return ResourceManager.GetString("block_batchsep_ch_filmhtcop_correlation", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_filmhtcop_fixed {
            get {
                return ResourceManager.GetString("block_batchsep_ch_filmhtcop_fixed", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_opt_duty {
            get {
                return ResourceManager.GetString("block_batchsep_ch_opt_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_opt_lmtd {
            get {
                return ResourceManager.GetString("block_batchsep_ch_opt_lmtd", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_opt_mass_br {
            get {
                return ResourceManager.GetString("block_batchsep_ch_opt_mass_br", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_opt_mole_br {
            get {
                return ResourceManager.GetString("block_batchsep_ch_opt_mole_br", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_opt_steam {
            get {
                return ResourceManager.GetString("block_batchsep_ch_opt_steam", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_opt_temp {
            get {
                return ResourceManager.GetString("block_batchsep_ch_opt_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_propopt_library {
            get {
                return ResourceManager.GetString("block_batchsep_ch_propopt_library", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_propopt_property {
            get {
                return ResourceManager.GetString("block_batchsep_ch_propopt_property", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_steamlimt_duty {
            get {
                return ResourceManager.GetString("block_batchsep_ch_steamlimt_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_steamlimt_heat {
            get {
                return ResourceManager.GetString("block_batchsep_ch_steamlimt_heat", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_steamspec_pressure {
            get {
                return ResourceManager.GetString("block_batchsep_ch_steamspec_pressure", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_steamspec_temperature {
            get {
                return ResourceManager.GetString("block_batchsep_ch_steamspec_temperature", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_cc12 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc12", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_cc16 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc16", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc24", resourceCulture);
            }
        }
    }
}
