/*
 * Exposes localized display strings as static read-only properties. Each property returns the text
 * stored under a resource key spelled exactly like the property's own name. Every getter makes one
 * ResourceManager.GetString call with resourceCulture, and nothing is cached here, so each read
 * reflects the culture value at the moment of the call. Warning 1591 reports public members that
 * lack XML documentation comments; it is turned off before these properties and turned back on
 * after the namespace closes.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    public partial class TormedorComboResource {
        
        /// <summary>
        /// Like every getter below, this one takes no arguments and has no setter. The returned
        /// text can change only through the stored resource entry or through the value of
        /// resourceCulture.
        /// </summary>
        public static string block_multifrac_ch_high_prec_std {
			get {
			// The literal passed here is the key that must exist in the resource data. Renaming
			// the property alone leaves the lookup working. Editing this string without renaming
			// the stored entry breaks the match between key and entry.
			return ResourceManager.GetString("block_multifrac_ch_high_prec_std", resourceCulture);
			}
		}

		/// <summary>
		/// The three ch_indep_var_ keys differ only in their last word: duty, temp and vfrac. Each
		/// is read by its own getter, so one translation can change without affecting the other
		/// two.
		/// </summary>
		public static string block_multifrac_ch_indep_var_duty {
			get {
			return ResourceManager.GetString("block_multifrac_ch_indep_var_duty", resourceCulture);
			}
		}

		public static string block_multifrac_ch_indep_var_temp {
			get {
			return ResourceManager.GetString("block_multifrac_ch_indep_var_temp", resourceCulture);
			}
		}

		public static string block_multifrac_ch_indep_var_vfrac {
			get {
			return ResourceManager.GetString("block_multifrac_ch_indep_var_vfrac", resourceCulture);
			}
		}

		/// <summary>
		/// ch_pres_prof_ has nine keys: constant and linear, each also with suffixes 2 and 3, plus
		/// inlet, mid_point and outlet. The icht_pr_prof_ family further down repeats the same nine
		/// suffixes under separate keys, so editing one family's text leaves the other unchanged.
		/// </summary>
		public static string block_multifrac_ch_pres_prof_constant {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_constant", resourceCulture);
			}
		}

		/// <summary>
		/// The trailing digit is part of the key, not an index.
		/// block_multifrac_ch_pres_prof_constant2 is its own entry, and no getter here builds a key
		/// from a base name plus a number.
		/// </summary>
		public static string block_multifrac_ch_pres_prof_constant2 {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_constant2", resourceCulture);
			}
		}

		public static string block_multifrac_ch_pres_prof_constant3 {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_constant3", resourceCulture);
			}
		}

		/// <summary>
		/// Unlike constant and linear, the inlet, mid_point and outlet keys have no numbered
		/// variants.
		/// </summary>
		public static string block_multifrac_ch_pres_prof_inlet {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_inlet", resourceCulture);
			}
		}

		public static string block_multifrac_ch_pres_prof_linear {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_linear", resourceCulture);
			}
		}

		public static string block_multifrac_ch_pres_prof_linear2 {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_linear2", resourceCulture);
			}
		}

		public static string block_multifrac_ch_pres_prof_linear3 {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_linear3", resourceCulture);
			}
		}

		public static string block_multifrac_ch_pres_prof_mid_point {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_mid_point", resourceCulture);
			}
		}

		public static string block_multifrac_ch_pres_prof_outlet {
			get {
			return ResourceManager.GetString("block_multifrac_ch_pres_prof_outlet", resourceCulture);
			}
		}

		/// <summary>
		/// ch_wide_no and ch_wide_yes form a pair. The same no/yes pair appears again under
		/// ichtr_wide_ and pl_wide_, each with its own keys and therefore its own translations.
		/// </summary>
		public static string block_multifrac_ch_wide_no {
			get {
			return ResourceManager.GetString("block_multifrac_ch_wide_no", resourceCulture);
			}
		}

		public static string block_multifrac_ch_wide_yes {
			get {
			return ResourceManager.GetString("block_multifrac_ch_wide_yes", resourceCulture);
			}
		}

		/// <summary>
		/// comps_comps and comps_nocomps follow a pattern that recurs in enth_, exthyd_, hydanal_
		/// and hydraulic_: the positive key repeats its prefix word, and the negative key puts "no"
		/// in front of it.
		/// </summary>
		public static string block_multifrac_comps_comps {
			get {
			return ResourceManager.GetString("block_multifrac_comps_comps", resourceCulture);
			}
		}

		public static string block_multifrac_comps_nocomps {
			get {
			return ResourceManager.GetString("block_multifrac_comps_nocomps", resourceCulture);
			}
		}

		/// <summary>
		/// cond_no and cond_yes are separate from the condenser_ and condense2_ families below.
		/// Nothing here maps a flag or value to one of these keys, so a caller must pick the
		/// property by name.
		/// </summary>
		public static string block_multifrac_cond_no {
			get {
			return ResourceManager.GetString("block_multifrac_cond_no", resourceCulture);
			}
		}

		public static string block_multifrac_cond_yes {
			get {
			return ResourceManager.GetString("block_multifrac_cond_yes", resourceCulture);
			}
		}

		/// <summary>
		/// condense2_ has two keys, none and partial_v, while condenser_ has four. The dmcondtyp2_
		/// and dmcondtyp_ families further down repeat these same suffix sets under their own keys.
		/// </summary>
		public static string block_multifrac_condense2_none {
			get {
			return ResourceManager.GetString("block_multifrac_condense2_none", resourceCulture);
			}
		}

		public static string block_multifrac_condense2_partial_v {
			get {
			return ResourceManager.GetString("block_multifrac_condense2_partial_v", resourceCulture);
			}
		}

		public static string block_multifrac_condenser_none {
			get {
			return ResourceManager.GetString("block_multifrac_condenser_none", resourceCulture);
			}
		}

		public static string block_multifrac_condenser_partial_v {
			get {
			return ResourceManager.GetString("block_multifrac_condenser_partial_v", resourceCulture);
			}
		}

		/// <summary>
		/// partial_v_l and partial_v are read by two different getters with two different literals,
		/// even though one name extends the other. Renaming either one does not affect the other.
		/// </summary>
		public static string block_multifrac_condenser_partial_v_l {
			get {
			return ResourceManager.GetString("block_multifrac_condenser_partial_v_l", resourceCulture);
			}
		}

		public static string block_multifrac_condenser_total {
			get {
			return ResourceManager.GetString("block_multifrac_condenser_total", resourceCulture);
			}
		}

		/// <summary>
		/// cs_phase_ uses the single-letter suffixes l and v, as does flow_r_phase_ further down.
		/// The two pairs are distinct keys.
		/// </summary>
		public static string block_multifrac_cs_phase_l {
			get {
			return ResourceManager.GetString("block_multifrac_cs_phase_l", resourceCulture);
			}
		}

		public static string block_multifrac_cs_phase_v {
			get {
			return ResourceManager.GetString("block_multifrac_cs_phase_v", resourceCulture);
			}
		}

		/// <summary>
		/// damping_ has four keys: medium, mild, none and severe. They appear in alphabetical
		/// order. Declaration order in this class has no effect on any lookup, because each getter
		/// stands alone.
		/// </summary>
		public static string block_multifrac_damping_medium {
			get {
			return ResourceManager.GetString("block_multifrac_damping_medium", resourceCulture);
			}
		}

		public static string block_multifrac_damping_mild {
			get {
			return ResourceManager.GetString("block_multifrac_damping_mild", resourceCulture);
			}
		}

		public static string block_multifrac_damping_none {
			get {
			return ResourceManager.GetString("block_multifrac_damping_none", resourceCulture);
			}
		}

		public static string block_multifrac_damping_severe {
			get {
			return ResourceManager.GetString("block_multifrac_damping_severe", resourceCulture);
			}
		}

		/// <summary>
		/// dmcondtyp_ repeats the condenser_ suffixes one for one: none, partial_v, partial_v_l and
		/// total.
		/// </summary>
		public static string block_multifrac_dmcondtyp_none {
			get {
			return ResourceManager.GetString("block_multifrac_dmcondtyp_none", resourceCulture);
			}
		}

		public static string block_multifrac_dmcondtyp_partial_v {
			get {
			return ResourceManager.GetString("block_multifrac_dmcondtyp_partial_v", resourceCulture);
			}
		}

		public static string block_multifrac_dmcondtyp_partial_v_l {
			get {
			return ResourceManager.GetString("block_multifrac_dmcondtyp_partial_v_l", resourceCulture);
			}
		}

		public static string block_multifrac_dmcondtyp_total {
			get {
			return ResourceManager.GetString("block_multifrac_dmcondtyp_total", resourceCulture);
			}
		}

		/// <summary>
		/// dmcondtyp2_ mirrors condense2_ with the same two suffixes, none and partial_v.
		/// </summary>
		public static string block_multifrac_dmcondtyp2_none {
			get {
			return ResourceManager.GetString("block_multifrac_dmcondtyp2_none", resourceCulture);
			}
		}

		public static string block_multifrac_dmcondtyp2_partial_v {
			get {
			return ResourceManager.GetString("block_multifrac_dmcondtyp2_partial_v", resourceCulture);
			}
		}

		/// <summary>
		/// dmrebtyp_ has two keys, kettle and none.
		/// </summary>
		public static string block_multifrac_dmrebtyp_kettle {
			get {
			return ResourceManager.GetString("block_multifrac_dmrebtyp_kettle", resourceCulture);
			}
		}

		public static string block_multifrac_dmrebtyp_none {
			get {
			return ResourceManager.GetString("block_multifrac_dmrebtyp_none", resourceCulture);
			}
		}

		/// <summary>
		/// dsmeth_ offers nested and simult. The ilmeth_ family below has four keys and jmeth_ has
		/// two; each family is read independently.
		/// </summary>
		public static string block_multifrac_dsmeth_nested {
			get {
			return ResourceManager.GetString("block_multifrac_dsmeth_nested", resourceCulture);
			}
		}

		public static string block_multifrac_dsmeth_simult {
			get {
			return ResourceManager.GetString("block_multifrac_dsmeth_simult", resourceCulture);
			}
		}

		/// <summary>
		/// The eff_ family has two keys. The later opt_eff_meth_ family, with component and stage,
		/// is separate and shares none of its keys.
		/// </summary>
		public static string block_multifrac_eff_murphree {
			get {
			return ResourceManager.GetString("block_multifrac_eff_murphree", resourceCulture);
			}
		}

		public static string block_multifrac_eff_vapor {
			get {
			return ResourceManager.GetString("block_multifrac_eff_vapor", resourceCulture);
			}
		}

		/// <summary>
		/// enth_ and exthyd_ both follow the pattern of a repeated prefix word for the positive key
		/// and a "no" prefix for the negative key.
		/// </summary>
		public static string block_multifrac_enth_enth {
			get {
			return ResourceManager.GetString("block_multifrac_enth_enth", resourceCulture);
			}
		}

		public static string block_multifrac_enth_noenth {
			get {
			return ResourceManager.GetString("block_multifrac_enth_noenth", resourceCulture);
			}
		}

		public static string block_multifrac_exthyd_exthyd {
			get {
			return ResourceManager.GetString("block_multifrac_exthyd_exthyd", resourceCulture);
			}
		}

		public static string block_multifrac_exthyd_noexthyd {
			get {
			return ResourceManager.GetString("block_multifrac_exthyd_noexthyd", resourceCulture);
			}
		}

		/// <summary>
		/// feed_conven_ has two keys, above and on.
		/// </summary>
		public static string block_multifrac_feed_conven_above {
			get {
			return ResourceManager.GetString("block_multifrac_feed_conven_above", resourceCulture);
			}
		}

		public static string block_multifrac_feed_conven_on {
			get {
			return ResourceManager.GetString("block_multifrac_feed_conven_on", resourceCulture);
			}
		}

		public static string block_multifrac_flow_r_phase_l {
			get {
			return ResourceManager.GetString("block_multifrac_flow_r_phase_l", resourceCulture);
			}
		}

		public static string block_multifrac_flow_r_phase_v {
			get {
			return ResourceManager.GetString("block_multifrac_flow_r_phase_v", resourceCulture);
			}
		}

		/// <summary>
		/// format_ has three keys: combined, profile and stage.
		/// </summary>
		public static string block_multifrac_format_combined {
			get {
			return ResourceManager.GetString("block_multifrac_format_combined", resourceCulture);
			}
		}

		public static string block_multifrac_format_profile {
			get {
			return ResourceManager.GetString("block_multifrac_format_profile", resourceCulture);
			}
		}

		public static string block_multifrac_format_stage {
			get {
			return ResourceManager.GetString("block_multifrac_format_stage", resourceCulture);
			}
		}

		/// <summary>
		/// has_bottoms_ spells out no and yes as full words, while p_s_ further down uses the
		/// single letters n and y. A caller must use the exact property name in each case.
		/// </summary>
		public static string block_multifrac_has_bottoms_no {
			get {
			return ResourceManager.GetString("block_multifrac_has_bottoms_no", resourceCulture);
			}
		}

		public static string block_multifrac_has_bottoms_yes {
			get {
			return ResourceManager.GetString("block_multifrac_has_bottoms_yes", resourceCulture);
			}
		}

		/// <summary>
		/// hmodel2_ has three keys: no_temp, temp and update. no_temp and temp are separate
		/// entries, not one key with a prefix added at run time.
		/// </summary>
		public static string block_multifrac_hmodel2_no_temp {
			get {
			return ResourceManager.GetString("block_multifrac_hmodel2_no_temp", resourceCulture);
			}
		}

		public static string block_multifrac_hmodel2_temp {
			get {
			return ResourceManager.GetString("block_multifrac_hmodel2_temp", resourceCulture);
			}
		}

		public static string block_multifrac_hmodel2_update {
			get {
			return ResourceManager.GetString("block_multifrac_hmodel2_update", resourceCulture);
			}
		}

		/// <summary>
		/// hydanal_, hydraul_ and hydraulic_ are three separate families. hydanal_ and hydraulic_
		/// use the repeated-word and "no" pattern, while hydraul_ uses no and yes.
		/// </summary>
		public static string block_multifrac_hydanal_hydanal {
			get {
			return ResourceManager.GetString("block_multifrac_hydanal_hydanal", resourceCulture);
			}
		}

		public static string block_multifrac_hydanal_nohydanal {
			get {
			return ResourceManager.GetString("block_multifrac_hydanal_nohydanal", resourceCulture);
			}
		}

		public static string block_multifrac_hydraul_no {
			get {
			return ResourceManager.GetString("block_multifrac_hydraul_no", resourceCulture);
			}
		}

		public static string block_multifrac_hydraul_yes {
			get {
			return ResourceManager.GetString("block_multifrac_hydraul_yes", resourceCulture);
			}
		}

		public static string block_multifrac_hydraulic_hydraulic {
			get {
			return ResourceManager.GetString("block_multifrac_hydraulic_hydraulic", resourceCulture);
			}
		}

		public static string block_multifrac_hydraulic_nohydraulic {
			get {
			return ResourceManager.GetString("block_multifrac_hydraulic_nohydraulic", resourceCulture);
			}
		}

		/// <summary>
		/// icht_pr_prof_ carries the same nine suffixes as ch_pres_prof_ but different keys. A
		/// change to one family's stored text never shows up through the other family's properties.
		/// </summary>
		public static string block_multifrac_icht_pr_prof_constant {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_constant", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_constant2 {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_constant2", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_constant3 {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_constant3", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_inlet {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_inlet", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_linear {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_linear", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_linear2 {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_linear2", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_linear3 {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_linear3", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_mid_point {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_mid_point", resourceCulture);
			}
		}

		public static string block_multifrac_icht_pr_prof_outlet {
			get {
			return ResourceManager.GetString("block_multifrac_icht_pr_prof_outlet", resourceCulture);
			}
		}

		/// <summary>
		/// ichtr_hi_pre_high and ichtr_hi_pre_std form a pair. ch_high_prec_std at the top of the
		/// class is spelled differently and is a separate key, so the two are not interchangeable.
		/// </summary>
		public static string block_multifrac_ichtr_hi_pre_high {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_hi_pre_high", resourceCulture);
			}
		}

		public static string block_multifrac_ichtr_hi_pre_std {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_hi_pre_std", resourceCulture);
			}
		}

		/// <summary>
		/// ichtr_indvar_ carries the same three suffixes as ch_indep_var_ (duty, temp and vfrac)
		/// under a shorter prefix.
		/// </summary>
		public static string block_multifrac_ichtr_indvar_duty {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_indvar_duty", resourceCulture);
			}
		}

		public static string block_multifrac_ichtr_indvar_temp {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_indvar_temp", resourceCulture);
			}
		}

		public static string block_multifrac_ichtr_indvar_vfrac {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_indvar_vfrac", resourceCulture);
			}
		}

		/// <summary>
		/// ichtr_wide_ is the second of the three no/yes wide_ pairs, each looked up under its own
		/// key.
		/// </summary>
		public static string block_multifrac_ichtr_wide_no {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_wide_no", resourceCulture);
			}
		}

		public static string block_multifrac_ichtr_wide_yes {
			get {
			return ResourceManager.GetString("block_multifrac_ichtr_wide_yes", resourceCulture);
			}
		}

		/// <summary>
		/// ilmeth_ has four keys, one of which is combined. That suffix also appears in
		/// format_combined, but the two are unrelated entries.
		/// </summary>
		public static string block_multifrac_ilmeth_broyden {
			get {
			return ResourceManager.GetString("block_multifrac_ilmeth_broyden", resourceCulture);
			}
		}

		public static string block_multifrac_ilmeth_combined {
			get {
			return ResourceManager.GetString("block_multifrac_ilmeth_combined", resourceCulture);
			}
		}

		public static string block_multifrac_ilmeth_schubert {
			get {
			return ResourceManager.GetString("block_multifrac_ilmeth_schubert", resourceCulture);
			}
		}

		public static string block_multifrac_ilmeth_wegstein {
			get {
			return ResourceManager.GetString("block_multifrac_ilmeth_wegstein", resourceCulture);
			}
		}

		/// <summary>
		/// init_option_ has two keys, crude and standard.
		/// </summary>
		public static string block_multifrac_init_option_crude {
			get {
			return ResourceManager.GetString("block_multifrac_init_option_crude", resourceCulture);
			}
		}

		public static string block_multifrac_init_option_standard {
			get {
			return ResourceManager.GetString("block_multifrac_init_option_standard", resourceCulture);
			}
		}

		/// <summary>
		/// jmeth_ has two keys, init and rmsol.
		/// </summary>
		public static string block_multifrac_jmeth_init {
			get {
			return ResourceManager.GetString("block_multifrac_jmeth_init", resourceCulture);
			}
		}

		public static string block_multifrac_jmeth_rmsol {
			get {
			return ResourceManager.GetString("block_multifrac_jmeth_rmsol", resourceCulture);
			}
		}

		/// <summary>
		/// key_select_ has four keys. The stored key ends exactly in split_fracti, so any resource
		/// data that supplies it must use that spelling.
		/// </summary>
		public static string block_multifrac_key_select_comp_profile {
			get {
			return ResourceManager.GetString("block_multifrac_key_select_comp_profile", resourceCulture);
			}
		}

		public static string block_multifrac_key_select_k_value {
			get {
			return ResourceManager.GetString("block_multifrac_key_select_k_value", resourceCulture);
			}
		}

		public static string block_multifrac_key_select_split_fracti {
			get {
			return ResourceManager.GetString("block_multifrac_key_select_split_fracti", resourceCulture);
			}
		}

		public static string block_multifrac_key_select_user {
			get {
			return ResourceManager.GetString("block_multifrac_key_select_user", resourceCulture);
			}
		}

		/// <summary>
		/// kmodel_ has three single-letter suffixes: k, x and y. pl_cd_props_ below also has x and
		/// y suffixes, but under separate keys.
		/// </summary>
		public static string block_multifrac_kmodel_k {
			get {
			return ResourceManager.GetString("block_multifrac_kmodel_k", resourceCulture);
			}
		}

		public static string block_multifrac_kmodel_x {
			get {
			return ResourceManager.GetString("block_multifrac_kmodel_x", resourceCulture);
			}
		}

		public static string block_multifrac_kmodel_y {
			get {
			return ResourceManager.GetString("block_multifrac_kmodel_y", resourceCulture);
			}
		}

		/// <summary>
		/// The keys ending in b960 and b960_1 are two stored entries. The second is not produced
		/// from the first by appending a number at run time.
		/// </summary>
		public static string block_multifrac_koch_corr_b960 {
			get {
			return ResourceManager.GetString("block_multifrac_koch_corr_b960", resourceCulture);
			}
		}

		public static string block_multifrac_koch_corr_b960_1 {
			get {
			return ResourceManager.GetString("block_multifrac_koch_corr_b960_1", resourceCulture);
			}
		}

		/// <summary>
		/// The next two keys differ only in their final two digits. Each digit pair is part of its
		/// own key string.
		/// </summary>
		public static string block_multifrac_nutter_corr_aspen90 {
			get {
			return ResourceManager.GetString("block_multifrac_nutter_corr_aspen90", resourceCulture);
			}
		}

		public static string block_multifrac_nutter_corr_aspen96 {
			get {
			return ResourceManager.GetString("block_multifrac_nutter_corr_aspen96", resourceCulture);
			}
		}

		/// <summary>
		/// From here the keys share an opt_ prefix, and each opt_ family groups two or three
		/// alternatives. Here opt_cond_spc_ has rdv and temp.
		/// </summary>
		public static string block_multifrac_opt_cond_spc_rdv {
			get {
			return ResourceManager.GetString("block_multifrac_opt_cond_spc_rdv", resourceCulture);
			}
		}

		public static string block_multifrac_opt_cond_spc_temp {
			get {
			return ResourceManager.GetString("block_multifrac_opt_cond_spc_temp", resourceCulture);
			}
		}

		/// <summary>
		/// opt_dp_ has two keys, dpcol and dpstage.
		/// </summary>
		public static string block_multifrac_opt_dp_dpcol {
			get {
			return ResourceManager.GetString("block_multifrac_opt_dp_dpcol", resourceCulture);
			}
		}

		public static string block_multifrac_opt_dp_dpstage {
			get {
			return ResourceManager.GetString("block_multifrac_opt_dp_dpstage", resourceCulture);
			}
		}

		public static string block_multifrac_opt_eff_meth_component {
			get {
			return ResourceManager.GetString("block_multifrac_opt_eff_meth_component", resourceCulture);
			}
		}

		public static string block_multifrac_opt_eff_meth_stage {
			get {
			return ResourceManager.GetString("block_multifrac_opt_eff_meth_stage", resourceCulture);
			}
		}

		/// <summary>
		/// opt_fr_adj_ has two keys, duty and ic_flow. The ic_stream suffix, which differs from
		/// ic_flow, recurs in the opt_lspec_, opt_pseudo_, opt_spc_q1_, opt_spc_q2_ and opt_vspec_
		/// families.
		/// </summary>
		public static string block_multifrac_opt_fr_adj_duty {
			get {
			return ResourceManager.GetString("block_multifrac_opt_fr_adj_duty", resourceCulture);
			}
		}

		public static string block_multifrac_opt_fr_adj_ic_flow {
			get {
			return ResourceManager.GetString("block_multifrac_opt_fr_adj_ic_flow", resourceCulture);
			}
		}

		public static string block_multifrac_opt_lspec_ic_stream {
			get {
			return ResourceManager.GetString("block_multifrac_opt_lspec_ic_stream", resourceCulture);
			}
		}

		public static string block_multifrac_opt_lspec_stage {
			get {
			return ResourceManager.GetString("block_multifrac_opt_lspec_stage", resourceCulture);
			}
		}

		/// <summary>
		/// opt_pr_hetp_ and opt_ps_hetp_ share the suffixes height and hetp but differ in pr versus
		/// ps. Reading one never returns the other's text.
		/// </summary>
		public static string block_multifrac_opt_pr_hetp_height {
			get {
			return ResourceManager.GetString("block_multifrac_opt_pr_hetp_height", resourceCulture);
			}
		}

		public static string block_multifrac_opt_pr_hetp_hetp {
			get {
			return ResourceManager.GetString("block_multifrac_opt_pr_hetp_hetp", resourceCulture);
			}
		}

		/// <summary>
		/// opt_ps_dpmax_ has two keys, height and section.
		/// </summary>
		public static string block_multifrac_opt_ps_dpmax_height {
			get {
			return ResourceManager.GetString("block_multifrac_opt_ps_dpmax_height", resourceCulture);
			}
		}

		public static string block_multifrac_opt_ps_dpmax_section {
			get {
			return ResourceManager.GetString("block_multifrac_opt_ps_dpmax_section", resourceCulture);
			}
		}

		/// <summary>
		/// opt_ps_fld_ has two keys, csapp and csdes.
		/// </summary>
		public static string block_multifrac_opt_ps_fld_csapp {
			get {
			return ResourceManager.GetString("block_multifrac_opt_ps_fld_csapp", resourceCulture);
			}
		}

		public static string block_multifrac_opt_ps_fld_csdes {
			get {
			return ResourceManager.GetString("block_multifrac_opt_ps_fld_csdes", resourceCulture);
			}
		}

		public static string block_multifrac_opt_ps_hetp_height {
			get {
			return ResourceManager.GetString("block_multifrac_opt_ps_hetp_height", resourceCulture);
			}
		}

		public static string block_multifrac_opt_ps_hetp_hetp {
			get {
			return ResourceManager.GetString("block_multifrac_opt_ps_hetp_hetp", resourceCulture);
			}
		}

		/// <summary>
		/// opt_pseudo_ has two keys, ic_stream and internal.
		/// </summary>
		public static string block_multifrac_opt_pseudo_ic_stream {
			get {
			return ResourceManager.GetString("block_multifrac_opt_pseudo_ic_stream", resourceCulture);
			}
		}

		public static string block_multifrac_opt_pseudo_internal {
			get {
			return ResourceManager.GetString("block_multifrac_opt_pseudo_internal", resourceCulture);
			}
		}

		/// <summary>
		/// opt_range_, opt_range2_ and opt_range3_ each have increment, list and npoint, making
		/// nine keys in total. For example, the list entry of the third family is
		/// block_multifrac_opt_range3_list. The first family has no digit, so no key named
		/// opt_range1_ exists here.
		/// </summary>
		public static string block_multifrac_opt_range_increment {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range_increment", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range_list {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range_list", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range_npoint {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range_npoint", resourceCulture);
			}
		}

		/// <summary>
		/// This family differs from the previous one only by the digit 2 after range.
		/// </summary>
		public static string block_multifrac_opt_range2_increment {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range2_increment", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range2_list {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range2_list", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range2_npoint {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range2_npoint", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range3_increment {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range3_increment", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range3_list {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range3_list", resourceCulture);
			}
		}

		public static string block_multifrac_opt_range3_npoint {
			get {
			return ResourceManager.GetString("block_multifrac_opt_range3_npoint", resourceCulture);
			}
		}

		/// <summary>
		/// opt_spc_prp1_ and opt_spc_prp2_ each have internal and product keys. opt_spc_q1_ and
		/// opt_spc_q2_ each have ic_stream and stage keys.
		/// </summary>
		public static string block_multifrac_opt_spc_prp1_internal {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_prp1_internal", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_prp1_product {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_prp1_product", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_prp2_internal {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_prp2_internal", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_prp2_product {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_prp2_product", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_q1_ic_stream {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_q1_ic_stream", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_q1_stage {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_q1_stage", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_q2_ic_stream {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_q2_ic_stream", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_q2_stage {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_q2_stage", resourceCulture);
			}
		}

		/// <summary>
		/// opt_spc_rat_ has three keys: feed, internal and product. The following opt_spc_str_
		/// family has only internal and product.
		/// </summary>
		public static string block_multifrac_opt_spc_rat_feed {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_rat_feed", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_rat_internal {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_rat_internal", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_rat_product {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_rat_product", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_str_internal {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_str_internal", resourceCulture);
			}
		}

		public static string block_multifrac_opt_spc_str_product {
			get {
			return ResourceManager.GetString("block_multifrac_opt_spc_str_product", resourceCulture);
			}
		}

		/// <summary>
		/// opt_subcool_ has two keys, subcool and temp.
		/// </summary>
		public static string block_multifrac_opt_subcool_subcool {
			get {
			return ResourceManager.GetString("block_multifrac_opt_subcool_subcool", resourceCulture);
			}
		}

		public static string block_multifrac_opt_subcool_temp {
			get {
			return ResourceManager.GetString("block_multifrac_opt_subcool_temp", resourceCulture);
			}
		}

		/// <summary>
		/// opt_tr_ncap_ has four keys: ncaps, ncaps_nrows, none and nrows. ncaps_nrows is its own
		/// stored entry, not a join of the ncaps and nrows texts.
		/// </summary>
		public static string block_multifrac_opt_tr_ncap_ncaps {
			get {
			return ResourceManager.GetString("block_multifrac_opt_tr_ncap_ncaps", resourceCulture);
			}
		}

		public static string block_multifrac_opt_tr_ncap_ncaps_nrows {
			get {
			return ResourceManager.GetString("block_multifrac_opt_tr_ncap_ncaps_nrows", resourceCulture);
			}
		}

		public static string block_multifrac_opt_tr_ncap_none {
			get {
			return ResourceManager.GetString("block_multifrac_opt_tr_ncap_none", resourceCulture);
			}
		}

		public static string block_multifrac_opt_tr_ncap_nrows {
			get {
			return ResourceManager.GetString("block_multifrac_opt_tr_ncap_nrows", resourceCulture);
			}
		}

		/// <summary>
		/// opt_tr_nvalv_ has two keys, density and number.
		/// </summary>
		public static string block_multifrac_opt_tr_nvalv_density {
			get {
			return ResourceManager.GetString("block_multifrac_opt_tr_nvalv_density", resourceCulture);
			}
		}

		public static string block_multifrac_opt_tr_nvalv_number {
			get {
			return ResourceManager.GetString("block_multifrac_opt_tr_nvalv_number", resourceCulture);
			}
		}

		/// <summary>
		/// opt_vspec_ mirrors opt_lspec_ with the same two suffixes, ic_stream and stage.
		/// </summary>
		public static string block_multifrac_opt_vspec_ic_stream {
			get {
			return ResourceManager.GetString("block_multifrac_opt_vspec_ic_stream", resourceCulture);
			}
		}

		public static string block_multifrac_opt_vspec_stage {
			get {
			return ResourceManager.GetString("block_multifrac_opt_vspec_stage", resourceCulture);
			}
		}

		/// <summary>
		/// order_ has two keys, bottom_up and top_down. plot_order_ further down repeats them under
		/// separate keys, so the two sets can carry different translations.
		/// </summary>
		public static string block_multifrac_order_bottom_up {
			get {
			return ResourceManager.GetString("block_multifrac_order_bottom_up", resourceCulture);
			}
		}

		public static string block_multifrac_order_top_down {
			get {
			return ResourceManager.GetString("block_multifrac_order_top_down", resourceCulture);
			}
		}

		/// <summary>
		/// p_fix_ has two keys, bottom and top.
		/// </summary>
		public static string block_multifrac_p_fix_bottom {
			get {
			return ResourceManager.GetString("block_multifrac_p_fix_bottom", resourceCulture);
			}
		}

		public static string block_multifrac_p_fix_top {
			get {
			return ResourceManager.GetString("block_multifrac_p_fix_top", resourceCulture);
			}
		}

		/// <summary>
		/// p_s_n and p_s_y are the single-letter no/yes pair.
		/// </summary>
		public static string block_multifrac_p_s_n {
			get {
			return ResourceManager.GetString("block_multifrac_p_s_n", resourceCulture);
			}
		}

		public static string block_multifrac_p_s_y {
			get {
			return ResourceManager.GetString("block_multifrac_p_s_y", resourceCulture);
			}
		}

		/// <summary>
		/// p_update_ uses the full words no and yes.
		/// </summary>
		public static string block_multifrac_p_update_no {
			get {
			return ResourceManager.GetString("block_multifrac_p_update_no", resourceCulture);
			}
		}

		public static string block_multifrac_p_update_yes {
			get {
			return ResourceManager.GetString("block_multifrac_p_update_yes", resourceCulture);
			}
		}

		/// <summary>
		/// pl_cd_props_ has four keys: kvl, rel_vol, x and y.
		/// </summary>
		public static string block_multifrac_pl_cd_props_kvl {
			get {
			return ResourceManager.GetString("block_multifrac_pl_cd_props_kvl", resourceCulture);
			}
		}

		public static string block_multifrac_pl_cd_props_rel_vol {
			get {
			return ResourceManager.GetString("block_multifrac_pl_cd_props_rel_vol", resourceCulture);
			}
		}

		public static string block_multifrac_pl_cd_props_x {
			get {
			return ResourceManager.GetString("block_multifrac_pl_cd_props_x", resourceCulture);
			}
		}

		public static string block_multifrac_pl_cd_props_y {
			get {
			return ResourceManager.GetString("block_multifrac_pl_cd_props_y", resourceCulture);
			}
		}

		/// <summary>
		/// pl_wide_ is the third no/yes wide_ pair.
		/// </summary>
		public static string block_multifrac_pl_wide_no {
			get {
			return ResourceManager.GetString("block_multifrac_pl_wide_no", resourceCulture);
			}
		}

		public static string block_multifrac_pl_wide_yes {
			get {
			return ResourceManager.GetString("block_multifrac_pl_wide_yes", resourceCulture);
			}
		}

		/// <summary>
		/// plot_basis_ has three keys: mass, mole and stdvol.
		/// </summary>
		public static string block_multifrac_plot_basis_mass {
			get {
			return ResourceManager.GetString("block_multifrac_plot_basis_mass", resourceCulture);
			}
		}

		public static string block_multifrac_plot_basis_mole {
			get {
			return ResourceManager.GetString("block_multifrac_plot_basis_mole", resourceCulture);
			}
		}

		public static string block_multifrac_plot_basis_stdvol {
			get {
			return ResourceManager.GetString("block_multifrac_plot_basis_stdvol", resourceCulture);
			}
		}

		public static string block_multifrac_plot_order_bottom_up {
			get {
			return ResourceManager.GetString("block_multifrac_plot_order_bottom_up", resourceCulture);
			}
		}

		public static string block_multifrac_plot_order_top_down {
			get {
			return ResourceManager.GetString("block_multifrac_plot_order_top_down", resourceCulture);
			}
		}

		/// <summary>
		/// pn_solu_wate_0 through pn_solu_wate_5 are six keys whose digit is part of the name. A
		/// caller that wants entry 3 must read block_multifrac_pn_solu_wate_3 directly. No indexed
		/// accessor exists here, so a number outside 0 to 5 has no property.
		/// </summary>
		public static string block_multifrac_pn_solu_wate_0 {
			get {
			return ResourceManager.GetString("block_multifrac_pn_solu_wate_0", resourceCulture);
			}
		}

		public static string block_multifrac_pn_solu_wate_1 {
			get {
			return ResourceManager.GetString("block_multifrac_pn_solu_wate_1", resourceCulture);
			}
		}

		public static string block_multifrac_pn_solu_wate_2 {
			get {
			return ResourceManager.GetString("block_multifrac_pn_solu_wate_2", resourceCulture);
			}
		}

		public static string block_multifrac_pn_solu_wate_3 {
			get {
			return ResourceManager.GetString("block_multifrac_pn_solu_wate_3", resourceCulture);
			}
		}

		public static string block_multifrac_pn_solu_wate_4 {
			get {
			return ResourceManager.GetString("block_multifrac_pn_solu_wate_4", resourceCulture);
			}
		}

		/// <summary>
		/// This is the highest-numbered key in the pn_solu_wate_ series.
		/// </summary>
		public static string block_multifrac_pn_solu_wate_5 {
			get {
			return ResourceManager.GetString("block_multifrac_pn_solu_wate_5", resourceCulture);
			}
		}

		/// <summary>
		/// pr_dpmeth_ has eight keys, from here down to the end of the class. Each is a standalone
		/// getter with its own literal.
		/// </summary>
		public static string block_multifrac_pr_dpmeth_eckert {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_eckert", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_gpdc_85 {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_gpdc_85", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_norton {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_norton", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_prahl {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_prahl", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_robbins {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_robbins", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_sle {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_sle", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_stichlm {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_stichlm", resourceCulture);
			}
		}

		public static string block_multifrac_pr_dpmeth_tsai {
			get {
			return ResourceManager.GetString("block_multifrac_pr_dpmeth_tsai", resourceCulture);
			}
		}
	}
}

#pragma warning restore 1591
