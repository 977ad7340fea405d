/*
 * Exposes localized prompt text for option lists as static string properties, one per choice, 161
 * in all. Each getter passes its own fixed key and resourceCulture to GetString on ResourceManager
 * and returns whatever that lookup yields. The text is fetched on every read and is not stored in
 * any field here. The properties share only those two members, so they can be read in any order
 * and do not depend on one another. Keys are grouped by a common prefix for each option list, with
 * one entry for every choice in that list.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorComboPromptResource
    {
        /// <summary>
        /// The string literal repeats the property name character for character, and only the
        /// literal is used for the lookup. Renaming the property alone therefore leaves the lookup
        /// as it was. Changing the literal alone means a resource entry must exist under the new
        /// spelling for the getter to find it. This brief and all-trays pair is the first of many
        /// short choice sets that follow the same pattern.
        /// </summary>
        public static string block_radfrac_tray_option_brief_prompt { get { return ResourceManager.GetString("block_radfrac_tray_option_brief_prompt", resourceCulture); } }
        public static string block_radfrac_tray_option_all_trays_prompt { get { return ResourceManager.GetString("block_radfrac_tray_option_all_trays_prompt", resourceCulture); } }
        /// <summary>
        /// A yes/no option is stored as two separate keys rather than one key with two forms, so
        /// each label can be translated on its own. A control showing both choices has to read both
        /// properties. The stage-efficiency and component-efficiency pairs below follow the same
        /// no-then-yes layout.
        /// </summary>
        public static string block_radfrac_tr_wide_no_prompt { get { return ResourceManager.GetString("block_radfrac_tr_wide_no_prompt", resourceCulture); } }
        public static string block_radfrac_tr_wide_yes_prompt { get { return ResourceManager.GetString("block_radfrac_tr_wide_yes_prompt", resourceCulture); } }
        public static string block_radfrac_tr_stage_eff_no_prompt { get { return ResourceManager.GetString("block_radfrac_tr_stage_eff_no_prompt", resourceCulture); } }
        public static string block_radfrac_tr_stage_eff_yes_prompt { get { return ResourceManager.GetString("block_radfrac_tr_stage_eff_yes_prompt", resourceCulture); } }
        public static string block_radfrac_tr_comp_eff_no_prompt { get { return ResourceManager.GetString("block_radfrac_tr_comp_eff_no_prompt", resourceCulture); } }
        public static string block_radfrac_tr_comp_eff_yes_prompt { get { return ResourceManager.GetString("block_radfrac_tr_comp_eff_yes_prompt", resourceCulture); } }
        /// <summary>
        /// These six keys run over even gauges from 10 to 20, so there are 10, 12, 14, 16, 18 and
        /// 20. Offering another gauge in the list takes a new property here plus a resource entry
        /// with exactly the same key.
        /// </summary>
        public static string block_radfrac_tr_vthick_10_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vthick_10_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vthick_12_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vthick_12_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vthick_14_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vthick_14_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vthick_16_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vthick_16_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vthick_18_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vthick_18_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vthick_20_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vthick_20_gauge_prompt", resourceCulture); } }
        /// <summary>
        /// The dthick list is shorter than the vthick list above. It has four keys for gauges 3,
        /// 10, 12 and 14, and only 10, 12 and 14 appear in both lists. A label for a gauge in one
        /// list cannot be reused for the other, because every key carries its own prefix.
        /// </summary>
        public static string block_radfrac_tr_dthick_3_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_dthick_3_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_dthick_10_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_dthick_10_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_dthick_12_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_dthick_12_gauge_prompt", resourceCulture); } }
        public static string block_radfrac_tr_dthick_14_gauge_prompt { get { return ResourceManager.GetString("block_radfrac_tr_dthick_14_gauge_prompt", resourceCulture); } }
        /// <summary>
        /// The five flow-model keys are used exactly as written, including the shortened
        /// "countercurre". The resource entry must carry that same spelling. Spelling out the
        /// longer word in the literal would ask for a different key.
        /// </summary>
        public static string block_radfrac_tr_flowmodl_countercurre_prompt { get { return ResourceManager.GetString("block_radfrac_tr_flowmodl_countercurre_prompt", resourceCulture); } }
        public static string block_radfrac_tr_flowmodl_lplug_prompt { get { return ResourceManager.GetString("block_radfrac_tr_flowmodl_lplug_prompt", resourceCulture); } }
        public static string block_radfrac_tr_flowmodl_mixed_prompt { get { return ResourceManager.GetString("block_radfrac_tr_flowmodl_mixed_prompt", resourceCulture); } }
        /// <summary>
        /// vplug_pavg and vplug are distinct keys even though one name begins with the other. Each
        /// getter asks for its whole literal, so the two labels never share text through a prefix
        /// match.
        /// </summary>
        public static string block_radfrac_tr_flowmodl_vplug_pavg_prompt { get { return ResourceManager.GetString("block_radfrac_tr_flowmodl_vplug_pavg_prompt", resourceCulture); } }
        public static string block_radfrac_tr_flowmodl_vplug_prompt { get { return ResourceManager.GetString("block_radfrac_tr_flowmodl_vplug_prompt", resourceCulture); } }
        /// <summary>
        /// This is another independent no/yes pair. It follows the same rule as the other pairs:
        /// one property and one resource entry for each choice.
        /// </summary>
        public static string block_radfrac_tr_ratebased_no_prompt { get { return ResourceManager.GetString("block_radfrac_tr_ratebased_no_prompt", resourceCulture); } }
        public static string block_radfrac_tr_ratebased_yes_prompt { get { return ResourceManager.GetString("block_radfrac_tr_ratebased_yes_prompt", resourceCulture); } }
        /// <summary>
        /// The vapor film option has four choices: nofilm, film, discrxn and filmrxn. The liquid
        /// film keys further down use the same four suffixes with a liq prefix. Adding a choice to
        /// one side does not add it to the other.
        /// </summary>
        public static string block_radfrac_tr_vap_film_nofilm_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vap_film_nofilm_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vap_film_film_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vap_film_film_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vap_film_discrxn_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vap_film_discrxn_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vap_film_filmrxn_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vap_film_filmrxn_prompt", resourceCulture); } }
        /// <summary>
        /// The correction-factor pair for the vapor side. A matching liq pair follows the liquid
        /// film keys.
        /// </summary>
        public static string block_radfrac_tr_vap_corrf_no_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vap_corrf_no_prompt", resourceCulture); } }
        public static string block_radfrac_tr_vap_corrf_yes_prompt { get { return ResourceManager.GetString("block_radfrac_tr_vap_corrf_yes_prompt", resourceCulture); } }
        public static string block_radfrac_tr_liq_film_nofilm_prompt { get { return ResourceManager.GetString("block_radfrac_tr_liq_film_nofilm_prompt", resourceCulture); } }
        public static string block_radfrac_tr_liq_film_film_prompt { get { return ResourceManager.GetString("block_radfrac_tr_liq_film_film_prompt", resourceCulture); } }
        public static string block_radfrac_tr_liq_film_discrxn_prompt { get { return ResourceManager.GetString("block_radfrac_tr_liq_film_discrxn_prompt", resourceCulture); } }
        public static string block_radfrac_tr_liq_film_filmrxn_prompt { get { return ResourceManager.GetString("block_radfrac_tr_liq_film_filmrxn_prompt", resourceCulture); } }
        public static string block_radfrac_tr_liq_corrf_no_prompt { get { return ResourceManager.GetString("block_radfrac_tr_liq_corrf_no_prompt", resourceCulture); } }
        public static string block_radfrac_tr_liq_corrf_yes_prompt { get { return ResourceManager.GetString("block_radfrac_tr_liq_corrf_yes_prompt", resourceCulture); } }
        /// <summary>
        /// There are three heat-transfer choices. The chilton_colb key is kept in this shortened
        /// form, and the resource entry must match it exactly.
        /// </summary>
        public static string block_radfrac_tr_htrfcc_user_prompt { get { return ResourceManager.GetString("block_radfrac_tr_htrfcc_user_prompt", resourceCulture); } }
        public static string block_radfrac_tr_htrfcc_chilton_colb_prompt { get { return ResourceManager.GetString("block_radfrac_tr_htrfcc_chilton_colb_prompt", resourceCulture); } }
        public static string block_radfrac_tr_htrfcc_generalized_prompt { get { return ResourceManager.GetString("block_radfrac_tr_htrfcc_generalized_prompt", resourceCulture); } }
        /// <summary>
        /// The flood-method keys for the ta and ts prefixes are interleaved, not grouped by prefix.
        /// This causes no problem, because each property looks up only its own literal and the
        /// order of declarations has no effect on the results.
        /// </summary>
        public static string block_radfrac_ta_flood_met_kister_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_kister_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_met_kister_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_met_kister_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_met_fair_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_met_fair_prompt", resourceCulture); } }
        public static string block_radfrac_ta_flood_met_fair_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_fair_prompt", resourceCulture); } }
        /// <summary>
        /// me2_b960 and me2_b960_1 are two separate keys under each prefix, giving four properties
        /// across ta and ts. The _1 suffix is part of the key and must be kept when the resource
        /// entry is named.
        /// </summary>
        public static string block_radfrac_ta_flood_me2_b960_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_me2_b960_prompt", resourceCulture); } }
        public static string block_radfrac_ta_flood_me2_b960_1_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_me2_b960_1_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_me2_b960_1_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_me2_b960_1_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_me2_b960_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_me2_b960_prompt", resourceCulture); } }
        public static string block_radfrac_ta_flood_met_fair72_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_fair72_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_met_fair72_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_met_fair72_prompt", resourceCulture); } }
        /// <summary>
        /// glitsch6 appears only with the ta prefix. So the ta flood-method set has nine keys and
        /// the ts set has eight. A ts list built from these properties has no entry for that
        /// choice.
        /// </summary>
        public static string block_radfrac_ta_flood_met_glitsch6_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_glitsch6_prompt", resourceCulture); } }
        public static string block_radfrac_ta_flood_met_glitsch_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_glitsch_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_met_glitsch_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_met_glitsch_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_met_sdo72_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_met_sdo72_prompt", resourceCulture); } }
        public static string block_radfrac_ta_flood_met_sdo72_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_sdo72_prompt", resourceCulture); } }
        public static string block_radfrac_ts_flood_met_user_prompt { get { return ResourceManager.GetString("block_radfrac_ts_flood_met_user_prompt", resourceCulture); } }
        public static string block_radfrac_ta_flood_met_user_prompt { get { return ResourceManager.GetString("block_radfrac_ta_flood_met_user_prompt", resourceCulture); } }
        /// <summary>
        /// There are four characteristic-length choices under the tgc prefix. Two of them,
        /// weir_leng and weir_hght, differ only in their last word, so a wrong copy of a literal
        /// would silently fetch the other label.
        /// </summary>
        public static string block_radfrac_tgc_charleng_column_dia_prompt { get { return ResourceManager.GetString("block_radfrac_tgc_charleng_column_dia_prompt", resourceCulture); } }
        public static string block_radfrac_tgc_charleng_weir_leng_prompt { get { return ResourceManager.GetString("block_radfrac_tgc_charleng_weir_leng_prompt", resourceCulture); } }
        public static string block_radfrac_tgc_charleng_unit_leng_prompt { get { return ResourceManager.GetString("block_radfrac_tgc_charleng_unit_leng_prompt", resourceCulture); } }
        public static string block_radfrac_tgc_charleng_weir_hght_prompt { get { return ResourceManager.GetString("block_radfrac_tgc_charleng_weir_hght_prompt", resourceCulture); } }
        /// <summary>
        /// A two-choice liquid-velocity list, horizontal and superficial, under the same tgc prefix
        /// as the lengths above.
        /// </summary>
        public static string block_radfrac_tgc_liqvelo_horizontal_prompt { get { return ResourceManager.GetString("block_radfrac_tgc_liqvelo_horizontal_prompt", resourceCulture); } }
        public static string block_radfrac_tgc_liqvelo_superficial_prompt { get { return ResourceManager.GetString("block_radfrac_tgc_liqvelo_superficial_prompt", resourceCulture); } }
        /// <summary>
        /// Four tray-type keys under the ts prefix. No ta counterparts are declared here.
        /// </summary>
        public static string block_radfrac_ts_traytype_ballast_prompt { get { return ResourceManager.GetString("block_radfrac_ts_traytype_ballast_prompt", resourceCulture); } }
        public static string block_radfrac_ts_traytype_float_prompt { get { return ResourceManager.GetString("block_radfrac_ts_traytype_float_prompt", resourceCulture); } }
        public static string block_radfrac_ts_traytype_sieve_prompt { get { return ResourceManager.GetString("block_radfrac_ts_traytype_sieve_prompt", resourceCulture); } }
        public static string block_radfrac_ts_traytype_flexi_prompt { get { return ResourceManager.GetString("block_radfrac_ts_traytype_flexi_prompt", resourceCulture); } }
        /// <summary>
        /// There are fourteen valve-type keys. Three families carry a numeric suffix: v_1 and v_4,
        /// then t_14, t_16 and t_18, then a_14, a_16 and a_18. The rest are plain codes: s, to, ao,
        /// bdh, bdp and k_8. Each code is a key of its own, and the numbers are never combined or
        /// parsed.
        /// </summary>
        public static string block_radfrac_ta_valve_typ_v_1_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_v_1_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_v_4_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_v_4_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_s_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_s_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_to_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_to_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_t_14_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_t_14_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_t_16_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_t_16_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_t_18_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_t_18_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_ao_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_ao_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_a_14_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_a_14_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_a_16_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_a_16_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_a_18_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_a_18_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_bdh_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_bdh_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_bdp_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_bdp_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_typ_k_8_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_typ_k_8_prompt", resourceCulture); } }
        /// <summary>
        /// Nine valve-material keys. Some use short codes such as ss, cs, ti and ni, and others use
        /// full words. Each one is looked up only by its complete literal.
        /// </summary>
        public static string block_radfrac_ta_valve_mat_ss_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_ss_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_cs_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_cs_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_aluminum_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_aluminum_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_monel_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_monel_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_hastelloy_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_hastelloy_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_lead_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_lead_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_copper_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_copper_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_ti_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_ti_prompt", resourceCulture); } }
        public static string block_radfrac_ta_valve_mat_ni_prompt { get { return ResourceManager.GetString("block_radfrac_ta_valve_mat_ni_prompt", resourceCulture); } }
        /// <summary>
        /// Six downcomer-edge keys are formed from three edge numbers times two shapes, sharp and
        /// radius. Adding a fourth edge would take two new properties, one for each shape.
        /// </summary>
        public static string block_radfrac_ta_dc_edge1_sharp_prompt { get { return ResourceManager.GetString("block_radfrac_ta_dc_edge1_sharp_prompt", resourceCulture); } }
        public static string block_radfrac_ta_dc_edge2_sharp_prompt { get { return ResourceManager.GetString("block_radfrac_ta_dc_edge2_sharp_prompt", resourceCulture); } }
        public static string block_radfrac_ta_dc_edge3_sharp_prompt { get { return ResourceManager.GetString("block_radfrac_ta_dc_edge3_sharp_prompt", resourceCulture); } }
        public static string block_radfrac_ta_dc_edge1_radius_prompt { get { return ResourceManager.GetString("block_radfrac_ta_dc_edge1_radius_prompt", resourceCulture); } }
        public static string block_radfrac_ta_dc_edge2_radius_prompt { get { return ResourceManager.GetString("block_radfrac_ta_dc_edge2_radius_prompt", resourceCulture); } }
        public static string block_radfrac_ta_dc_edge3_radius_prompt { get { return ResourceManager.GetString("block_radfrac_ta_dc_edge3_radius_prompt", resourceCulture); } }
        /// <summary>
        /// The sump pairs list yes before no, the reverse of the tray pairs above. Because every
        /// property is looked up by its own name, this order has no effect on which text is
        /// returned.
        /// </summary>
        public static string block_radfrac_sump_eqphcp_yes_prompt { get { return ResourceManager.GetString("block_radfrac_sump_eqphcp_yes_prompt", resourceCulture); } }
        public static string block_radfrac_sump_eqphcp_no_prompt { get { return ResourceManager.GetString("block_radfrac_sump_eqphcp_no_prompt", resourceCulture); } }
        public static string block_radfrac_sump_ht2env_yes_prompt { get { return ResourceManager.GetString("block_radfrac_sump_ht2env_yes_prompt", resourceCulture); } }
        public static string block_radfrac_sump_ht2env_no_prompt { get { return ResourceManager.GetString("block_radfrac_sump_ht2env_no_prompt", resourceCulture); } }
        /// <summary>
        /// Three head-type choices for the sump: flat, elliptical and hemispherical. No matching
        /// head-type keys are declared for the stght prefix.
        /// </summary>
        public static string block_radfrac_sump_htype_flat_prompt { get { return ResourceManager.GetString("block_radfrac_sump_htype_flat_prompt", resourceCulture); } }
        public static string block_radfrac_sump_htype_elliptical_prompt { get { return ResourceManager.GetString("block_radfrac_sump_htype_elliptical_prompt", resourceCulture); } }
        public static string block_radfrac_sump_htype_hemispherical_prompt { get { return ResourceManager.GetString("block_radfrac_sump_htype_hemispherical_prompt", resourceCulture); } }
        /// <summary>
        /// sumplcont and sumpl2cont are separate yes/no pairs with distinct keys. Their two labels
        /// are translated on their own and are never shared.
        /// </summary>
        public static string block_radfrac_sumplcont_yes_prompt { get { return ResourceManager.GetString("block_radfrac_sumplcont_yes_prompt", resourceCulture); } }
        public static string block_radfrac_sumplcont_no_prompt { get { return ResourceManager.GetString("block_radfrac_sumplcont_no_prompt", resourceCulture); } }
        public static string block_radfrac_sumpl2cont_yes_prompt { get { return ResourceManager.GetString("block_radfrac_sumpl2cont_yes_prompt", resourceCulture); } }
        public static string block_radfrac_sumpl2cont_no_prompt { get { return ResourceManager.GetString("block_radfrac_sumpl2cont_no_prompt", resourceCulture); } }
        /// <summary>
        /// The stght keys reuse the eqphcp and ht2env suffixes from the sump group, yes before no.
        /// They are still separate resource entries, so editing a sump label does not change these.
        /// </summary>
        public static string block_radfrac_stght_eqphcp_yes_prompt { get { return ResourceManager.GetString("block_radfrac_stght_eqphcp_yes_prompt", resourceCulture); } }
        public static string block_radfrac_stght_eqphcp_no_prompt { get { return ResourceManager.GetString("block_radfrac_stght_eqphcp_no_prompt", resourceCulture); } }
        public static string block_radfrac_stght_ht2env_yes_prompt { get { return ResourceManager.GetString("block_radfrac_stght_ht2env_yes_prompt", resourceCulture); } }
        public static string block_radfrac_stght_ht2env_no_prompt { get { return ResourceManager.GetString("block_radfrac_stght_ht2env_no_prompt", resourceCulture); } }
        /// <summary>
        /// A single yes/no pair under the toptcont prefix, closing the sump and straight-section
        /// groups.
        /// </summary>
        public static string block_radfrac_toptcont_yes_prompt { get { return ResourceManager.GetString("block_radfrac_toptcont_yes_prompt", resourceCulture); } }
        public static string block_radfrac_toptcont_no_prompt { get { return ResourceManager.GetString("block_radfrac_toptcont_no_prompt", resourceCulture); } }
        /// <summary>
        /// A single key that is not part of any set of choices. It is read like every other
        /// property here.
        /// </summary>
        public static string block_radfrac_spec_hide_reveal_prompt { get { return ResourceManager.GetString("block_radfrac_spec_hide_reveal_prompt", resourceCulture); } }
        /// <summary>
        /// The spec-type list opens with a lone temp key. After it come three blocks of ten keys
        /// each.
        /// </summary>
        public static string block_radfrac_spec_type_temp_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_temp_prompt", resourceCulture); } }
        /// <summary>
        /// The mass block uses ten suffixes: rr, d, b, br, vn, flow, recov, frac, l1 and ratio. The
        /// mole and stdvol blocks below use the same ten, though here flow sits after vn. Three
        /// bases times ten suffixes gives thirty keys. A new suffix therefore needs three new
        /// properties and three resource entries to keep the blocks alike.
        /// </summary>
        public static string block_radfrac_spec_type_mass_rr_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_rr_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_d_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_d_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_b_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_b_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_br_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_br_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_vn_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_vn_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_flow_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_flow_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_recov_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_recov_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_frac_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_frac_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_l1_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_l1_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mass_ratio_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mass_ratio_prompt", resourceCulture); } }
        /// <summary>
        /// The mole block lists flow first, then the remaining nine suffixes in the same order the
        /// mass block uses.
        /// </summary>
        public static string block_radfrac_spec_type_mole_flow_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_flow_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_rr_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_rr_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_d_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_d_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_b_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_b_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_br_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_br_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_vn_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_vn_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_recov_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_recov_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_frac_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_frac_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_l1_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_l1_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_mole_ratio_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_mole_ratio_prompt", resourceCulture); } }
        /// <summary>
        /// The stdvol block has the same ten suffixes, in the same order as the mole block.
        /// </summary>
        public static string block_radfrac_spec_type_stdvol_flow_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_flow_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_rr_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_rr_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_d_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_d_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_b_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_b_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_br_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_br_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_vn_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_vn_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_recov_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_recov_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_frac_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_frac_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_l1_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_l1_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_stdvol_ratio_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_stdvol_ratio_prompt", resourceCulture); } }
        /// <summary>
        /// Two single keys, q1 and qn, stand outside the mass, mole and stdvol blocks.
        /// </summary>
        public static string block_radfrac_spec_type_q1_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_q1_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_qn_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_qn_prompt", resourceCulture); } }
        /// <summary>
        /// There are three property-spec keys: prop_diff, prop and prop_ratio. prop is a whole key
        /// of its own and is not joined to the others at runtime.
        /// </summary>
        public static string block_radfrac_spec_type_prop_diff_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_prop_diff_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_prop_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_prop_prompt", resourceCulture); } }
        public static string block_radfrac_spec_type_prop_ratio_prompt { get { return ResourceManager.GetString("block_radfrac_spec_type_prop_ratio_prompt", resourceCulture); } }
        /// <summary>
        /// Five phase keys: l, l1, l2, v and w. l and l1 are different keys even though one extends
        /// the other, because every lookup uses the whole literal.
        /// </summary>
        public static string block_radfrac_spec_phase_l_prompt { get { return ResourceManager.GetString("block_radfrac_spec_phase_l_prompt", resourceCulture); } }
        public static string block_radfrac_spec_phase_l1_prompt { get { return ResourceManager.GetString("block_radfrac_spec_phase_l1_prompt", resourceCulture); } }
        public static string block_radfrac_spec_phase_l2_prompt { get { return ResourceManager.GetString("block_radfrac_spec_phase_l2_prompt", resourceCulture); } }
        public static string block_radfrac_spec_phase_v_prompt { get { return ResourceManager.GetString("block_radfrac_spec_phase_v_prompt", resourceCulture); } }
        public static string block_radfrac_spec_phase_w_prompt { get { return ResourceManager.GetString("block_radfrac_spec_phase_w_prompt", resourceCulture); } }
        /// <summary>
        /// Four choices under the tpsar_dyn prefix. Each needs its own resource entry under the
        /// exact key shown.
        /// </summary>
        public static string block_radfrac_tpsar_dyn_rigorous_prompt { get { return ResourceManager.GetString("block_radfrac_tpsar_dyn_rigorous_prompt", resourceCulture); } }
        public static string block_radfrac_tpsar_dyn_simple_tray_prompt { get { return ResourceManager.GetString("block_radfrac_tpsar_dyn_simple_tray_prompt", resourceCulture); } }
        public static string block_radfrac_tpsar_dyn_simple_packing_prompt { get { return ResourceManager.GetString("block_radfrac_tpsar_dyn_simple_packing_prompt", resourceCulture); } }
        public static string block_radfrac_tpsar_dyn_tray_packing_prompt { get { return ResourceManager.GetString("block_radfrac_tpsar_dyn_tray_packing_prompt", resourceCulture); } }
        /// <summary>
        /// The last option list, with two method choices: dogleg and line_search. They follow the
        /// same one-property, one-key pattern as every entry above.
        /// </summary>
        public static string block_radfrac_stable_meth_dogleg_prompt { get { return ResourceManager.GetString("block_radfrac_stable_meth_dogleg_prompt", resourceCulture); } }
        public static string block_radfrac_stable_meth_line_search_prompt { get { return ResourceManager.GetString("block_radfrac_stable_meth_line_search_prompt", resourceCulture); } }
    }
}
