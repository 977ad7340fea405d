/*
 * Exposes culture-dependent strings as static read-only properties of a partial class. Each getter
 * passes one fixed key, together with the shared resourceCulture value, to
 * ResourceManager.GetString and returns the result unchanged. No property stores anything: every
 * read performs a fresh lookup, so a change to resourceCulture elsewhere in the class affects the
 * next read of any property here. The key literals run from "block_pump_npshr_units_ft_lbf_lb" to
 * "block_radfrac_ca_internal_tray", grouped into families that share a prefix and differ in a
 * final option suffix. Callers depend only on the property names, while the lookup depends only on
 * the literals, so the two must be kept in step by hand.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        /// <summary>
        /// This is the first of the 13 "block_pump_npshr_units_" keys, and reading it passes the
        /// literal "block_pump_npshr_units_ft_lbf_lb" to GetString. In every getter of this file
        /// the literal equals the property name character for character. Keep that rule when adding
        /// an entry, since the lookup uses only the literal and the compiler checks neither string
        /// against the other.
        /// </summary>
        public static string block_pump_npshr_units_ft_lbf_lb {
            get {
                // The culture argument is read at call time rather than captured, so two reads
                // separated by a change to resourceCulture can return different text for the same
                // key. Nothing is trimmed, formatted or cached between GetString and the caller.
                return ResourceManager.GetString("block_pump_npshr_units_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_inch {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_inch", resourceCulture);
            }
        }
        
        /// <summary>
        /// "block_pump_npshr_units_inch_head" is a key of its own, not
        /// "block_pump_npshr_units_inch" with a suffix added at run time, and each of the two
        /// getters reads only its own entry. The same holds for the "meter"/"meter_head" and
        /// "mft"/"mft_lbf_lb" pairs below.
        /// </summary>
        public static string block_pump_npshr_units_inch_head {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_inch_head", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_j_kg {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_j_kg", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_kj_kg {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_kj_kg", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_km_kgf_kg {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_km_kgf_kg", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter passes its whole literal, so "block_pump_npshr_units_m_kgf_kg" and
        /// "block_pump_npshr_units_km_kgf_kg" are unrelated lookups, even though the first suffix
        /// is the tail of the second.
        /// </summary>
        public static string block_pump_npshr_units_m_kgf_kg {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_m_kgf_kg", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_meter {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_meter", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_meter_head {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_meter_head", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_mft {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_mft", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_mft_lbf_lb {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_mft_lbf_lb", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_mj_kg {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_mj_kg", resourceCulture);
            }
        }
        
        public static string block_pump_npshr_units_sqm_sqsec {
            get {
                return ResourceManager.GetString("block_pump_npshr_units_sqm_sqsec", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are three "block_pump_opt_cformat_" keys: poly, table and user_curves. The words
        /// "user_curves" also start the "block_pump_user_curves_" family further down. That family
        /// is reached through different literals, so editing one entry leaves the other untouched.
        /// </summary>
        public static string block_pump_opt_cformat_poly {
            get {
                return ResourceManager.GetString("block_pump_opt_cformat_poly", resourceCulture);
            }
        }
        
        public static string block_pump_opt_cformat_table {
            get {
                return ResourceManager.GetString("block_pump_opt_cformat_table", resourceCulture);
            }
        }
        
        public static string block_pump_opt_cformat_user_curves {
            get {
                return ResourceManager.GetString("block_pump_opt_cformat_user_curves", resourceCulture);
            }
        }
        
        /// <summary>
        /// "block_pump_opt_ctype_" has three members. "single_oper" and "single_refe" share the
        /// "single_" stem but are two separate entries, so both literals must stay distinct and
        /// complete.
        /// </summary>
        public static string block_pump_opt_ctype_multip {
            get {
                return ResourceManager.GetString("block_pump_opt_ctype_multip", resourceCulture);
            }
        }
        
        public static string block_pump_opt_ctype_single_oper {
            get {
                return ResourceManager.GetString("block_pump_opt_ctype_single_oper", resourceCulture);
            }
        }
        
        public static string block_pump_opt_ctype_single_refe {
            get {
                return ResourceManager.GetString("block_pump_opt_ctype_single_refe", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five "block_pump_opt_spec_" keys: delp, power, pratio, pres and use_curve. The
        /// suffixes delp, power, pratio and pres recur under "block_pump_user_curves_", but no
        /// getter builds a key from parts; each key is written out in full in its own literal.
        /// </summary>
        public static string block_pump_opt_spec_delp {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_delp", resourceCulture);
            }
        }
        
        public static string block_pump_opt_spec_power {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_power", resourceCulture);
            }
        }
        
        public static string block_pump_opt_spec_pratio {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_pratio", resourceCulture);
            }
        }
        
        public static string block_pump_opt_spec_pres {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_pres", resourceCulture);
            }
        }
        
        public static string block_pump_opt_spec_use_curve {
            get {
                return ResourceManager.GetString("block_pump_opt_spec_use_curve", resourceCulture);
            }
        }
        
        /// <summary>
        /// "block_pump_p_flow_var_" pairs mass_flow with vol_flow. The same two suffixes appear
        /// after the "pr_flow_var" and "pw_flow_var" infixes, giving six getters that read six
        /// distinct entries. Changing the text of one pair does not change what the other two pairs
        /// return.
        /// </summary>
        public static string block_pump_p_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_p_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_p_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_p_flow_var_vol_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "block_pump_power_units_" family holds 14 keys, from btu_hr to watt. For example,
        /// reading block_pump_power_units_kw calls GetString("block_pump_power_units_kw",
        /// resourceCulture) and hands back whatever text that culture's entry carries.
        /// </summary>
        public static string block_pump_power_units_btu_hr {
            get {
                return ResourceManager.GetString("block_pump_power_units_btu_hr", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_cal_sec {
            get {
                return ResourceManager.GetString("block_pump_power_units_cal_sec", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_ft_lbf_sec {
            get {
                return ResourceManager.GetString("block_pump_power_units_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_gcal_hr {
            get {
                return ResourceManager.GetString("block_pump_power_units_gcal_hr", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_gw {
            get {
                return ResourceManager.GetString("block_pump_power_units_gw", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_hp {
            get {
                return ResourceManager.GetString("block_pump_power_units_hp", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_kcal_hr {
            get {
                return ResourceManager.GetString("block_pump_power_units_kcal_hr", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_kw {
            get {
                return ResourceManager.GetString("block_pump_power_units_kw", resourceCulture);
            }
        }
        
        /// <summary>
        /// "mbtu_hr" and "mmbtu_hr" differ by one letter inside the literal. A typo that turned one
        /// into the other would make two properties read the same entry and still compile, because
        /// only the property name is checked by the compiler, not the string.
        /// </summary>
        public static string block_pump_power_units_mbtu_hr {
            get {
                return ResourceManager.GetString("block_pump_power_units_mbtu_hr", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_mhp {
            get {
                return ResourceManager.GetString("block_pump_power_units_mhp", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_mj_hr {
            get {
                return ResourceManager.GetString("block_pump_power_units_mj_hr", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_mmbtu_hr {
            get {
                return ResourceManager.GetString("block_pump_power_units_mmbtu_hr", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_mw {
            get {
                return ResourceManager.GetString("block_pump_power_units_mw", resourceCulture);
            }
        }
        
        public static string block_pump_power_units_watt {
            get {
                return ResourceManager.GetString("block_pump_power_units_watt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the second flow-variable pair, under "block_pump_pr_flow_var_". Its literals
        /// must keep the "pr" infix; without it these getters would read the "p_flow_var" entries
        /// instead.
        /// </summary>
        public static string block_pump_pr_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_pr_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_pr_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_pr_flow_var_vol_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the largest family here: 37 "block_pump_pres_units_" keys from atm to torr. Many
        /// come as variants that add "a", "g", "_g" or "_vac" to a shorter key, such as "bar",
        /// "bara" and "barg". Each variant is a separate literal and a separate entry.
        /// </summary>
        public static string block_pump_pres_units_atm {
            get {
                return ResourceManager.GetString("block_pump_pres_units_atm", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_atmg {
            get {
                return ResourceManager.GetString("block_pump_pres_units_atmg", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_bar {
            get {
                return ResourceManager.GetString("block_pump_pres_units_bar", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_bara {
            get {
                return ResourceManager.GetString("block_pump_pres_units_bara", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_barg {
            get {
                return ResourceManager.GetString("block_pump_pres_units_barg", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_hg {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_hg", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_hg_vac {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_hg_vac", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_water {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six getters share the "in_water" stem: plain, "_60f", "_60f_g", "_60f_vac", "_g" and
        /// "_vac". Each is tied to one exact literal, so an added or dropped segment points a
        /// getter at a different entry.
        /// </summary>
        public static string block_pump_pres_units_in_water_60f {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_60f", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_water_60f_g {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_60f_g", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_water_60f_vac {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_60f_vac", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_water_g {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_g", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_in_water_vac {
            get {
                return ResourceManager.GetString("block_pump_pres_units_in_water_vac", resourceCulture);
            }
        }
        
        /// <summary>
        /// "kg_m_sqsec", "kg_sqcm" and "kg_sqcmg" share the "kg_" start but differ in the middle,
        /// not only at the end. Each getter therefore has to carry its complete literal; a common
        /// prefix says nothing about which entry is read.
        /// </summary>
        public static string block_pump_pres_units_kg_m_sqsec {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_kg_sqcm {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kg_sqcm", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_kg_sqcmg {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kg_sqcmg", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_kpa {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kpa", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_kpag {
            get {
                return ResourceManager.GetString("block_pump_pres_units_kpag", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("block_pump_pres_units_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_lbf_sqft {
            get {
                return ResourceManager.GetString("block_pump_pres_units_lbf_sqft", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mbar {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mbar", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mbarg {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mbarg", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "mm_water" stem has four keys: plain, "_60f", "_60f_g" and "_g". Unlike "in_water",
        /// it has no "_vac" form; only "mmhg" has a "_vac" partner in this stretch.
        /// </summary>
        public static string block_pump_pres_units_mm_water {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mm_water_60f {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_60f", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mm_water_60f_g {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_60f_g", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mm_water_g {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mm_water_g", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mmhg {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mmhg", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mmhg_vac {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mmhg_vac", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mpa {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mpa", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_mpag {
            get {
                return ResourceManager.GetString("block_pump_pres_units_mpag", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_n_sqm {
            get {
                return ResourceManager.GetString("block_pump_pres_units_n_sqm", resourceCulture);
            }
        }
        
        /// <summary>
        /// "pa" and "pag" follow the same plain-plus-"g" pattern as "kpa"/"kpag", "mpa"/"mpag" and
        /// "mbar"/"mbarg". For each pair, the property name and the literal must gain the letter
        /// together to stay in step.
        /// </summary>
        public static string block_pump_pres_units_pa {
            get {
                return ResourceManager.GetString("block_pump_pres_units_pa", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_pag {
            get {
                return ResourceManager.GetString("block_pump_pres_units_pag", resourceCulture);
            }
        }
        
        /// <summary>
        /// "psi", "psia" and "psig" are three independent keys. Reading block_pump_pres_units_psia
        /// passes exactly "block_pump_pres_units_psia", with no trimming of the final letter to
        /// fall back on "psi".
        /// </summary>
        public static string block_pump_pres_units_psi {
            get {
                return ResourceManager.GetString("block_pump_pres_units_psi", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_psia {
            get {
                return ResourceManager.GetString("block_pump_pres_units_psia", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_psig {
            get {
                return ResourceManager.GetString("block_pump_pres_units_psig", resourceCulture);
            }
        }
        
        public static string block_pump_pres_units_torr {
            get {
                return ResourceManager.GetString("block_pump_pres_units_torr", resourceCulture);
            }
        }
        
        /// <summary>
        /// "block_pump_pump_type_" has two members, pump and turbine. The doubled "pump_pump" is
        /// part of the key and must be kept as written for the lookup to address this entry.
        /// </summary>
        public static string block_pump_pump_type_pump {
            get {
                return ResourceManager.GetString("block_pump_pump_type_pump", resourceCulture);
            }
        }
        
        public static string block_pump_pump_type_turbine {
            get {
                return ResourceManager.GetString("block_pump_pump_type_turbine", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the third flow-variable pair, "block_pump_pw_flow_var_", mirroring the
        /// "p_flow_var" and "pr_flow_var" pairs above. The suffixes match across all three, so only
        /// the infix after "block_pump_" keeps the six keys apart.
        /// </summary>
        public static string block_pump_pw_flow_var_mass_flow {
            get {
                return ResourceManager.GetString("block_pump_pw_flow_var_mass_flow", resourceCulture);
            }
        }
        
        public static string block_pump_pw_flow_var_vol_flow {
            get {
                return ResourceManager.GetString("block_pump_pw_flow_var_vol_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are two "block_pump_speed_units_" keys, metric and us. Like every getter here,
        /// each returns the entry for the culture held in resourceCulture at the moment of the
        /// read.
        /// </summary>
        public static string block_pump_speed_units_metric {
            get {
                return ResourceManager.GetString("block_pump_speed_units_metric", resourceCulture);
            }
        }
        
        public static string block_pump_speed_units_us {
            get {
                return ResourceManager.GetString("block_pump_speed_units_us", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are three "block_pump_spline_fit_" keys, one of them linear. Only the final word
        /// differs, so adding another member means adding one property whose name and literal both
        /// carry the new word.
        /// </summary>
        public static string block_pump_spline_fit_harwell {
            get {
                return ResourceManager.GetString("block_pump_spline_fit_harwell", resourceCulture);
            }
        }
        
        public static string block_pump_spline_fit_hermite {
            get {
                return ResourceManager.GetString("block_pump_spline_fit_hermite", resourceCulture);
            }
        }
        
        public static string block_pump_spline_fit_linear {
            get {
                return ResourceManager.GetString("block_pump_spline_fit_linear", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are six "block_pump_user_curves_" keys: delp, head, head_coef, power, pratio and
        /// pres. "head" and "head_coef" are separate entries; the getter for the longer one does
        /// not combine anything with the shorter one.
        /// </summary>
        public static string block_pump_user_curves_delp {
            get {
                return ResourceManager.GetString("block_pump_user_curves_delp", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_head {
            get {
                return ResourceManager.GetString("block_pump_user_curves_head", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_head_coef {
            get {
                return ResourceManager.GetString("block_pump_user_curves_head_coef", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_power {
            get {
                return ResourceManager.GetString("block_pump_user_curves_power", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_pratio {
            get {
                return ResourceManager.GetString("block_pump_user_curves_pratio", resourceCulture);
            }
        }
        
        public static string block_pump_user_curves_pres {
            get {
                return ResourceManager.GetString("block_pump_user_curves_pres", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four "block_pump_vfrac_chk_" keys (error, information, none and warning) close the
        /// block_pump families. Like the others, these getters return only text, with no numeric
        /// value or ranking that code here could compare.
        /// </summary>
        public static string block_pump_vfrac_chk_error {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_error", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_information {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_information", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_none {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_none", resourceCulture);
            }
        }
        
        public static string block_pump_vfrac_chk_warning {
            get {
                return ResourceManager.GetString("block_pump_vfrac_chk_warning", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the keys leave "block_pump_", starting with two "block_qtvec_opt_spec_" keys,
        /// deltspec and tempspec. The getter shape is unchanged, so only the literal decides which
        /// entry is read.
        /// </summary>
        public static string block_qtvec_opt_spec_deltspec {
            get {
                return ResourceManager.GetString("block_qtvec_opt_spec_deltspec", resourceCulture);
            }
        }
        
        public static string block_qtvec_opt_spec_tempspec {
            get {
                return ResourceManager.GetString("block_qtvec_opt_spec_tempspec", resourceCulture);
            }
        }
        
        /// <summary>
        /// "block_qtvec_side_" has cold and hot: two getters reading two separate entries.
        /// </summary>
        public static string block_qtvec_side_cold {
            get {
                return ResourceManager.GetString("block_qtvec_side_cold", resourceCulture);
            }
        }
        
        public static string block_qtvec_side_hot {
            get {
                return ResourceManager.GetString("block_qtvec_side_hot", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first of the "block_radfrac_" families. "absorber", "auto_evaluat",
        /// "bottcont" and "bubble_dew" each come as a no/yes pair of separate keys. The text for
        /// "no" and "yes" is whatever each entry holds, not a boolean formatted at run time.
        /// </summary>
        public static string block_radfrac_absorber_no {
            get {
                return ResourceManager.GetString("block_radfrac_absorber_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_absorber_yes {
            get {
                return ResourceManager.GetString("block_radfrac_absorber_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are six "block_radfrac_algorithm_" keys, from azeotropic to sum_rates. "nonideal"
        /// and "nonideal_fld" are distinct literals, and neither getter derives its result from the
        /// other's.
        /// </summary>
        public static string block_radfrac_algorithm_azeotropic {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_azeotropic", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_newton {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_newton", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_nonideal {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_nonideal", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_nonideal_fld {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_nonideal_fld", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_standard {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_standard", resourceCulture);
            }
        }
        
        public static string block_radfrac_algorithm_sum_rates {
            get {
                return ResourceManager.GetString("block_radfrac_algorithm_sum_rates", resourceCulture);
            }
        }
        
        /// <summary>
        /// "auto_evaluat" keeps its shortened spelling in both the property name and the literal.
        /// Correcting only one side would change either the name callers use or the entry that is
        /// read, not both.
        /// </summary>
        public static string block_radfrac_auto_evaluat_no {
            get {
                return ResourceManager.GetString("block_radfrac_auto_evaluat_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_auto_evaluat_yes {
            get {
                return ResourceManager.GetString("block_radfrac_auto_evaluat_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five "block_radfrac_base_phase_" keys: l, l1, l2, v and w. Single-letter
        /// suffixes are whole keys, so "block_radfrac_base_phase_l" and
        /// "block_radfrac_base_phase_l1" are looked up independently.
        /// </summary>
        public static string block_radfrac_base_phase_l {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_l", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_l1 {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_l1", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_l2 {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_l2", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_v {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_v", resourceCulture);
            }
        }
        
        public static string block_radfrac_base_phase_w {
            get {
                return ResourceManager.GetString("block_radfrac_base_phase_w", resourceCulture);
            }
        }
        
        public static string block_radfrac_bottcont_no {
            get {
                return ResourceManager.GetString("block_radfrac_bottcont_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_bottcont_yes {
            get {
                return ResourceManager.GetString("block_radfrac_bottcont_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_bubble_dew_no {
            get {
                return ResourceManager.GetString("block_radfrac_bubble_dew_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_bubble_dew_yes {
            get {
                return ResourceManager.GetString("block_radfrac_bubble_dew_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// "block_radfrac_bulkrxn_" pairs "bulkrxn" with "nobulkrxn" rather than yes/no. As a
        /// result, the family word repeats inside both suffixes, and both literals must be kept
        /// whole.
        /// </summary>
        public static string block_radfrac_bulkrxn_bulkrxn {
            get {
                return ResourceManager.GetString("block_radfrac_bulkrxn_bulkrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_bulkrxn_nobulkrxn {
            get {
                return ResourceManager.GetString("block_radfrac_bulkrxn_nobulkrxn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "block_radfrac_ca_" families begin here and run to the end of the file. "active" and
        /// "active1" are sibling stems, each with its own no/yes pair, giving four getters that
        /// read four entries.
        /// </summary>
        public static string block_radfrac_ca_active_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_active_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_active_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_active_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_active1_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_active1_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_active1_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_active1_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// "areadc" is a no/yes pair. Like "chk_frden", "dc_bal" and "has_dc" below, its two
        /// options are separate resource entries chosen by the literal alone.
        /// </summary>
        public static string block_radfrac_ca_areadc_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_areadc_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_areadc_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_areadc_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three "cap_diam" keys embed size text with underscores, including double and
        /// trailing underscores. Those characters are part of each literal and must be kept
        /// exactly, as "block_radfrac_ca_cap_diam_3_in__76_2_mm_" shows.
        /// </summary>
        public static string block_radfrac_ca_cap_diam_3_in__76_2_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_cap_diam_3_in__76_2_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_cap_diam_4_in__101_6_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_cap_diam_4_in__101_6_mm_", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_cap_diam_6_in__152_4_mm_ {
            get {
                return ResourceManager.GetString("block_radfrac_ca_cap_diam_6_in__152_4_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// "caps_opt" offers capdensi and capsnumb, mirrored further down by "hole_opt" with
        /// holedensi and holenumb. The two families share a suffix pattern but no keys.
        /// </summary>
        public static string block_radfrac_ca_caps_opt_capdensi {
            get {
                return ResourceManager.GetString("block_radfrac_ca_caps_opt_capdensi", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_caps_opt_capsnumb {
            get {
                return ResourceManager.GetString("block_radfrac_ca_caps_opt_capsnumb", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_chk_frden_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_chk_frden_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_chk_frden_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_chk_frden_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// "dc_arrng" has conventional and lattice, while "dcbase" below has center, maxload and
        /// side. Despite the similar start, "dc_" and "dcbase" are different prefixes, and no key
        /// is shared between these families.
        /// </summary>
        public static string block_radfrac_ca_dc_arrng_conventional {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_arrng_conventional", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_arrng_lattice {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_arrng_lattice", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_bal_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_bal_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_bal_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_bal_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three edge families, "dc_edge1", "dc_edge2" and "dc_edge3", each with radius and sharp,
        /// give six getters. The digit is the only part that tells the families apart, and it
        /// appears in both the property name and the literal.
        /// </summary>
        public static string block_radfrac_ca_dc_edge1_radius {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge1_radius", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge1_sharp {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge1_sharp", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge2_radius {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge2_radius", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge2_sharp {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge2_sharp", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge3_radius {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge3_radius", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dc_edge3_sharp {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dc_edge3_sharp", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dcbase_center {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dcbase_center", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dcbase_maxload {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dcbase_maxload", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_dcbase_side {
            get {
                return ResourceManager.GetString("block_radfrac_ca_dcbase_side", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five "deck_tck" keys: 10_gauge, 12_gauge, 14_gauge, 3_gauge and other. The
        /// numbers are characters of the key, not values the code reads or compares.
        /// </summary>
        public static string block_radfrac_ca_deck_tck_10_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_10_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_12_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_12_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_14_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_14_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_3_gauge {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_3_gauge", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_deck_tck_other {
            get {
                return ResourceManager.GetString("block_radfrac_ca_deck_tck_other", resourceCulture);
            }
        }
        
        /// <summary>
        /// "fld_meth" has six keys, while "flood_met" below has five with overlapping suffixes. The
        /// two prefixes are separate, so "block_radfrac_ca_fld_meth_user" and
        /// "block_radfrac_ca_flood_met_user" are two entries, as are the two "sdo72" keys.
        /// </summary>
        public static string block_radfrac_ca_fld_meth_fair {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_fair", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_fair72 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_fair72", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_glitsch {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_glitsch", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_kister {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_kister", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_sdo72 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_sdo72", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_fld_meth_user {
            get {
                return ResourceManager.GetString("block_radfrac_ca_fld_meth_user", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_glitsch6 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_glitsch6", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_kister {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_met_user {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_met_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two "flood_mt2" keys differ only by a trailing "_1". Each getter passes its own
        /// literal, so the pair stays distinct only while both suffixes do.
        /// </summary>
        public static string block_radfrac_ca_flood_mt2_b960 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_mt2_b960", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flood_mt2_b960_1 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flood_mt2_b960_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five "flow_mdl" keys: countercurre, lplug, mixed, vplug and vplug_pavg. The
        /// cut-short "countercurre" and the extended "vplug_pavg" are exact keys and must stay as
        /// written.
        /// </summary>
        public static string block_radfrac_ca_flow_mdl_countercurre {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_countercurre", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_lplug {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_lplug", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_mixed {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_mixed", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_vplug {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_vplug", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_flow_mdl_vplug_pavg {
            get {
                return ResourceManager.GetString("block_radfrac_ca_flow_mdl_vplug_pavg", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_has_dc_no {
            get {
                return ResourceManager.GetString("block_radfrac_ca_has_dc_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_has_dc_yes {
            get {
                return ResourceManager.GetString("block_radfrac_ca_has_dc_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_hole_opt_holedensi {
            get {
                return ResourceManager.GetString("block_radfrac_ca_hole_opt_holedensi", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_hole_opt_holenumb {
            get {
                return ResourceManager.GetString("block_radfrac_ca_hole_opt_holenumb", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five "ht_meth" keys, including percent_data and user. Digits inside some of
        /// these suffixes are plain characters of the key, and no getter parses or uses them.
        /// </summary>
        public static string block_radfrac_ca_ht_meth_billet_93 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_billet_93", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_brf_92 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_brf_92", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_percent_data {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_percent_data", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_stichlmair89 {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_stichlmair89", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_ht_meth_user {
            get {
                return ResourceManager.GetString("block_radfrac_ca_ht_meth_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are three "htrfc_cor" keys, among them generalized and user. Like every other
        /// getter, each reads the current resourceCulture when called and returns GetString's
        /// result directly.
        /// </summary>
        public static string block_radfrac_ca_htrfc_cor_chilton_colb {
            get {
                return ResourceManager.GetString("block_radfrac_ca_htrfc_cor_chilton_colb", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_htrfc_cor_generalized {
            get {
                return ResourceManager.GetString("block_radfrac_ca_htrfc_cor_generalized", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_htrfc_cor_user {
            get {
                return ResourceManager.GetString("block_radfrac_ca_htrfc_cor_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final family, "internal", has packing and tray. These two getters follow the same
        /// one-literal, one-entry pattern as the rest.
        /// </summary>
        public static string block_radfrac_ca_internal_packing {
            get {
                return ResourceManager.GetString("block_radfrac_ca_internal_packing", resourceCulture);
            }
        }
        
        public static string block_radfrac_ca_internal_tray {
            get {
                return ResourceManager.GetString("block_radfrac_ca_internal_tray", resourceCulture);
            }
        }
    }
}
