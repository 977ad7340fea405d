#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        /// <summary>
        /// Each read goes to ResourceManager with this key and resourceCulture, so the text
        /// returned changes as soon as resourceCulture changes. There is no need to rebuild
        /// anything first, though a value a caller has already stored keeps the old culture's text.
        /// </summary>
        public static string block_petrofrac_opt_str_ncap_none {
            get {
                // The key literal is the property name spelled out in full, and nothing at build
                // time links the two. Renaming the property without editing the string, or the
                // reverse, silently points the getter at another entry or at none.
                return ResourceManager.GetString("block_petrofrac_opt_str_ncap_none", resourceCulture);
            }
        }

        /// <summary>
        /// The str_ncap family has two suffixes, none and nrows. Each is its own resource key and
        /// is translated on its own, so nothing shared between them changes when one entry is
        /// edited.
        /// </summary>
        public static string block_petrofrac_opt_str_ncap_nrows {
            get {
                // With the standard System.Resources.ResourceManager, GetString returns null when
                // no resource set in the culture fallback chain holds the key, and this getter
                // passes that null straight through without substituting a default.
                return ResourceManager.GetString("block_petrofrac_opt_str_ncap_nrows", resourceCulture);
            }
        }

        /// <summary>
        /// The str_nval family here and the tr_nvalv family further down carry the same density and
        /// number suffixes under different middle segments. They are separate keys, so the two
        /// families may read differently in any culture.
        /// </summary>
        public static string block_petrofrac_opt_str_nval_density {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_str_nval_density", resourceCulture);
            }
        }

        /// <summary>
        /// Like its density sibling above, this getter builds nothing from parts: the whole key is
        /// a fixed literal, so searching the resources for this exact string finds the entry it
        /// reads.
        /// </summary>
        public static string block_petrofrac_opt_str_nval_number {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_str_nval_number", resourceCulture);
            }
        }

        /// <summary>
        /// The suffix repeats the segment, giving subcool_subcool. It is used exactly as written,
        /// so the resource entry must carry the doubled form for the lookup to succeed.
        /// </summary>
        public static string block_petrofrac_opt_subcool_subcool {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_subcool_subcool", resourceCulture);
            }
        }

        /// <summary>
        /// This is the second of the two subcool entries. Each option text of a family is a
        /// separate lookup, so a culture may provide one and lack the other.
        /// </summary>
        public static string block_petrofrac_opt_subcool_temp {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_subcool_temp", resourceCulture);
            }
        }

        /// <summary>
        /// The teff_met family has two entries, section and stage, each read independently with the
        /// same resourceCulture argument as every other getter in the class.
        /// </summary>
        public static string block_petrofrac_opt_teff_met_section {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_teff_met_section", resourceCulture);
            }
        }

        /// <summary>
        /// Culture fallback applies per key. If a culture has a section entry but no stage entry,
        /// the stage text may come from a parent or neutral culture while section does not.
        /// </summary>
        public static string block_petrofrac_opt_teff_met_stage {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_teff_met_stage", resourceCulture);
            }
        }

        /// <summary>
        /// The tr_ncap family has four suffixes, ncaps, ncaps_nrows, none and nrows, against the
        /// two of str_ncap above. Adding an option to one family does not add it to the other.
        /// </summary>
        public static string block_petrofrac_opt_tr_ncap_ncaps {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_tr_ncap_ncaps", resourceCulture);
            }
        }

        /// <summary>
        /// ncaps_nrows is a distinct key, not a join of the ncaps and nrows entries. Its text comes
        /// from its own resource entry and is not built from the two shorter ones.
        /// </summary>
        public static string block_petrofrac_opt_tr_ncap_ncaps_nrows {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_tr_ncap_ncaps_nrows", resourceCulture);
            }
        }

        /// <summary>
        /// tr_ncap_none and str_ncap_none share the suffix but differ in segment, so they are two
        /// lookups that can return different texts.
        /// </summary>
        public static string block_petrofrac_opt_tr_ncap_none {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_tr_ncap_none", resourceCulture);
            }
        }

        public static string block_petrofrac_opt_tr_ncap_nrows {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_tr_ncap_nrows", resourceCulture);
            }
        }

        /// <summary>
        /// The tr_nvalv family mirrors the suffixes of str_nval (density, number), but note the
        /// segment is nvalv here and nval there. Each literal must match its resource name as
        /// spelled.
        /// </summary>
        public static string block_petrofrac_opt_tr_nvalv_density {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_tr_nvalv_density", resourceCulture);
            }
        }

        public static string block_petrofrac_opt_tr_nvalv_number {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_tr_nvalv_number", resourceCulture);
            }
        }

        /// <summary>
        /// utl_reqd has a no/yes pair. Each side is its own entry, so a caller wanting the text for
        /// a boolean must choose between the two properties itself. No getter here takes the
        /// boolean.
        /// </summary>
        public static string block_petrofrac_opt_utl_reqd_no {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_utl_reqd_no", resourceCulture);
            }
        }

        public static string block_petrofrac_opt_utl_reqd_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_opt_utl_reqd_yes", resourceCulture);
            }
        }

        /// <summary>
        /// order_bottom_up and order_top_down use the same suffixes as the plot_order pair further
        /// down, yet the keys differ by segment, so the two pairs are looked up and translated
        /// separately.
        /// </summary>
        public static string block_petrofrac_order_bottom_up {
            get {
                return ResourceManager.GetString("block_petrofrac_order_bottom_up", resourceCulture);
            }
        }

        public static string block_petrofrac_order_top_down {
            get {
                return ResourceManager.GetString("block_petrofrac_order_top_down", resourceCulture);
            }
        }

        /// <summary>
        /// p_fix has two entries, bottom and top. Their getters follow the same single-lookup
        /// pattern and keep no state between calls.
        /// </summary>
        public static string block_petrofrac_p_fix_bottom {
            get {
                return ResourceManager.GetString("block_petrofrac_p_fix_bottom", resourceCulture);
            }
        }

        public static string block_petrofrac_p_fix_top {
            get {
                return ResourceManager.GetString("block_petrofrac_p_fix_top", resourceCulture);
            }
        }

        /// <summary>
        /// The suffixes n and y are part of the key as written. A resource file that names these
        /// entries differently leaves the getters returning whatever GetString gives for a missing
        /// name.
        /// </summary>
        public static string block_petrofrac_p_s_n {
            get {
                return ResourceManager.GetString("block_petrofrac_p_s_n", resourceCulture);
            }
        }

        public static string block_petrofrac_p_s_y {
            get {
                return ResourceManager.GetString("block_petrofrac_p_s_y", resourceCulture);
            }
        }

        /// <summary>
        /// The inlet/outlet suffixes of p_state recur in ps2_state, ps2_s_state and pstrs_state
        /// below. Each of those four families has its own two keys.
        /// </summary>
        public static string block_petrofrac_p_state_inlet {
            get {
                return ResourceManager.GetString("block_petrofrac_p_state_inlet", resourceCulture);
            }
        }

        public static string block_petrofrac_p_state_outlet {
            get {
                return ResourceManager.GetString("block_petrofrac_p_state_outlet", resourceCulture);
            }
        }

        /// <summary>
        /// p_update has a no/yes pair, as do pr_p_update and ps_p_update further down. That makes
        /// three independent pairs with identical suffixes and different keys.
        /// </summary>
        public static string block_petrofrac_p_update_no {
            get {
                return ResourceManager.GetString("block_petrofrac_p_update_no", resourceCulture);
            }
        }

        public static string block_petrofrac_p_update_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_p_update_yes", resourceCulture);
            }
        }

        /// <summary>
        /// The sixteen pa_ entries from here through pa_wide_yes reappear under the rh_ prefix with
        /// identical suffixes. Since each prefix reads its own keys, changing a pa_ text never
        /// changes the matching rh_ text.
        /// </summary>
        public static string block_petrofrac_pa_high_prec_high {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_high_prec_high", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_high_prec_std {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_high_prec_std", resourceCulture);
            }
        }

        /// <summary>
        /// indep_var has three options: duty, temp and vfrac. Each option is a separate key and
        /// getter, so adding a fourth means adding both a resource entry and a property here.
        /// </summary>
        public static string block_petrofrac_pa_indep_var_duty {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_indep_var_duty", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_indep_var_temp {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_indep_var_temp", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_indep_var_vfrac", resourceCulture);
            }
        }

        /// <summary>
        /// constant, constant2 and constant3 are three unrelated lookups. The getter for constant2
        /// never falls back to the constant entry, so each numbered key needs its own entry
        /// somewhere in the culture chain.
        /// </summary>
        public static string block_petrofrac_pa_pres_prof_constant {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_constant", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_pres_prof_constant2 {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_constant2", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_pres_prof_constant3 {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_constant3", resourceCulture);
            }
        }

        /// <summary>
        /// pres_prof in the pa_ family has eight suffixes: constant, constant2, constant3, inlet,
        /// linear, linear2, linear3, mid_point and outlet, less the one counted twice. Each suffix
        /// is its own fixed key.
        /// </summary>
        public static string block_petrofrac_pa_pres_prof_inlet {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_inlet", resourceCulture);
            }
        }

        /// <summary>
        /// linear, linear2 and linear3 follow the same numbering as the constant trio above. The
        /// number is fixed in the property name, so no index reaches them.
        /// </summary>
        public static string block_petrofrac_pa_pres_prof_linear {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_linear", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_pres_prof_linear2 {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_linear2", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_pres_prof_linear3 {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_linear3", resourceCulture);
            }
        }

        /// <summary>
        /// The mid_point suffix keeps its underscore inside the key, and the literal must match
        /// that spelling exactly.
        /// </summary>
        public static string block_petrofrac_pa_pres_prof_mid_point {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_mid_point", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_pres_prof_outlet {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_pres_prof_outlet", resourceCulture);
            }
        }

        /// <summary>
        /// pa_wide has a no/yes pair, echoed by pl_wide and rh_wide below, and each pair is looked
        /// up under its own prefix.
        /// </summary>
        public static string block_petrofrac_pa_wide_no {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_wide_no", resourceCulture);
            }
        }

        public static string block_petrofrac_pa_wide_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_pa_wide_yes", resourceCulture);
            }
        }

        /// <summary>
        /// pl_cd_props has four entries: kvl, rel_vol, x and y. They are fetched one key per
        /// property, with the same resourceCulture as every other getter.
        /// </summary>
        public static string block_petrofrac_pl_cd_props_kvl {
            get {
                return ResourceManager.GetString("block_petrofrac_pl_cd_props_kvl", resourceCulture);
            }
        }

        public static string block_petrofrac_pl_cd_props_rel_vol {
            get {
                return ResourceManager.GetString("block_petrofrac_pl_cd_props_rel_vol", resourceCulture);
            }
        }

        /// <summary>
        /// The short suffixes x and y are kept as they stand in the key. A resource entry named
        /// with different case or spelling would not be found by this literal.
        /// </summary>
        public static string block_petrofrac_pl_cd_props_x {
            get {
                return ResourceManager.GetString("block_petrofrac_pl_cd_props_x", resourceCulture);
            }
        }

        public static string block_petrofrac_pl_cd_props_y {
            get {
                return ResourceManager.GetString("block_petrofrac_pl_cd_props_y", resourceCulture);
            }
        }

        /// <summary>
        /// pl_wide_no is a separate key from pa_wide_no and rh_wide_no, even though all three share
        /// the wide_no suffix.
        /// </summary>
        public static string block_petrofrac_pl_wide_no {
            get {
                return ResourceManager.GetString("block_petrofrac_pl_wide_no", resourceCulture);
            }
        }

        public static string block_petrofrac_pl_wide_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_pl_wide_yes", resourceCulture);
            }
        }

        /// <summary>
        /// plot_basis has three options: mass, mole and stdvol. It is a three-way choice, not a
        /// pair, so a caller must pick among three properties.
        /// </summary>
        public static string block_petrofrac_plot_basis_mass {
            get {
                return ResourceManager.GetString("block_petrofrac_plot_basis_mass", resourceCulture);
            }
        }

        public static string block_petrofrac_plot_basis_mole {
            get {
                return ResourceManager.GetString("block_petrofrac_plot_basis_mole", resourceCulture);
            }
        }

        public static string block_petrofrac_plot_basis_stdvol {
            get {
                return ResourceManager.GetString("block_petrofrac_plot_basis_stdvol", resourceCulture);
            }
        }

        /// <summary>
        /// plot_order repeats the bottom_up/top_down suffixes of the order_ pair above, under a
        /// different key prefix.
        /// </summary>
        public static string block_petrofrac_plot_order_bottom_up {
            get {
                return ResourceManager.GetString("block_petrofrac_plot_order_bottom_up", resourceCulture);
            }
        }

        public static string block_petrofrac_plot_order_top_down {
            get {
                return ResourceManager.GetString("block_petrofrac_plot_order_top_down", resourceCulture);
            }
        }

        /// <summary>
        /// pm_solu_wate runs from _0 to _5, six entries in all. No getter takes an index, so
        /// reaching entry 3 means reading pm_solu_wate_3, and a seventh value would need a new key
        /// and a new property.
        /// </summary>
        public static string block_petrofrac_pm_solu_wate_0 {
            get {
                return ResourceManager.GetString("block_petrofrac_pm_solu_wate_0", resourceCulture);
            }
        }

        public static string block_petrofrac_pm_solu_wate_1 {
            get {
                return ResourceManager.GetString("block_petrofrac_pm_solu_wate_1", resourceCulture);
            }
        }

        public static string block_petrofrac_pm_solu_wate_2 {
            get {
                return ResourceManager.GetString("block_petrofrac_pm_solu_wate_2", resourceCulture);
            }
        }

        public static string block_petrofrac_pm_solu_wate_3 {
            get {
                return ResourceManager.GetString("block_petrofrac_pm_solu_wate_3", resourceCulture);
            }
        }

        public static string block_petrofrac_pm_solu_wate_4 {
            get {
                return ResourceManager.GetString("block_petrofrac_pm_solu_wate_4", resourceCulture);
            }
        }

        /// <summary>
        /// _5 is the last of the numbered pm_solu_wate entries. The identical numbered run under
        /// pz_ below is fetched with its own keys.
        /// </summary>
        public static string block_petrofrac_pm_solu_wate_5 {
            get {
                return ResourceManager.GetString("block_petrofrac_pm_solu_wate_5", resourceCulture);
            }
        }

        /// <summary>
        /// pr_dpmeth lists ten options: eckert, gpdc_85, norton, prahl, robbins, sle, stichlm,
        /// tsai, user and wallis. The ps_dpmeth family below repeats all ten, each under a separate
        /// key.
        /// </summary>
        public static string block_petrofrac_pr_dpmeth_eckert {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_eckert", resourceCulture);
            }
        }

        /// <summary>
        /// gpdc_85 keeps its digits and underscore inside the key, and the resource entry must
        /// match this spelling exactly.
        /// </summary>
        public static string block_petrofrac_pr_dpmeth_gpdc_85 {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_gpdc_85", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_norton {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_norton", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_prahl {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_prahl", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_robbins {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_robbins", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_sle {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_sle", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_stichlm {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_stichlm", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_tsai {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_tsai", resourceCulture);
            }
        }

        /// <summary>
        /// user is one option text like the others here. Nothing in this getter treats it
        /// differently from the named entries around it.
        /// </summary>
        public static string block_petrofrac_pr_dpmeth_user {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_user", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_dpmeth_wallis {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_dpmeth_wallis", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_p_update_no {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_p_update_no", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_p_update_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_p_update_yes", resourceCulture);
            }
        }

        /// <summary>
        /// pr_savedb has three entries, default, no and yes, where most other option families here
        /// have just a pair. A caller must cover all three when mapping a value to text.
        /// </summary>
        public static string block_petrofrac_pr_savedb_default {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_savedb_default", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_savedb_no {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_savedb_no", resourceCulture);
            }
        }

        public static string block_petrofrac_pr_savedb_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_pr_savedb_yes", resourceCulture);
            }
        }

        /// <summary>
        /// prod_flash has two entries, pv and tp, each fetched on its own.
        /// </summary>
        public static string block_petrofrac_prod_flash_pv {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_flash_pv", resourceCulture);
            }
        }

        public static string block_petrofrac_prod_flash_tp {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_flash_tp", resourceCulture);
            }
        }

        /// <summary>
        /// prod_phase has five suffixes: l, tl, tv, v and w. The ps2_phase, ps2_s_phase,
        /// pstrm_phase and pstrs_phase families below each have only the first four, with no w.
        /// </summary>
        public static string block_petrofrac_prod_phase_l {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_phase_l", resourceCulture);
            }
        }

        public static string block_petrofrac_prod_phase_tl {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_phase_tl", resourceCulture);
            }
        }

        public static string block_petrofrac_prod_phase_tv {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_phase_tv", resourceCulture);
            }
        }

        public static string block_petrofrac_prod_phase_v {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_phase_v", resourceCulture);
            }
        }

        /// <summary>
        /// w is the only phase suffix in the file that appears under prod_phase alone. No other
        /// phase family here has a w key.
        /// </summary>
        public static string block_petrofrac_prod_phase_w {
            get {
                return ResourceManager.GetString("block_petrofrac_prod_phase_w", resourceCulture);
            }
        }

        /// <summary>
        /// profile has two entries, noprofile and profile. The suffix profile repeats the segment
        /// and is used exactly as written.
        /// </summary>
        public static string block_petrofrac_profile_noprofile {
            get {
                return ResourceManager.GetString("block_petrofrac_profile_noprofile", resourceCulture);
            }
        }

        public static string block_petrofrac_profile_profile {
            get {
                return ResourceManager.GetString("block_petrofrac_profile_profile", resourceCulture);
            }
        }

        /// <summary>
        /// The ps_dpmeth entries start here and pair one-to-one with the ten pr_dpmeth entries
        /// above. Edits to those resources do not carry over to these.
        /// </summary>
        public static string block_petrofrac_ps_dpmeth_eckert {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_eckert", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_gpdc_85 {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_gpdc_85", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_norton {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_norton", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_prahl {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_prahl", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_robbins {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_robbins", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_sle {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_sle", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_stichlm {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_stichlm", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_tsai {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_tsai", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_user {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_user", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_dpmeth_wallis {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_dpmeth_wallis", resourceCulture);
            }
        }

        /// <summary>
        /// ps_p_update and ps_savedb mirror pr_p_update and pr_savedb, giving two plus three
        /// separate keys.
        /// </summary>
        public static string block_petrofrac_ps_p_update_no {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_p_update_no", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_p_update_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_p_update_yes", resourceCulture);
            }
        }

        /// <summary>
        /// ps_savedb also carries the default, no and yes trio rather than a pair.
        /// </summary>
        public static string block_petrofrac_ps_savedb_default {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_savedb_default", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_savedb_no {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_savedb_no", resourceCulture);
            }
        }

        public static string block_petrofrac_ps_savedb_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_ps_savedb_yes", resourceCulture);
            }
        }

        /// <summary>
        /// The ps2 block spans five families: phase, s_phase, s_state, source and state. phase and
        /// s_phase share four suffixes, and s_state and state share inlet/outlet.
        /// </summary>
        public static string block_petrofrac_ps2_phase_l {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_phase_l", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_phase_tl {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_phase_tl", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_phase_tv {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_phase_tv", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_phase_v {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_phase_v", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_s_phase_l {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_s_phase_l", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_s_phase_tl {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_s_phase_tl", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_s_phase_tv {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_s_phase_tv", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_s_phase_v {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_s_phase_v", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_s_state_inlet {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_s_state_inlet", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_s_state_outlet {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_s_state_outlet", resourceCulture);
            }
        }

        /// <summary>
        /// ps2_source has four entries: feed, l_return, overhead and stage_flow. The pstrs_source
        /// family below repeats the same four under its own keys.
        /// </summary>
        public static string block_petrofrac_ps2_source_feed {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_source_feed", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_source_l_return {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_source_l_return", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_source_overhead {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_source_overhead", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_source_stage_flow {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_source_stage_flow", resourceCulture);
            }
        }

        /// <summary>
        /// ps2_state and ps2_s_state both end in inlet/outlet and differ only by the s segment.
        /// Mixing up the two literals would still build and would return the other family's text.
        /// </summary>
        public static string block_petrofrac_ps2_state_inlet {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_state_inlet", resourceCulture);
            }
        }

        public static string block_petrofrac_ps2_state_outlet {
            get {
                return ResourceManager.GetString("block_petrofrac_ps2_state_outlet", resourceCulture);
            }
        }

        /// <summary>
        /// pstrm_phase and pstrs_phase differ by one letter of the segment and hold the same four
        /// phase suffixes. Each getter reads only the key written in its own body.
        /// </summary>
        public static string block_petrofrac_pstrm_phase_l {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrm_phase_l", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrm_phase_tl {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrm_phase_tl", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrm_phase_tv {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrm_phase_tv", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrm_phase_v {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrm_phase_v", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_phase_l {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_phase_l", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_phase_tl {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_phase_tl", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_phase_tv {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_phase_tv", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_phase_v {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_phase_v", resourceCulture);
            }
        }

        /// <summary>
        /// pstrs_source matches ps2_source suffix for suffix, and each entry is fetched
        /// independently.
        /// </summary>
        public static string block_petrofrac_pstrs_source_feed {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_source_feed", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_source_l_return {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_source_l_return", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_source_overhead {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_source_overhead", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_source_stage_flow {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_source_stage_flow", resourceCulture);
            }
        }

        /// <summary>
        /// pstrs_state holds the inlet/outlet pair once more, a separate lookup from p_state,
        /// ps2_state and ps2_s_state.
        /// </summary>
        public static string block_petrofrac_pstrs_state_inlet {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_state_inlet", resourceCulture);
            }
        }

        public static string block_petrofrac_pstrs_state_outlet {
            get {
                return ResourceManager.GetString("block_petrofrac_pstrs_state_outlet", resourceCulture);
            }
        }

        /// <summary>
        /// The pz_solu_wate run from _0 to _5 mirrors pm_solu_wate. The segments differ by one
        /// letter, so a literal edited in the wrong family still builds and silently reads the
        /// other entry.
        /// </summary>
        public static string block_petrofrac_pz_solu_wate_0 {
            get {
                return ResourceManager.GetString("block_petrofrac_pz_solu_wate_0", resourceCulture);
            }
        }

        public static string block_petrofrac_pz_solu_wate_1 {
            get {
                return ResourceManager.GetString("block_petrofrac_pz_solu_wate_1", resourceCulture);
            }
        }

        public static string block_petrofrac_pz_solu_wate_2 {
            get {
                return ResourceManager.GetString("block_petrofrac_pz_solu_wate_2", resourceCulture);
            }
        }

        public static string block_petrofrac_pz_solu_wate_3 {
            get {
                return ResourceManager.GetString("block_petrofrac_pz_solu_wate_3", resourceCulture);
            }
        }

        public static string block_petrofrac_pz_solu_wate_4 {
            get {
                return ResourceManager.GetString("block_petrofrac_pz_solu_wate_4", resourceCulture);
            }
        }

        public static string block_petrofrac_pz_solu_wate_5 {
            get {
                return ResourceManager.GetString("block_petrofrac_pz_solu_wate_5", resourceCulture);
            }
        }

        /// <summary>
        /// reb_heatopt has five options: condensing, const_duty, const_temp, dynamic and lmtd. The
        /// separate reb_no/reb_yes pair below sits outside this segment and uses its own keys.
        /// </summary>
        public static string block_petrofrac_reb_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_heatopt_condensing", resourceCulture);
            }
        }

        public static string block_petrofrac_reb_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_heatopt_const_duty", resourceCulture);
            }
        }

        public static string block_petrofrac_reb_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_heatopt_const_temp", resourceCulture);
            }
        }

        public static string block_petrofrac_reb_heatopt_dynamic {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_heatopt_dynamic", resourceCulture);
            }
        }

        public static string block_petrofrac_reb_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_heatopt_lmtd", resourceCulture);
            }
        }

        /// <summary>
        /// reb_no and reb_yes sit directly under the reb segment with no middle part, so their keys
        /// are shorter than the reb_heatopt entries just above.
        /// </summary>
        public static string block_petrofrac_reb_no {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_no", resourceCulture);
            }
        }

        public static string block_petrofrac_reb_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_reb_yes", resourceCulture);
            }
        }

        /// <summary>
        /// The rh_ block from here to rh_wide_yes repeats all sixteen pa_ suffixes. Each getter
        /// passes its own rh_ key, so these texts are independent of the pa_ ones.
        /// </summary>
        public static string block_petrofrac_rh_high_prec_high {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_high_prec_high", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_high_prec_std {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_high_prec_std", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_indep_var_duty {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_indep_var_duty", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_indep_var_temp {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_indep_var_temp", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_indep_var_vfrac", resourceCulture);
            }
        }

        /// <summary>
        /// rh_pres_prof has the same numbered constant and linear variants as pa_pres_prof, and
        /// again no numbered key falls back to the unnumbered one.
        /// </summary>
        public static string block_petrofrac_rh_pres_prof_constant {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_constant", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_constant2 {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_constant2", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_constant3 {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_constant3", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_inlet {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_inlet", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_linear {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_linear", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_linear2 {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_linear2", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_linear3 {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_linear3", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_mid_point {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_mid_point", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_pres_prof_outlet {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_pres_prof_outlet", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_wide_no {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_wide_no", resourceCulture);
            }
        }

        public static string block_petrofrac_rh_wide_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_rh_wide_yes", resourceCulture);
            }
        }

        /// <summary>
        /// rtype has three entries, kettle, none_botfeed and none_botpa. The two none_ entries are
        /// distinct keys despite the shared start of their suffix.
        /// </summary>
        public static string block_petrofrac_rtype_kettle {
            get {
                return ResourceManager.GetString("block_petrofrac_rtype_kettle", resourceCulture);
            }
        }

        public static string block_petrofrac_rtype_none_botfeed {
            get {
                return ResourceManager.GetString("block_petrofrac_rtype_none_botfeed", resourceCulture);
            }
        }

        public static string block_petrofrac_rtype_none_botpa {
            get {
                return ResourceManager.GetString("block_petrofrac_rtype_none_botpa", resourceCulture);
            }
        }

        /// <summary>
        /// eckert also ends keys in pr_dpmeth and ps_dpmeth. This sd_pk_fl_met entry is a third,
        /// separate lookup for that suffix.
        /// </summary>
        public static string block_petrofrac_sd_pk_fl_met_eckert {
            get {
                return ResourceManager.GetString("block_petrofrac_sd_pk_fl_met_eckert", resourceCulture);
            }
        }

        public static string block_petrofrac_sd_pk_fl_met_kister_gill {
            get {
                return ResourceManager.GetString("block_petrofrac_sd_pk_fl_met_kister_gill", resourceCulture);
            }
        }

        /// <summary>
        /// sd_tr_fl_met has four entries: fair, fair72, kister_haas and sdo72. fair and fair72 are
        /// separate keys, and neither falls back to the other.
        /// </summary>
        public static string block_petrofrac_sd_tr_fl_met_fair {
            get {
                return ResourceManager.GetString("block_petrofrac_sd_tr_fl_met_fair", resourceCulture);
            }
        }

        public static string block_petrofrac_sd_tr_fl_met_fair72 {
            get {
                return ResourceManager.GetString("block_petrofrac_sd_tr_fl_met_fair72", resourceCulture);
            }
        }

        public static string block_petrofrac_sd_tr_fl_met_kister_haas {
            get {
                return ResourceManager.GetString("block_petrofrac_sd_tr_fl_met_kister_haas", resourceCulture);
            }
        }

        public static string block_petrofrac_sd_tr_fl_met_sdo72 {
            get {
                return ResourceManager.GetString("block_petrofrac_sd_tr_fl_met_sdo72", resourceCulture);
            }
        }

        /// <summary>
        /// sdyn_flood has a no/yes pair, read through the same per-call lookup as every getter
        /// here.
        /// </summary>
        public static string block_petrofrac_sdyn_flood_no {
            get {
                return ResourceManager.GetString("block_petrofrac_sdyn_flood_no", resourceCulture);
            }
        }

        public static string block_petrofrac_sdyn_flood_yes {
            get {
                return ResourceManager.GetString("block_petrofrac_sdyn_flood_yes", resourceCulture);
            }
        }

        /// <summary>
        /// The segment here is phas, not phase as in spec_phase below. Each literal must match its
        /// own resource name, so the spellings cannot be made uniform in code alone.
        /// </summary>
        public static string block_petrofrac_spec_ba_phas_l {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_ba_phas_l", resourceCulture);
            }
        }

        public static string block_petrofrac_spec_ba_phas_v {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_ba_phas_v", resourceCulture);
            }
        }

        /// <summary>
        /// spec_hide has two entries, hidden and reveal. It is a pair whose suffixes are not
        /// no/yes, so a caller maps a state to text by choosing one of the two properties.
        /// </summary>
        public static string block_petrofrac_spec_hide_hidden {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_hide_hidden", resourceCulture);
            }
        }

        public static string block_petrofrac_spec_hide_reveal {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_hide_reveal", resourceCulture);
            }
        }

        public static string block_petrofrac_spec_phase_l {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_phase_l", resourceCulture);
            }
        }

        public static string block_petrofrac_spec_phase_v {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_phase_v", resourceCulture);
            }
        }

        /// <summary>
        /// spec_type has three entries: api, d1160t and d1160wt. Each is a fixed key read against
        /// resourceCulture.
        /// </summary>
        public static string block_petrofrac_spec_type_api {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_api", resourceCulture);
            }
        }

        public static string block_petrofrac_spec_type_d1160t {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_d1160t", resourceCulture);
            }
        }

        /// <summary>
        /// d1160t and d1160wt differ only by the w. A slip in either literal would still build and
        /// would silently return the other entry's text, or the missing-key result.
        /// </summary>
        public static string block_petrofrac_spec_type_d1160wt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_d1160wt", resourceCulture);
            }
        }
    }
}
