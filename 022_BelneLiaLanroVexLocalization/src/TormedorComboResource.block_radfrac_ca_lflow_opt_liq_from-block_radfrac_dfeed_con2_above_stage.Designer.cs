namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        /// <summary>
        ///   Returns the value of block_radfrac_ca_lflow_opt_liq_from.
        /// </summary>
        public static string block_radfrac_ca_lflow_opt_liq_from {
            get {
                return ResourceManager.GetString("block_radfrac_ca_lflow_opt_liq_from", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_lflow_opt_liq_to.
        /// </summary>
        public static string block_radfrac_ca_lflow_opt_liq_to {
            get {
                return ResourceManager.GetString("block_radfrac_ca_lflow_opt_liq_to", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_liq_corf_no.
        /// </summary>
        public static string block_radfrac_ca_liq_corf_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_corf_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_liq_corf_yes.
        /// </summary>
        public static string block_radfrac_ca_liq_corf_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_corf_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_liq_film_discrxn.
        /// </summary>
        public static string block_radfrac_ca_liq_film_discrxn {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_discrxn", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_liq_film_film.
        /// </summary>
        public static string block_radfrac_ca_liq_film_film {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_film", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_liq_film_filmrxn.
        /// </summary>
        public static string block_radfrac_ca_liq_film_filmrxn {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_filmrxn", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_liq_film_nofilm.
        /// </summary>
        public static string block_radfrac_ca_liq_film_nofilm {
            get {
                return ResourceManager.GetString("block_radfrac_ca_liq_film_nofilm", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_open_type_fixed_valve.
        /// </summary>
        public static string block_radfrac_ca_open_type_fixed_valve {
            get {
                return ResourceManager.GetString("block_radfrac_ca_open_type_fixed_valve", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_open_type_floating.
        /// </summary>
        public static string block_radfrac_ca_open_type_floating {
            get {
                return ResourceManager.GetString("block_radfrac_ca_open_type_floating", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_open_type_sieve.
        /// </summary>
        public static string block_radfrac_ca_open_type_sieve {
            get {
                return ResourceManager.GetString("block_radfrac_ca_open_type_sieve", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_opt_fld_capfac.
        /// </summary>
        public static string block_radfrac_ca_opt_fld_capfac {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_fld_capfac", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_opt_fld_flood.
        /// </summary>
        public static string block_radfrac_ca_opt_fld_flood {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_fld_flood", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_opt_sump_level.
        /// </summary>
        public static string block_radfrac_ca_opt_sump_level {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_sump_level", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_opt_sump_res_time.
        /// </summary>
        public static string block_radfrac_ca_opt_sump_res_time {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_sump_res_time", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_opt_weir_straight.
        /// </summary>
        public static string block_radfrac_ca_opt_weir_straight {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_weir_straight", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_opt_weir_sweptback.
        /// </summary>
        public static string block_radfrac_ca_opt_weir_sweptback {
            get {
                return ResourceManager.GetString("block_radfrac_ca_opt_weir_sweptback", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_p_fix_bottom.
        /// </summary>
        public static string block_radfrac_ca_p_fix_bottom {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_fix_bottom", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_p_fix_noupdate.
        /// </summary>
        public static string block_radfrac_ca_p_fix_noupdate {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_fix_noupdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_p_fix_top.
        /// </summary>
        public static string block_radfrac_ca_p_fix_top {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_fix_top", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_p_update_no.
        /// </summary>
        public static string block_radfrac_ca_p_update_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_update_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_p_update_yes.
        /// </summary>
        public static string block_radfrac_ca_p_update_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_p_update_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_pdrop_cal_no.
        /// </summary>
        public static string block_radfrac_ca_pdrop_cal_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_pdrop_cal_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_pdrop_cal_yes.
        /// </summary>
        public static string block_radfrac_ca_pdrop_cal_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_pdrop_cal_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_rate_base_no.
        /// </summary>
        public static string block_radfrac_ca_rate_base_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rate_base_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_rate_base_yes.
        /// </summary>
        public static string block_radfrac_ca_rate_base_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rate_base_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_rep_pd_headloss.
        /// </summary>
        public static string block_radfrac_ca_rep_pd_headloss {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rep_pd_headloss", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_rep_pd_presdrop.
        /// </summary>
        public static string block_radfrac_ca_rep_pd_presdrop {
            get {
                return ResourceManager.GetString("block_radfrac_ca_rep_pd_presdrop", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_savedb_default.
        /// </summary>
        public static string block_radfrac_ca_savedb_default {
            get {
                return ResourceManager.GetString("block_radfrac_ca_savedb_default", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_savedb_no.
        /// </summary>
        public static string block_radfrac_ca_savedb_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_savedb_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_savedb_yes.
        /// </summary>
        public static string block_radfrac_ca_savedb_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_savedb_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sizing_inter_sizing.
        /// </summary>
        public static string block_radfrac_ca_sizing_inter_sizing {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sizing_inter_sizing", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sizing_rating.
        /// </summary>
        public static string block_radfrac_ca_sizing_rating {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sizing_rating", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_skirt_ht_0_5_in__12_7_mm_.
        /// </summary>
        public static string block_radfrac_ca_skirt_ht_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_skirt_ht_0_5_in__12_7_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_skirt_ht_1_0_in__25_4_mm_.
        /// </summary>
        public static string block_radfrac_ca_skirt_ht_1_0_in__25_4_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_skirt_ht_1_0_in__25_4_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_skirt_ht_1_5_in__38_1_mm_.
        /// </summary>
        public static string block_radfrac_ca_skirt_ht_1_5_in__38_1_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_skirt_ht_1_5_in__38_1_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_static_dp_no.
        /// </summary>
        public static string block_radfrac_ca_static_dp_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_static_dp_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_static_dp_yes.
        /// </summary>
        public static string block_radfrac_ca_static_dp_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_static_dp_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sump_bstg_no.
        /// </summary>
        public static string block_radfrac_ca_sump_bstg_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sump_bstg_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sump_bstg_yes.
        /// </summary>
        public static string block_radfrac_ca_sump_bstg_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sump_bstg_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sw_enab_no.
        /// </summary>
        public static string block_radfrac_ca_sw_enab_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_enab_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sw_enab_yes.
        /// </summary>
        public static string block_radfrac_ca_sw_enab_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_enab_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sw_type_fri.
        /// </summary>
        public static string block_radfrac_ca_sw_type_fri {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_type_fri", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sw_type_kg_tower.
        /// </summary>
        public static string block_radfrac_ca_sw_type_kg_tower {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_type_kg_tower", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_sw_type_sulcol.
        /// </summary>
        public static string block_radfrac_ca_sw_type_sulcol {
            get {
                return ResourceManager.GetString("block_radfrac_ca_sw_type_sulcol", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_ts_basis_eq_area.
        /// </summary>
        public static string block_radfrac_ca_ts_basis_eq_area {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ts_basis_eq_area", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_ts_basis_eq_flow.
        /// </summary>
        public static string block_radfrac_ca_ts_basis_eq_flow {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ts_basis_eq_flow", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_lft__313_in__7_95_mm_.
        /// </summary>
        public static string block_radfrac_ca_valve_lft__313_in__7_95_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_lft__313_in__7_95_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_lft__375_in__9_53_mm_.
        /// </summary>
        public static string block_radfrac_ca_valve_lft__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_lft__375_in__9_53_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_lft__438_in__11_13_mm_.
        /// </summary>
        public static string block_radfrac_ca_valve_lft__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_lft__438_in__11_13_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_lft_0_5_in__12_7_mm_.
        /// </summary>
        public static string block_radfrac_ca_valve_lft_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_lft_0_5_in__12_7_mm_", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_aluminum.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_aluminum {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_aluminum", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_copper.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_copper {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_copper", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_cs.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_cs {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_cs", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_hastelloy.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_hastelloy {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_hastelloy", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_lead.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_lead {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_lead", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_monel.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_monel {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_monel", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_ni.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_ni {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_ni", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_ss.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_ss {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_ss", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_mat_ti.
        /// </summary>
        public static string block_radfrac_ca_valve_mat_ti {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_mat_ti", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_opt_valvedensi.
        /// </summary>
        public static string block_radfrac_ca_valve_opt_valvedensi {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_opt_valvedensi", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_opt_valvenumb.
        /// </summary>
        public static string block_radfrac_ca_valve_opt_valvenumb {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_opt_valvenumb", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_tck_10_gauge.
        /// </summary>
        public static string block_radfrac_ca_valve_tck_10_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_10_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_tck_12_gauge.
        /// </summary>
        public static string block_radfrac_ca_valve_tck_12_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_12_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_tck_14_gauge.
        /// </summary>
        public static string block_radfrac_ca_valve_tck_14_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_14_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_tck_16_gauge.
        /// </summary>
        public static string block_radfrac_ca_valve_tck_16_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_16_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_tck_18_gauge.
        /// </summary>
        public static string block_radfrac_ca_valve_tck_18_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_18_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_tck_20_gauge.
        /// </summary>
        public static string block_radfrac_ca_valve_tck_20_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_tck_20_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_a_14.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_a_14 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_a_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_a_16.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_a_16 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_a_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_a_18.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_a_18 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_a_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_ao.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_ao {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_ao", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_bdh.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_bdh {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_bdh", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_bdp.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_bdp {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_bdp", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_k_8.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_k_8 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_k_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_s.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_s {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_s", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_t_14.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_t_14 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_t_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_t_16.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_t_16 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_t_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_t_18.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_t_18 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_t_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_to.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_to {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_to", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_v_1.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_v_1 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_v_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_valve_typ_v_4.
        /// </summary>
        public static string block_radfrac_ca_valve_typ_v_4 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_valve_typ_v_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vap_corf_no.
        /// </summary>
        public static string block_radfrac_ca_vap_corf_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vap_corf_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vap_corf_yes.
        /// </summary>
        public static string block_radfrac_ca_vap_corf_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vap_corf_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vap_film_discrxn.
        /// </summary>
        public static string block_radfrac_ca_vap_film_discrxn {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vap_film_discrxn", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vap_film_film.
        /// </summary>
        public static string block_radfrac_ca_vap_film_film {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vap_film_film", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vap_film_filmrxn.
        /// </summary>
        public static string block_radfrac_ca_vap_film_filmrxn {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vap_film_filmrxn", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vap_film_nofilm.
        /// </summary>
        public static string block_radfrac_ca_vap_film_nofilm {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vap_film_nofilm", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vflow_opt_vap_from.
        /// </summary>
        public static string block_radfrac_ca_vflow_opt_vap_from {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vflow_opt_vap_from", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vflow_opt_vap_to.
        /// </summary>
        public static string block_radfrac_ca_vflow_opt_vap_to {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vflow_opt_vap_to", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_aluminum.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_aluminum {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_aluminum", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_copper.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_copper {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_copper", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_cs.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_cs {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_cs", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_hastelloy.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_hastelloy {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_hastelloy", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_lead.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_lead {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_lead", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_monel.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_monel {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_monel", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_ni.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_ni {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_ni", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_ss.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_ss {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_ss", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_vlv_mat_c_ti.
        /// </summary>
        public static string block_radfrac_ca_vlv_mat_c_ti {
            get {
                return ResourceManager.GetString("block_radfrac_ca_vlv_mat_c_ti", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_weir_m_no.
        /// </summary>
        public static string block_radfrac_ca_weir_m_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_weir_m_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_weir_m_pkweir.
        /// </summary>
        public static string block_radfrac_ca_weir_m_pkweir {
            get {
                return ResourceManager.GetString("block_radfrac_ca_weir_m_pkweir", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ca_weir_m_sbweir.
        /// </summary>
        public static string block_radfrac_ca_weir_m_sbweir {
            get {
                return ResourceManager.GetString("block_radfrac_ca_weir_m_sbweir", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_calc_mode_equilibrium.
        /// </summary>
        public static string block_radfrac_calc_mode_equilibrium {
            get {
                return ResourceManager.GetString("block_radfrac_calc_mode_equilibrium", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_calc_mode_rig_rate.
        /// </summary>
        public static string block_radfrac_calc_mode_rig_rate {
            get {
                return ResourceManager.GetString("block_radfrac_calc_mode_rig_rate", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_high_prec_high.
        /// </summary>
        public static string block_radfrac_ch_high_prec_high {
            get {
                return ResourceManager.GetString("block_radfrac_ch_high_prec_high", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_high_prec_std.
        /// </summary>
        public static string block_radfrac_ch_high_prec_std {
            get {
                return ResourceManager.GetString("block_radfrac_ch_high_prec_std", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_indep_var_duty.
        /// </summary>
        public static string block_radfrac_ch_indep_var_duty {
            get {
                return ResourceManager.GetString("block_radfrac_ch_indep_var_duty", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_indep_var_temp.
        /// </summary>
        public static string block_radfrac_ch_indep_var_temp {
            get {
                return ResourceManager.GetString("block_radfrac_ch_indep_var_temp", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_indep_var_vfrac.
        /// </summary>
        public static string block_radfrac_ch_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_radfrac_ch_indep_var_vfrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_constant.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_constant {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_constant", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_constant2.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_constant2 {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_constant2", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_constant3.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_constant3 {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_constant3", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_inlet.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_inlet {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_inlet", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_linear.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_linear {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_linear", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_linear2.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_linear2 {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_linear2", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_linear3.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_linear3 {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_linear3", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_mid_point.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_mid_point {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_mid_point", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_pres_prof_outlet.
        /// </summary>
        public static string block_radfrac_ch_pres_prof_outlet {
            get {
                return ResourceManager.GetString("block_radfrac_ch_pres_prof_outlet", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_wide_no.
        /// </summary>
        public static string block_radfrac_ch_wide_no {
            get {
                return ResourceManager.GetString("block_radfrac_ch_wide_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_ch_wide_yes.
        /// </summary>
        public static string block_radfrac_ch_wide_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ch_wide_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_chem_restart_no.
        /// </summary>
        public static string block_radfrac_chem_restart_no {
            get {
                return ResourceManager.GetString("block_radfrac_chem_restart_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_chem_restart_yes.
        /// </summary>
        public static string block_radfrac_chem_restart_yes {
            get {
                return ResourceManager.GetString("block_radfrac_chem_restart_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_comps_comps.
        /// </summary>
        public static string block_radfrac_comps_comps {
            get {
                return ResourceManager.GetString("block_radfrac_comps_comps", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_comps_nocomps.
        /// </summary>
        public static string block_radfrac_comps_nocomps {
            get {
                return ResourceManager.GetString("block_radfrac_comps_nocomps", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cond_heatopt_const_duty.
        /// </summary>
        public static string block_radfrac_cond_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_radfrac_cond_heatopt_const_duty", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cond_heatopt_const_temp.
        /// </summary>
        public static string block_radfrac_cond_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_radfrac_cond_heatopt_const_temp", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cond_heatopt_evaporating.
        /// </summary>
        public static string block_radfrac_cond_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_radfrac_cond_heatopt_evaporating", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cond_heatopt_lmtd.
        /// </summary>
        public static string block_radfrac_cond_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_radfrac_cond_heatopt_lmtd", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cond_no.
        /// </summary>
        public static string block_radfrac_cond_no {
            get {
                return ResourceManager.GetString("block_radfrac_cond_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cond_yes.
        /// </summary>
        public static string block_radfrac_cond_yes {
            get {
                return ResourceManager.GetString("block_radfrac_cond_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_condenser_none.
        /// </summary>
        public static string block_radfrac_condenser_none {
            get {
                return ResourceManager.GetString("block_radfrac_condenser_none", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_condenser_partial_v.
        /// </summary>
        public static string block_radfrac_condenser_partial_v {
            get {
                return ResourceManager.GetString("block_radfrac_condenser_partial_v", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_condenser_partial_v_l.
        /// </summary>
        public static string block_radfrac_condenser_partial_v_l {
            get {
                return ResourceManager.GetString("block_radfrac_condenser_partial_v_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_condenser_total.
        /// </summary>
        public static string block_radfrac_condenser_total {
            get {
                return ResourceManager.GetString("block_radfrac_condenser_total", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_conv_meth_azeotropic.
        /// </summary>
        public static string block_radfrac_conv_meth_azeotropic {
            get {
                return ResourceManager.GetString("block_radfrac_conv_meth_azeotropic", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_conv_meth_cryogenic.
        /// </summary>
        public static string block_radfrac_conv_meth_cryogenic {
            get {
                return ResourceManager.GetString("block_radfrac_conv_meth_cryogenic", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_conv_meth_nonideal.
        /// </summary>
        public static string block_radfrac_conv_meth_nonideal {
            get {
                return ResourceManager.GetString("block_radfrac_conv_meth_nonideal", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_conv_meth_others.
        /// </summary>
        public static string block_radfrac_conv_meth_others {
            get {
                return ResourceManager.GetString("block_radfrac_conv_meth_others", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_conv_meth_petroleum.
        /// </summary>
        public static string block_radfrac_conv_meth_petroleum {
            get {
                return ResourceManager.GetString("block_radfrac_conv_meth_petroleum", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_conv_meth_standard.
        /// </summary>
        public static string block_radfrac_conv_meth_standard {
            get {
                return ResourceManager.GetString("block_radfrac_conv_meth_standard", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cool_phase_l.
        /// </summary>
        public static string block_radfrac_cool_phase_l {
            get {
                return ResourceManager.GetString("block_radfrac_cool_phase_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_cool_phase_v.
        /// </summary>
        public static string block_radfrac_cool_phase_v {
            get {
                return ResourceManager.GetString("block_radfrac_cool_phase_v", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_d_pk_fl_meth_eckert.
        /// </summary>
        public static string block_radfrac_d_pk_fl_meth_eckert {
            get {
                return ResourceManager.GetString("block_radfrac_d_pk_fl_meth_eckert", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_d_pk_fl_meth_kister_gill.
        /// </summary>
        public static string block_radfrac_d_pk_fl_meth_kister_gill {
            get {
                return ResourceManager.GetString("block_radfrac_d_pk_fl_meth_kister_gill", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_d_tr_fl_meth_fair.
        /// </summary>
        public static string block_radfrac_d_tr_fl_meth_fair {
            get {
                return ResourceManager.GetString("block_radfrac_d_tr_fl_meth_fair", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_d_tr_fl_meth_fair72.
        /// </summary>
        public static string block_radfrac_d_tr_fl_meth_fair72 {
            get {
                return ResourceManager.GetString("block_radfrac_d_tr_fl_meth_fair72", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_d_tr_fl_meth_kister_haas.
        /// </summary>
        public static string block_radfrac_d_tr_fl_meth_kister_haas {
            get {
                return ResourceManager.GetString("block_radfrac_d_tr_fl_meth_kister_haas", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_d_tr_fl_meth_sdo72.
        /// </summary>
        public static string block_radfrac_d_tr_fl_meth_sdo72 {
            get {
                return ResourceManager.GetString("block_radfrac_d_tr_fl_meth_sdo72", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_damping_medium.
        /// </summary>
        public static string block_radfrac_damping_medium {
            get {
                return ResourceManager.GetString("block_radfrac_damping_medium", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_damping_mild.
        /// </summary>
        public static string block_radfrac_damping_mild {
            get {
                return ResourceManager.GetString("block_radfrac_damping_mild", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_damping_none.
        /// </summary>
        public static string block_radfrac_damping_none {
            get {
                return ResourceManager.GetString("block_radfrac_damping_none", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_damping_severe.
        /// </summary>
        public static string block_radfrac_damping_severe {
            get {
                return ResourceManager.GetString("block_radfrac_damping_severe", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dc_bal_base_center.
        /// </summary>
        public static string block_radfrac_dc_bal_base_center {
            get {
                return ResourceManager.GetString("block_radfrac_dc_bal_base_center", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dc_bal_base_max_load.
        /// </summary>
        public static string block_radfrac_dc_bal_base_max_load {
            get {
                return ResourceManager.GetString("block_radfrac_dc_bal_base_max_load", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dc_bal_base_side.
        /// </summary>
        public static string block_radfrac_dc_bal_base_side {
            get {
                return ResourceManager.GetString("block_radfrac_dc_bal_base_side", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dc_bub_flg_no.
        /// </summary>
        public static string block_radfrac_dc_bub_flg_no {
            get {
                return ResourceManager.GetString("block_radfrac_dc_bub_flg_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dc_bub_flg_yes.
        /// </summary>
        public static string block_radfrac_dc_bub_flg_yes {
            get {
                return ResourceManager.GetString("block_radfrac_dc_bub_flg_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dec_htype_elliptical.
        /// </summary>
        public static string block_radfrac_dec_htype_elliptical {
            get {
                return ResourceManager.GetString("block_radfrac_dec_htype_elliptical", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dec_htype_flat.
        /// </summary>
        public static string block_radfrac_dec_htype_flat {
            get {
                return ResourceManager.GetString("block_radfrac_dec_htype_flat", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dec_htype_hemispherical.
        /// </summary>
        public static string block_radfrac_dec_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_radfrac_dec_htype_hemispherical", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dec_vstype_horizontal.
        /// </summary>
        public static string block_radfrac_dec_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_radfrac_dec_vstype_horizontal", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dec_vstype_vertical.
        /// </summary>
        public static string block_radfrac_dec_vstype_vertical {
            get {
                return ResourceManager.GetString("block_radfrac_dec_vstype_vertical", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_decant_solid_partial.
        /// </summary>
        public static string block_radfrac_decant_solid_partial {
            get {
                return ResourceManager.GetString("block_radfrac_decant_solid_partial", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_decant_solid_total.
        /// </summary>
        public static string block_radfrac_decant_solid_total {
            get {
                return ResourceManager.GetString("block_radfrac_decant_solid_total", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_deck_gauge_10_gauge.
        /// </summary>
        public static string block_radfrac_deck_gauge_10_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_deck_gauge_10_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_deck_gauge_12_gauge.
        /// </summary>
        public static string block_radfrac_deck_gauge_12_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_deck_gauge_12_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_deck_gauge_14_gauge.
        /// </summary>
        public static string block_radfrac_deck_gauge_14_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_deck_gauge_14_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_deck_gauge_3_gauge.
        /// </summary>
        public static string block_radfrac_deck_gauge_3_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_deck_gauge_3_gauge", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_deck_gauge_other.
        /// </summary>
        public static string block_radfrac_deck_gauge_other {
            get {
                return ResourceManager.GetString("block_radfrac_deck_gauge_other", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dect_opt_from_bottom.
        /// </summary>
        public static string block_radfrac_dect_opt_from_bottom {
            get {
                return ResourceManager.GetString("block_radfrac_dect_opt_from_bottom", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dect_opt_from_feed.
        /// </summary>
        public static string block_radfrac_dect_opt_from_feed {
            get {
                return ResourceManager.GetString("block_radfrac_dect_opt_from_feed", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dect_opt_from_top.
        /// </summary>
        public static string block_radfrac_dect_opt_from_top {
            get {
                return ResourceManager.GetString("block_radfrac_dect_opt_from_top", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dect_opt_rel_feed.
        /// </summary>
        public static string block_radfrac_dect_opt_rel_feed {
            get {
                return ResourceManager.GetString("block_radfrac_dect_opt_rel_feed", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dect_opt_relative.
        /// </summary>
        public static string block_radfrac_dect_opt_relative {
            get {
                return ResourceManager.GetString("block_radfrac_dect_opt_relative", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the value of block_radfrac_dfeed_con2_above_stage.
        /// </summary>
        public static string block_radfrac_dfeed_con2_above_stage {
            get {
                return ResourceManager.GetString("block_radfrac_dfeed_con2_above_stage", resourceCulture);
            }
        }
    }
}
