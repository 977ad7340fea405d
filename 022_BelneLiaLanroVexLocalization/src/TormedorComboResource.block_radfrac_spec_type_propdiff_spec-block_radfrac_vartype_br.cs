#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        /// <summary>
        /// Returns the text stored under "block_radfrac_spec_type_propdiff_spec". The property name
        /// and the key literal are separate hand-written copies. Renaming one without the other
        /// still compiles, but the property then looks up a different entry.
        /// </summary>
        public static string block_radfrac_spec_type_propdiff_spec {
            get {
                // The lookup runs again on every read, so two reads taken before and after a
                // change to resourceCulture can differ. With the standard
                // ResourceManager.GetString, a null culture means the current UI culture, and a
                // key with no entry gives null rather than an exception.
                return ResourceManager.GetString("block_radfrac_spec_type_propdiff_spec", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from the one above only in the "propratio" versus "propdiff" segment.
        /// Lookup matches the whole key, so a slip that makes the two literals equal would make
        /// both properties return the same text.
        /// </summary>
        public static string block_radfrac_spec_type_propratio_spec {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_propratio_spec", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys "..._q1" and "..._qn" differ only in their final character. Each is looked up
        /// on its own and neither is derived from the other.
        /// </summary>
        public static string block_radfrac_spec_type_q1 {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_q1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must be copied with exact case. A standard ResourceManager does not ignore case
        /// unless IgnoreCase is set, so "..._QN" would find nothing.
        /// </summary>
        public static string block_radfrac_spec_type_qn {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_qn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "ratio_spec" entry. The "stdvol_ratio" key further down is a different entry,
        /// and changing one translation leaves the other as it was.
        /// </summary>
        public static string block_radfrac_spec_type_ratio_spec {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_ratio_spec", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "recov_spec" entry. Like every getter here, it returns whatever string the
        /// resources hold, which may be empty, unchanged.
        /// </summary>
        public static string block_radfrac_spec_type_recov_spec {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_recov_spec", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of ten properties whose keys share the prefix "block_radfrac_spec_type_stdvol_".
        /// Each reads its own entry, so adding another variant takes both a new resource entry and
        /// a new getter with a matching literal.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_b {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_b", resourceCulture);
            }
        }
        
        /// <summary>
        /// "stdvol_br" begins with "stdvol_b", the key above. Lookup compares whole names, so the
        /// two entries never collide even though one key is a prefix of the other.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_br {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_br", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvol_d" entry. If the current culture has no entry under this key, the
        /// standard resource lookup falls back through parent cultures to the neutral resources
        /// before giving up.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_d {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvol_flow" entry through the same shared ResourceManager and
        /// resourceCulture as its neighbours.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_flow {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// "stdvol_frac" and "stdvol_flow" differ in more than one letter, yet both still depend on
        /// the literal being typed exactly as the resource entry is named.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_frac {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_frac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvol_l1" entry. Keep the trailing digit: "stdvol_l" would be a different
        /// key.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_l1 {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_l1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvol_ratio" entry, which is separate from "spec_type_ratio_spec" above.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_ratio {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvol_recov" entry, which is separate from "spec_type_recov_spec" above.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_recov {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_recov", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvol_rr" entry. Like every getter here, a missing entry shows up only when
        /// this property is read at run time.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_rr {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_rr", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the ten "stdvol_" keys. Declaration order has no effect on lookup, so properties
        /// can be moved without changing what they return.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_vn {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_stdvol_vn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "..._spec_type_temp" is a prefix of the next property's key. Whole-name matching
        /// keeps the two entries apart.
        /// </summary>
        public static string block_radfrac_spec_type_temp {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_temp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "temp_spec" entry, distinct from plain "temp" above.
        /// </summary>
        public static string block_radfrac_spec_type_temp_spec {
            get {
                return ResourceManager.GetString("block_radfrac_spec_type_temp_spec", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "..._splits_nosplits" ends with the text of the next key, "splits_splits", yet
        /// each remains its own entry.
        /// </summary>
        public static string block_radfrac_splits_nosplits {
            get {
                return ResourceManager.GetString("block_radfrac_splits_nosplits", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "splits_splits" entry. Nothing in the getter relates it to "nosplits", so each
        /// entry needs its own translation in every culture.
        /// </summary>
        public static string block_radfrac_splits_splits {
            get {
                return ResourceManager.GetString("block_radfrac_splits_splits", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys ending "_dogleg" and "_line_search" form one "stable_meth" pair, though each is
        /// an independent lookup.
        /// </summary>
        public static string block_radfrac_stable_meth_dogleg {
            get {
                return ResourceManager.GetString("block_radfrac_stable_meth_dogleg", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stable_meth_line_search" entry; the underscores inside "line_search" are part
        /// of the key.
        /// </summary>
        public static string block_radfrac_stable_meth_line_search {
            get {
                return ResourceManager.GetString("block_radfrac_stable_meth_line_search", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stage_conv_above" entry. The "stage_conv_below" entry that follows is looked
        /// up separately.
        /// </summary>
        public static string block_radfrac_stage_conv_above {
            get {
                return ResourceManager.GetString("block_radfrac_stage_conv_above", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stage_conv_below" entry with the same culture rules as its pair.
        /// </summary>
        public static string block_radfrac_stage_conv_below {
            get {
                return ResourceManager.GetString("block_radfrac_stage_conv_below", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of many "_no"/"_yes" key pairs. Each pair is just two separate lookups, so a
        /// culture may translate one and fall back on the other.
        /// </summary>
        public static string block_radfrac_static_dp_no {
            get {
                return ResourceManager.GetString("block_radfrac_static_dp_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "static_dp_yes" entry. Nothing in the code stops it from holding the same text
        /// as "static_dp_no".
        /// </summary>
        public static string block_radfrac_static_dp_yes {
            get {
                return ResourceManager.GetString("block_radfrac_static_dp_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "stdvprof_nostdvprof" is checked against whole resource names, so it never
        /// matches the shorter "stdvprof_stdvprof" below.
        /// </summary>
        public static string block_radfrac_stdvprof_nostdvprof {
            get {
                return ResourceManager.GetString("block_radfrac_stdvprof_nostdvprof", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stdvprof_stdvprof" entry.
        /// </summary>
        public static string block_radfrac_stdvprof_stdvprof {
            get {
                return ResourceManager.GetString("block_radfrac_stdvprof_stdvprof", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "stght_" and "sump_" keys below repeat the same "eqphcp" and "ht2env" suffixes. They
        /// are still separate entries, and editing one set leaves the other unchanged.
        /// </summary>
        public static string block_radfrac_stght_eqphcp_no {
            get {
                return ResourceManager.GetString("block_radfrac_stght_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_stght_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_radfrac_stght_eqphcp_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "stght_ht2env_no" entry. Digits inside a key are plain characters in the name
        /// and are not parsed.
        /// </summary>
        public static string block_radfrac_stght_ht2env_no {
            get {
                return ResourceManager.GetString("block_radfrac_stght_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_stght_ht2env_yes {
            get {
                return ResourceManager.GetString("block_radfrac_stght_ht2env_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the "sump_" keys that mirror the "stght_" pairs above. The prefixes differ, so
        /// these entries are looked up on their own.
        /// </summary>
        public static string block_radfrac_sump_eqphcp_no {
            get {
                return ResourceManager.GetString("block_radfrac_sump_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_sump_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_radfrac_sump_eqphcp_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "sump_ht2env_no" entry.
        /// </summary>
        public static string block_radfrac_sump_ht2env_no {
            get {
                return ResourceManager.GetString("block_radfrac_sump_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_sump_ht2env_yes {
            get {
                return ResourceManager.GetString("block_radfrac_sump_ht2env_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "sump_htype_" keys follow, ending "elliptical", "flat" and "hemispherical", each
        /// read independently.
        /// </summary>
        public static string block_radfrac_sump_htype_elliptical {
            get {
                return ResourceManager.GetString("block_radfrac_sump_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_radfrac_sump_htype_flat {
            get {
                return ResourceManager.GetString("block_radfrac_sump_htype_flat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "sump_htype_hemispherical" entry, the last of the three.
        /// </summary>
        public static string block_radfrac_sump_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_radfrac_sump_htype_hemispherical", resourceCulture);
            }
        }
        
        /// <summary>
        /// "sumpl2cont" and "sumplcont" differ only by the "2". Losing that digit in the literal
        /// would silently point this property at the other entry.
        /// </summary>
        public static string block_radfrac_sumpl2cont_no {
            get {
                return ResourceManager.GetString("block_radfrac_sumpl2cont_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_sumpl2cont_yes {
            get {
                return ResourceManager.GetString("block_radfrac_sumpl2cont_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the "sumplcont_no" entry; compare "sumpl2cont_no" above.
        /// </summary>
        public static string block_radfrac_sumplcont_no {
            get {
                return ResourceManager.GetString("block_radfrac_sumplcont_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_sumplcont_yes {
            get {
                return ResourceManager.GetString("block_radfrac_sumplcont_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six keys follow, "ta_dc_edge1" to "edge3", each with "_radius" and "_sharp" endings,
        /// giving six independent lookups.
        /// </summary>
        public static string block_radfrac_ta_dc_edge1_radius {
            get {
                return ResourceManager.GetString("block_radfrac_ta_dc_edge1_radius", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_dc_edge1_sharp {
            get {
                return ResourceManager.GetString("block_radfrac_ta_dc_edge1_sharp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_dc_edge2_radius". The edge number is part of the key text and is not an index
        /// into anything.
        /// </summary>
        public static string block_radfrac_ta_dc_edge2_radius {
            get {
                return ResourceManager.GetString("block_radfrac_ta_dc_edge2_radius", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_dc_edge2_sharp {
            get {
                return ResourceManager.GetString("block_radfrac_ta_dc_edge2_sharp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_dc_edge3_radius", the last edge number in this group.
        /// </summary>
        public static string block_radfrac_ta_dc_edge3_radius {
            get {
                return ResourceManager.GetString("block_radfrac_ta_dc_edge3_radius", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_dc_edge3_sharp {
            get {
                return ResourceManager.GetString("block_radfrac_ta_dc_edge3_sharp", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ta_flood_me2_b960" is a prefix of the next key, "..._b960_1". Whole-name matching keeps
        /// the two entries apart.
        /// </summary>
        public static string block_radfrac_ta_flood_me2_b960 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_me2_b960", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_flood_me2_b960_1". The "_1" is part of the name and does not select a numbered
        /// variant of the previous entry.
        /// </summary>
        public static string block_radfrac_ta_flood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_me2_b960_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Seven "ta_flood_met_" keys start here. "fair" and "fair72" are separate entries, even
        /// though one name is a prefix of the other.
        /// </summary>
        public static string block_radfrac_ta_flood_met_fair {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_fair", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_fair72", resourceCulture);
            }
        }
        
        /// <summary>
        /// "glitsch" here has a "glitsch6" sibling below. The "ts_flood_met_" group later in the
        /// class has no "glitsch6" key, so the two groups do not match one to one.
        /// </summary>
        public static string block_radfrac_ta_flood_met_glitsch {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_flood_met_glitsch6 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_glitsch6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_flood_met_kister".
        /// </summary>
        public static string block_radfrac_ta_flood_met_kister {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_sdo72", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_flood_met_user", the last key in this "ta_flood_met_" group.
        /// </summary>
        public static string block_radfrac_ta_flood_met_user {
            get {
                return ResourceManager.GetString("block_radfrac_ta_flood_met_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ta_p_update" keys form another no/yes pair of independent lookups.
        /// </summary>
        public static string block_radfrac_ta_p_update_no {
            get {
                return ResourceManager.GetString("block_radfrac_ta_p_update_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_p_update_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ta_p_update_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nine "ta_valve_mat_" keys follow. Each returns its own localized entry, and none is
        /// built from another.
        /// </summary>
        public static string block_radfrac_ta_valve_mat_aluminum {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_aluminum", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_mat_copper {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_copper", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_valve_mat_cs". Short suffixes such as "cs", "ni", "ss" and "ti" are used
        /// exactly as the resource names spell them.
        /// </summary>
        public static string block_radfrac_ta_valve_mat_cs {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_cs", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_mat_hastelloy {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_hastelloy", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_mat_lead {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_lead", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_mat_monel {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_monel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_valve_mat_ni".
        /// </summary>
        public static string block_radfrac_ta_valve_mat_ni {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_ni", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_mat_ss {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_ss", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_valve_mat_ti", the last of the valve material keys.
        /// </summary>
        public static string block_radfrac_ta_valve_mat_ti {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_mat_ti", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fourteen "ta_valve_typ_" keys follow. The numbers in names like "a_14" are only key
        /// text, and no value is parsed from them.
        /// </summary>
        public static string block_radfrac_ta_valve_typ_a_14 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_a_14", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_a_16 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_a_16", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_a_18 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_a_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ta_valve_typ_ao" differs from "ta_valve_typ_a_14" in more than the separator, and each
        /// is its own entry.
        /// </summary>
        public static string block_radfrac_ta_valve_typ_ao {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_ao", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_bdh {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_bdh", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_bdp {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_bdp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_valve_typ_k_8".
        /// </summary>
        public static string block_radfrac_ta_valve_typ_k_8 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_k_8", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_s {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_s", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "t_14"/"t_16"/"t_18" keys follow the same suffix pattern as the "a_" keys above, yet
        /// each is a separate lookup.
        /// </summary>
        public static string block_radfrac_ta_valve_typ_t_14 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_t_14", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_t_16 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_t_16", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_t_18 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_t_18", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_to {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_to", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ta_valve_typ_v_1". The next key ends in "v_4"; no entries between them are read
        /// by this class.
        /// </summary>
        public static string block_radfrac_ta_valve_typ_v_1 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_v_1", resourceCulture);
            }
        }
        
        public static string block_radfrac_ta_valve_typ_v_4 {
            get {
                return ResourceManager.GetString("block_radfrac_ta_valve_typ_v_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "target_notarget". Its partner "target_target" below is looked up separately.
        /// </summary>
        public static string block_radfrac_target_notarget {
            get {
                return ResourceManager.GetString("block_radfrac_target_notarget", resourceCulture);
            }
        }
        
        public static string block_radfrac_target_target {
            get {
                return ResourceManager.GetString("block_radfrac_target_target", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "tgc_charleng_" keys follow, each a plain exact-name lookup.
        /// </summary>
        public static string block_radfrac_tgc_charleng_column_dia {
            get {
                return ResourceManager.GetString("block_radfrac_tgc_charleng_column_dia", resourceCulture);
            }
        }
        
        public static string block_radfrac_tgc_charleng_unit_leng {
            get {
                return ResourceManager.GetString("block_radfrac_tgc_charleng_unit_leng", resourceCulture);
            }
        }
        
        public static string block_radfrac_tgc_charleng_weir_hght {
            get {
                return ResourceManager.GetString("block_radfrac_tgc_charleng_weir_hght", resourceCulture);
            }
        }
        
        public static string block_radfrac_tgc_charleng_weir_leng {
            get {
                return ResourceManager.GetString("block_radfrac_tgc_charleng_weir_leng", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tgc_liqvelo_horizontal". "tgc_liqvelo_superficial" below is its partner key.
        /// </summary>
        public static string block_radfrac_tgc_liqvelo_horizontal {
            get {
                return ResourceManager.GetString("block_radfrac_tgc_liqvelo_horizontal", resourceCulture);
            }
        }
        
        public static string block_radfrac_tgc_liqvelo_superficial {
            get {
                return ResourceManager.GetString("block_radfrac_tgc_liqvelo_superficial", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "toptcont_no", another no/yes pair with "toptcont_yes".
        /// </summary>
        public static string block_radfrac_toptcont_no {
            get {
                return ResourceManager.GetString("block_radfrac_toptcont_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_toptcont_yes {
            get {
                return ResourceManager.GetString("block_radfrac_toptcont_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "tpsar_dyn_" keys follow. "simple_packing" and "simple_tray" share the prefix
        /// "simple_" but are separate entries.
        /// </summary>
        public static string block_radfrac_tpsar_dyn_rigorous {
            get {
                return ResourceManager.GetString("block_radfrac_tpsar_dyn_rigorous", resourceCulture);
            }
        }
        
        public static string block_radfrac_tpsar_dyn_simple_packing {
            get {
                return ResourceManager.GetString("block_radfrac_tpsar_dyn_simple_packing", resourceCulture);
            }
        }
        
        public static string block_radfrac_tpsar_dyn_simple_tray {
            get {
                return ResourceManager.GetString("block_radfrac_tpsar_dyn_simple_tray", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tpsar_dyn_tray_packing", the last of the four.
        /// </summary>
        public static string block_radfrac_tpsar_dyn_tray_packing {
            get {
                return ResourceManager.GetString("block_radfrac_tpsar_dyn_tray_packing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys like this contain doubled and trailing underscores. The literal must reproduce
        /// every one of them, or the lookup finds no entry.
        /// </summary>
        public static string block_radfrac_tr_cap_diam_3_in__76_2_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_cap_diam_3_in__76_2_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_cap_diam_4_in__101_6_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_cap_diam_4_in__101_6_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_cap_diam_6_in__152_4_mm_". Its final underscore is part of the key.
        /// </summary>
        public static string block_radfrac_tr_cap_diam_6_in__152_4_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_cap_diam_6_in__152_4_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_comp_eff_no"; its pair "tr_comp_eff_yes" follows.
        /// </summary>
        public static string block_radfrac_tr_comp_eff_no {
            get {
                return ResourceManager.GetString("block_radfrac_tr_comp_eff_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_comp_eff_yes {
            get {
                return ResourceManager.GetString("block_radfrac_tr_comp_eff_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "tr_dthick_" properties are declared in text order, so "3_gauge" comes after
        /// "14_gauge". Declaration order has no effect on lookup.
        /// </summary>
        public static string block_radfrac_tr_dthick_10_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_dthick_10_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_dthick_12_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_dthick_12_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_dthick_14_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_dthick_14_gauge", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_dthick_3_gauge". The "tr_vthick_" group below has six sizes against four here,
        /// and the two groups are independent.
        /// </summary>
        public static string block_radfrac_tr_dthick_3_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_dthick_3_gauge", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends "countercurre" and must be written exactly so. Adding letters would name an
        /// entry the resources may not contain.
        /// </summary>
        public static string block_radfrac_tr_flowmodl_countercurre {
            get {
                return ResourceManager.GetString("block_radfrac_tr_flowmodl_countercurre", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_flowmodl_lplug {
            get {
                return ResourceManager.GetString("block_radfrac_tr_flowmodl_lplug", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_flowmodl_mixed {
            get {
                return ResourceManager.GetString("block_radfrac_tr_flowmodl_mixed", resourceCulture);
            }
        }
        
        /// <summary>
        /// "tr_flowmodl_vplug" is a prefix of the next key, "..._vplug_pavg". Whole-name matching
        /// keeps the two apart.
        /// </summary>
        public static string block_radfrac_tr_flowmodl_vplug {
            get {
                return ResourceManager.GetString("block_radfrac_tr_flowmodl_vplug", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_flowmodl_vplug_pavg {
            get {
                return ResourceManager.GetString("block_radfrac_tr_flowmodl_vplug_pavg", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "tr_htrfcc_" keys follow, ending "chilton_colb", "generalized" and "user".
        /// </summary>
        public static string block_radfrac_tr_htrfcc_chilton_colb {
            get {
                return ResourceManager.GetString("block_radfrac_tr_htrfcc_chilton_colb", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_htrfcc_generalized {
            get {
                return ResourceManager.GetString("block_radfrac_tr_htrfcc_generalized", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_htrfcc_user {
            get {
                return ResourceManager.GetString("block_radfrac_tr_htrfcc_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_liq_corrf_no"; the matching "tr_vap_corrf_" pair comes further down.
        /// </summary>
        public static string block_radfrac_tr_liq_corrf_no {
            get {
                return ResourceManager.GetString("block_radfrac_tr_liq_corrf_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_liq_corrf_yes {
            get {
                return ResourceManager.GetString("block_radfrac_tr_liq_corrf_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "tr_liq_film_" keys follow. Their endings are repeated by the "tr_vap_film_" keys
        /// below, and all eight are separate entries.
        /// </summary>
        public static string block_radfrac_tr_liq_film_discrxn {
            get {
                return ResourceManager.GetString("block_radfrac_tr_liq_film_discrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_liq_film_film {
            get {
                return ResourceManager.GetString("block_radfrac_tr_liq_film_film", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_liq_film_filmrxn {
            get {
                return ResourceManager.GetString("block_radfrac_tr_liq_film_filmrxn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_liq_film_nofilm".
        /// </summary>
        public static string block_radfrac_tr_liq_film_nofilm {
            get {
                return ResourceManager.GetString("block_radfrac_tr_liq_film_nofilm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_ratebased_no"; its pair "tr_ratebased_yes" follows.
        /// </summary>
        public static string block_radfrac_tr_ratebased_no {
            get {
                return ResourceManager.GetString("block_radfrac_tr_ratebased_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_ratebased_yes {
            get {
                return ResourceManager.GetString("block_radfrac_tr_ratebased_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "tr_skirt_ht_" keys with doubled and trailing underscores follow. Copy them
        /// exactly when adding or renaming.
        /// </summary>
        public static string block_radfrac_tr_skirt_ht_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_skirt_ht_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_skirt_ht_1_0_in__25_4_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_skirt_ht_1_0_in__25_4_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_skirt_ht_1_5_in__38_1_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_skirt_ht_1_5_in__38_1_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_stage_eff_no"; its pair "tr_stage_eff_yes" follows.
        /// </summary>
        public static string block_radfrac_tr_stage_eff_no {
            get {
                return ResourceManager.GetString("block_radfrac_tr_stage_eff_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_stage_eff_yes {
            get {
                return ResourceManager.GetString("block_radfrac_tr_stage_eff_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_vap_corrf_no", which mirrors "tr_liq_corrf_no" above.
        /// </summary>
        public static string block_radfrac_tr_vap_corrf_no {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vap_corrf_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vap_corrf_yes {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vap_corrf_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "tr_vap_film_" keys repeat the four "tr_liq_film_" endings under a different prefix.
        /// </summary>
        public static string block_radfrac_tr_vap_film_discrxn {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vap_film_discrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vap_film_film {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vap_film_film", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vap_film_filmrxn {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vap_film_filmrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vap_film_nofilm {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vap_film_nofilm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys like "tr_vlift__313_in__7_95_mm_" start their size part with a doubled underscore,
        /// unlike "tr_vlift_0_5_in__12_7_mm_" below. Each literal is matched exactly as written.
        /// </summary>
        public static string block_radfrac_tr_vlift__313_in__7_95_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vlift__313_in__7_95_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vlift__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vlift__375_in__9_53_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vlift__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vlift__438_in__11_13_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_vlift_0_5_in__12_7_mm_", the last of the four "tr_vlift_" keys.
        /// </summary>
        public static string block_radfrac_tr_vlift_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vlift_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six "tr_vthick_" keys follow, running from 10 to 20 in steps of two gauge numbers. They
        /// sit in text order, as in the "tr_dthick_" group.
        /// </summary>
        public static string block_radfrac_tr_vthick_10_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vthick_10_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vthick_12_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vthick_12_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vthick_14_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vthick_14_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vthick_16_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vthick_16_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_vthick_18_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vthick_18_gauge", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_vthick_20_gauge", the last of the six.
        /// </summary>
        public static string block_radfrac_tr_vthick_20_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_tr_vthick_20_gauge", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tr_wide_no"; its pair "tr_wide_yes" follows.
        /// </summary>
        public static string block_radfrac_tr_wide_no {
            get {
                return ResourceManager.GetString("block_radfrac_tr_wide_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_tr_wide_yes {
            get {
                return ResourceManager.GetString("block_radfrac_tr_wide_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "tray_option_" keys follow: "all_trays", "brief" and "incl_trays".
        /// </summary>
        public static string block_radfrac_tray_option_all_trays {
            get {
                return ResourceManager.GetString("block_radfrac_tray_option_all_trays", resourceCulture);
            }
        }
        
        public static string block_radfrac_tray_option_brief {
            get {
                return ResourceManager.GetString("block_radfrac_tray_option_brief", resourceCulture);
            }
        }
        
        public static string block_radfrac_tray_option_incl_trays {
            get {
                return ResourceManager.GetString("block_radfrac_tray_option_incl_trays", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the "ts_flood_" keys, which repeat most "ta_flood_" endings under a different
        /// prefix. They have no "glitsch6" key.
        /// </summary>
        public static string block_radfrac_ts_flood_me2_b960 {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_me2_b960", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_flood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_me2_b960_1", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_flood_met_fair {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_met_fair", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_flood_met_glitsch {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_flood_met_kister {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_met_sdo72", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "ts_flood_met_user", the last of this group.
        /// </summary>
        public static string block_radfrac_ts_flood_met_user {
            get {
                return ResourceManager.GetString("block_radfrac_ts_flood_met_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five "ts_traytype_" keys follow, each an exact-name lookup.
        /// </summary>
        public static string block_radfrac_ts_traytype_ballast {
            get {
                return ResourceManager.GetString("block_radfrac_ts_traytype_ballast", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_traytype_caps {
            get {
                return ResourceManager.GetString("block_radfrac_ts_traytype_caps", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_traytype_flexi {
            get {
                return ResourceManager.GetString("block_radfrac_ts_traytype_flexi", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_traytype_float {
            get {
                return ResourceManager.GetString("block_radfrac_ts_traytype_float", resourceCulture);
            }
        }
        
        public static string block_radfrac_ts_traytype_sieve {
            get {
                return ResourceManager.GetString("block_radfrac_ts_traytype_sieve", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "tsr_config_1". The trailing digit is key text only; "tsr_config_2" and "_3" are
        /// separate entries.
        /// </summary>
        public static string block_radfrac_tsr_config_1 {
            get {
                return ResourceManager.GetString("block_radfrac_tsr_config_1", resourceCulture);
            }
        }
        
        public static string block_radfrac_tsr_config_2 {
            get {
                return ResourceManager.GetString("block_radfrac_tsr_config_2", resourceCulture);
            }
        }
        
        public static string block_radfrac_tsr_config_3 {
            get {
                return ResourceManager.GetString("block_radfrac_tsr_config_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "type_partial"; its pair "type_total" follows.
        /// </summary>
        public static string block_radfrac_type_partial {
            get {
                return ResourceManager.GetString("block_radfrac_type_partial", resourceCulture);
            }
        }
        
        public static string block_radfrac_type_total {
            get {
                return ResourceManager.GetString("block_radfrac_type_total", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "use_tp_fl_no"; its pair "use_tp_fl_yes" follows.
        /// </summary>
        public static string block_radfrac_use_tp_fl_no {
            get {
                return ResourceManager.GetString("block_radfrac_use_tp_fl_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_use_tp_fl_yes {
            get {
                return ResourceManager.GetString("block_radfrac_use_tp_fl_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// "v_dimless_nov_dimless" and "v_dimless_v_dimless" share both the prefix and the tail of
        /// their names, but whole-name lookup keeps them distinct.
        /// </summary>
        public static string block_radfrac_v_dimless_nov_dimless {
            get {
                return ResourceManager.GetString("block_radfrac_v_dimless_nov_dimless", resourceCulture);
            }
        }
        
        public static string block_radfrac_v_dimless_v_dimless {
            get {
                return ResourceManager.GetString("block_radfrac_v_dimless_v_dimless", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "var_trans_" keys follow, ending "exponential", "linear", "square" and "standard".
        /// </summary>
        public static string block_radfrac_var_trans_exponential {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_exponential", resourceCulture);
            }
        }
        
        public static string block_radfrac_var_trans_linear {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_linear", resourceCulture);
            }
        }
        
        public static string block_radfrac_var_trans_square {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_square", resourceCulture);
            }
        }
        
        public static string block_radfrac_var_trans_standard {
            get {
                return ResourceManager.GetString("block_radfrac_var_trans_standard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "vartype_" keys follow: "b", "b_f" and "br". "b" is a prefix of the other two, yet
        /// each still matches only its own entry.
        /// </summary>
        public static string block_radfrac_vartype_b {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_b", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_b_f {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_b_f", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads "vartype_br", the last property in this class; like every getter above, it does a
        /// fresh lookup under the current resourceCulture.
        /// </summary>
        public static string block_radfrac_vartype_br {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_br", resourceCulture);
            }
        }
    }
}
