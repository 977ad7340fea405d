namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_petrofrac_strvlift__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_strvlift__375_in__9_53_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvlift__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_strvlift__438_in__11_13_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvlift_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_strvlift_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_10_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_10_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_12_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_12_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_14_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_14_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_16_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_16_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_18_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_18_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_20_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_20_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_me2_b960 {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_me2_b960", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_me2_b960_1", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_fair {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_fair", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_fair72 {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_glitsch {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_user {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_user", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_ballast {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_ballast", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_cap_diam_fld {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_cap_diam_fld", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_flexi {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_flexi", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_float {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_float", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_sieve {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_sieve", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_eqphcp_no {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_ht2env_no {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_ht2env_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_ht2env_yes", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_htype_elliptical {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_htype_flat {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_htype_flat", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_petrofrac_target_notarget {
            get {
                return ResourceManager.GetString("block_petrofrac_target_notarget", resourceCulture);
            }
        }
        
        public static string block_petrofrac_target_target {
            get {
                return ResourceManager.GetString("block_petrofrac_target_target", resourceCulture);
            }
        }
        
        public static string block_petrofrac_teff_method_newton {
            get {
                return ResourceManager.GetString("block_petrofrac_teff_method_newton", resourceCulture);
            }
        }
        
        public static string block_petrofrac_teff_method_schubert {
            get {
                return ResourceManager.GetString("block_petrofrac_teff_method_schubert", resourceCulture);
            }
        }
        
        public static string block_petrofrac_theff_type_liquid {
            get {
                return ResourceManager.GetString("block_petrofrac_theff_type_liquid", resourceCulture);
            }
        }
        
        public static string block_petrofrac_theff_type_none {
            get {
                return ResourceManager.GetString("block_petrofrac_theff_type_none", resourceCulture);
            }
        }
        
        public static string block_petrofrac_theff_type_vapor {
            get {
                return ResourceManager.GetString("block_petrofrac_theff_type_vapor", resourceCulture);
            }
        }
        
        public static string block_petrofrac_therm_eff1_liquid {
            get {
                return ResourceManager.GetString("block_petrofrac_therm_eff1_liquid", resourceCulture);
            }
        }
        
        public static string block_petrofrac_therm_eff1_vapor {
            get {
                return ResourceManager.GetString("block_petrofrac_therm_eff1_vapor", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tpsar_dyn_rigorous {
            get {
                return ResourceManager.GetString("block_petrofrac_tpsar_dyn_rigorous", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tpsar_dyn_simple_packing {
            get {
                return ResourceManager.GetString("block_petrofrac_tpsar_dyn_simple_packing", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tpsar_dyn_simple_tray {
            get {
                return ResourceManager.GetString("block_petrofrac_tpsar_dyn_simple_tray", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_cap_diam_3_in__76_2_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_cap_diam_3_in__76_2_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_cap_diam_4_in__101_6_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_cap_diam_4_in__101_6_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_cap_diam_6_in__152_4_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_cap_diam_6_in__152_4_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge1_radius {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge1_radius", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge1_sharp {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge1_sharp", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge2_radius {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge2_radius", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge2_sharp {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge2_sharp", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge3_radius {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge3_radius", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge3_sharp {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge3_sharp", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_10_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_10_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_12_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_12_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_14_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_14_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_3_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_3_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_me2_b960 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_me2_b960", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_me2_b960_1", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_fair {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_fair", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_glitsch {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_glitsch6 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_glitsch6", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_kister {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_user {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_user", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_p_update_no {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_p_update_no", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_p_update_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_skirt_ht_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_skirt_ht_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_skirt_ht_1_0_in__25_4_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_skirt_ht_1_0_in__25_4_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_skirt_ht_1_5_in__38_1_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_skirt_ht_1_5_in__38_1_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_ballast {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_ballast", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_cap_diam_fld {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_cap_diam_fld", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_flexi {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_flexi", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_float {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_float", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_sieve {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_sieve", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_aluminum {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_aluminum", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_copper {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_copper", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_cs {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_cs", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_hastelloy {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_hastelloy", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_lead {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_lead", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_monel {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_monel", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_ni {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_ni", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_ss {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_ss", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_ti {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_ti", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_a_14 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_a_14", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_a_16 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_a_16", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_a_18 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_a_18", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_ao {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_ao", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_bdh {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_bdh", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_bdp {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_bdp", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_k_8 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_k_8", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_s {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_s", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_t_14 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_t_14", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_t_16 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_t_16", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_t_18 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_t_18", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_to {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_to", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_v_1 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_v_1", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_v_4 {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_v_4", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vlift__313_in__7_95_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vlift__313_in__7_95_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vlift__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vlift__375_in__9_53_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vlift__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vlift__438_in__11_13_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vlift_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vlift_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_10_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_10_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_12_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_12_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_14_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_14_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_16_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_16_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_18_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_18_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_20_gauge {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_20_gauge", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_wide_no {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_wide_no", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_wide_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tray_option_all_trays {
            get {
                return ResourceManager.GetString("block_petrofrac_tray_option_all_trays", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tray_option_brief {
            get {
                return ResourceManager.GetString("block_petrofrac_tray_option_brief", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tray_option_incl_trays {
            get {
                return ResourceManager.GetString("block_petrofrac_tray_option_incl_trays", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_me2_b960 {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_me2_b960", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_me2_b960_1", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_fair {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_fair", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_glitsch {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_kister {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_user {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_user", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_ballast {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_ballast", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_cap_diam_fld {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_cap_diam_fld", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_flexi {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_flexi", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_float {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_float", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_sieve {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_sieve", resourceCulture);
            }
        }
        
        public static string block_petrofrac_type_partial {
            get {
                return ResourceManager.GetString("block_petrofrac_type_partial", resourceCulture);
            }
        }
        
        public static string block_petrofrac_type_total {
            get {
                return ResourceManager.GetString("block_petrofrac_type_total", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_b {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_b", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_d {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_d", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_duty {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_duty", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_feed_flow {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_feed_flow", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_furn_duty {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_furn_duty", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_furn_temp {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_furn_temp", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_l1 {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_l1", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_lprod {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_lprod", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_delt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_delt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_duty {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_duty", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_flow {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_flow", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_temp {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_temp", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_q_cond {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_q_cond", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_q_reb {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_q_reb", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_rr {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_rr", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_runback {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_runback", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_t1 {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_t1", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_vprod {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_vprod", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_pres_pdrop {
            get {
                return ResourceManager.GetString("block_petrofrac_view_pres_pdrop", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_pres_profile {
            get {
                return ResourceManager.GetString("block_petrofrac_view_pres_profile", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_pres_top_bottom {
            get {
                return ResourceManager.GetString("block_petrofrac_view_pres_top_bottom", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_spres_pdrop {
            get {
                return ResourceManager.GetString("block_petrofrac_view_spres_pdrop", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_spres_profile {
            get {
                return ResourceManager.GetString("block_petrofrac_view_spres_profile", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_spres_top_bottom {
            get {
                return ResourceManager.GetString("block_petrofrac_view_spres_top_bottom", resourceCulture);
            }
        }
        
        public static string block_pipe_accelerate_no {
            get {
                return ResourceManager.GetString("block_pipe_accelerate_no", resourceCulture);
            }
        }
        
        public static string block_pipe_accelerate_yes {
            get {
                return ResourceManager.GetString("block_pipe_accelerate_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_beta_meth_barth {
            get {
                return ResourceManager.GetString("block_pipe_beta_meth_barth", resourceCulture);
            }
        }
        
        public static string block_pipe_beta_meth_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipe_beta_meth_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipe_beta_meth_user_spec {
            get {
                return ResourceManager.GetString("block_pipe_beta_meth_user_spec", resourceCulture);
            }
        }
        
        public static string block_pipe_calcdia_no {
            get {
                return ResourceManager.GetString("block_pipe_calcdia_no", resourceCulture);
            }
        }
        
        public static string block_pipe_calcdia_yes {
            get {
                return ResourceManager.GetString("block_pipe_calcdia_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_balanc_no {
            get {
                return ResourceManager.GetString("block_pipe_chk_balanc_no", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_balanc_yes {
            get {
                return ResourceManager.GetString("block_pipe_chk_balanc_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_flux_no {
            get {
                return ResourceManager.GetString("block_pipe_chk_flux_no", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_flux_yes {
            get {
                return ResourceManager.GetString("block_pipe_chk_flux_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_aga {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_aga", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_hazen_will {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_hazen_will", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_oliphant {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_oliphant", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_panhandle_a {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_panhandle_a", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_panhandle_b {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_panhandle_b", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_smith {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_smith", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_weymouth {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_weymouth", resourceCulture);
            }
        }
        
        public static string block_pipe_connections_flanged_weld {
            get {
                return ResourceManager.GetString("block_pipe_connections_flanged_weld", resourceCulture);
            }
        }
        
        public static string block_pipe_connections_screwed {
            get {
                return ResourceManager.GetString("block_pipe_connections_screwed", resourceCulture);
            }
        }
        
        public static string block_pipe_contraction_no {
            get {
                return ResourceManager.GetString("block_pipe_contraction_no", resourceCulture);
            }
        }
        
        public static string block_pipe_contraction_yes {
            get {
                return ResourceManager.GetString("block_pipe_contraction_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_convey_meth_dense {
            get {
                return ResourceManager.GetString("block_pipe_convey_meth_dense", resourceCulture);
            }
        }
        
        public static string block_pipe_convey_meth_dilute {
            get {
                return ResourceManager.GetString("block_pipe_convey_meth_dilute", resourceCulture);
            }
        }
        
        public static string block_pipe_corr_method_direct {
            get {
                return ResourceManager.GetString("block_pipe_corr_method_direct", resourceCulture);
            }
        }
        
        public static string block_pipe_corr_method_newton {
            get {
                return ResourceManager.GetString("block_pipe_corr_method_newton", resourceCulture);
            }
        }
        
        public static string block_pipe_dilute_meth_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipe_dilute_meth_muschelknaut", resourceCulture);
            }
        }
    }
}
