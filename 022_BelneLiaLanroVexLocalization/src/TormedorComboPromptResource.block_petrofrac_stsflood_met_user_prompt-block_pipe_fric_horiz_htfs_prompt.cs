#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        /// <summary>
        /// This getter passes its key literal and resourceCulture to ResourceManager.GetString and
        /// returns the result unchanged, without caching it. The literal, not the property name,
        /// decides which entry is found. The two are spelled identically in every getter here, and
        /// keeping them identical lets a maintainer search for either one and find the other.
        /// </summary>
        public static string block_petrofrac_stsflood_met_user_prompt {
            get {
                // Trace: reading this property calls
                // GetString("block_petrofrac_stsflood_met_user_prompt", resourceCulture). If
                // resourceCulture holds different cultures across two reads, the two reads request
                // that key for different cultures, so the same property can yield different text.
                return ResourceManager.GetString("block_petrofrac_stsflood_met_user_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This starts a family of five sibling keys under the ststraytype segment, ending in
        /// ballast, caps, flexi, float and sieve. Each getter looks up only its own key and there
        /// is no lookup by parameter, so a sixth option needs both a new property and a resource
        /// entry whose name matches its literal exactly.
        /// </summary>
        public static string block_petrofrac_ststraytype_ballast_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_ballast_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_caps_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_caps_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_flexi_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_flexi_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_float_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_float_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ststraytype_sieve_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ststraytype_sieve_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sump_eqphcp setting gets two separate keys, no and yes, rather than one key plus a
        /// flag. Reading the two properties gives two independent strings, and either text can
        /// change in the resources without affecting the other.
        /// </summary>
        public static string block_petrofrac_sump_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This ht2env pair has the same no/yes layout as the pair above. The no-then-yes order
        /// follows ordinal sorting of the key names, so it says nothing about the order in which
        /// the options are shown.
        /// </summary>
        public static string block_petrofrac_sump_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_ht2env_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_ht2env_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three htype keys follow: elliptical, flat and hemispherical. Trace for the middle one:
        /// its getter sends "block_petrofrac_sump_htype_flat_prompt" together with resourceCulture
        /// and returns whatever that lookup yields, unchanged.
        /// </summary>
        public static string block_petrofrac_sump_htype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_htype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_htype_flat_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_htype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sump_htype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sump_htype_hemispherical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// theff_type has three keys: liquid, none and vapor. Here none is an option with its own
        /// prompt text and its own entry, so it is looked up exactly like the other two.
        /// </summary>
        public static string block_petrofrac_theff_type_liquid_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_theff_type_liquid_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_theff_type_none_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_theff_type_none_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_theff_type_vapor_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_theff_type_vapor_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// therm_eff1 reuses the liquid and vapor suffixes from theff_type but has no none variant.
        /// Because the prefixes differ, these are distinct entries, and their texts may differ from
        /// the theff_type ones.
        /// </summary>
        public static string block_petrofrac_therm_eff1_liquid_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_therm_eff1_liquid_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_therm_eff1_vapor_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_therm_eff1_vapor_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// tpsar_dyn has three keys: rigorous, simple_packing and simple_tray. The last two share
        /// the simple_ stem, so the full literal must be kept intact for each getter to reach its
        /// own entry.
        /// </summary>
        public static string block_petrofrac_tpsar_dyn_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tpsar_dyn_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tpsar_dyn_simple_packing_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tpsar_dyn_simple_packing_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tpsar_dyn_simple_tray_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tpsar_dyn_simple_tray_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The edge1, edge2 and edge3 segments each come with a radius and a sharp key, six
        /// properties in all. Each index and suffix combination is a separate hard-coded getter, so
        /// a fourth edge would need two new properties and two new entries.
        /// </summary>
        public static string block_petrofrac_tr_dc_edge1_radius_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge1_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge1_sharp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge1_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge2_radius_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge2_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge2_sharp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge2_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge3_radius_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge3_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dc_edge3_sharp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dc_edge3_sharp_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dthick family holds 10, 12, 14 and 3 gauge. Sorting the key names as text puts 3
        /// last, because the first differing character '3' comes after '1' in "14_gauge". The
        /// listing order is therefore not numeric.
        /// </summary>
        public static string block_petrofrac_tr_dthick_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_dthick_3_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_dthick_3_gauge_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tr_flood family has nine keys. Two begin me2_b960, one of them with an extra _1
        /// segment, and seven begin met_. The two b960 keys differ only by that "_1", so one
        /// mistyped character in a literal would send a getter to its sibling's entry.
        /// </summary>
        public static string block_petrofrac_tr_flood_me2_b960_1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_me2_b960_1_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the shorter b960 form, sorted after its _1 sibling because 'p' in "prompt"
        /// comes after '1' ordinally.
        /// </summary>
        public static string block_petrofrac_tr_flood_me2_b960_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_me2_b960_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_fair_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_fair_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The fair72 key is separate from fair above it. Both getters exist side by side, and each
        /// returns only its own entry's text.
        /// </summary>
        public static string block_petrofrac_tr_flood_met_fair72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_glitsch_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_glitsch_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// glitsch6 appears in this tr_ family but not in the ts_ family further down, which has
        /// eight flood keys against nine here. Code that reads both families cannot assume they
        /// line up one-to-one.
        /// </summary>
        public static string block_petrofrac_tr_flood_met_glitsch6_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_glitsch6_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_kister_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_kister_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// sdo72 and user complete the met_ group for the tr_ prefix. The user key here is distinct
        /// from the stsflood one at the top, even though the suffix is the same.
        /// </summary>
        public static string block_petrofrac_tr_flood_met_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_sdo72_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_flood_met_user_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_flood_met_user_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// tr_traytype repeats the five suffixes of ststraytype: ballast, caps, flexi, float and
        /// sieve. The prefix differs, so these are separate entries whose texts can be changed
        /// independently.
        /// </summary>
        public static string block_petrofrac_tr_traytype_ballast_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_ballast_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_caps_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_caps_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_flexi_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_flexi_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_float_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_float_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_traytype_sieve_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_traytype_sieve_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nine valve_mat keys follow, from aluminum to ti in ordinal key order. The short suffixes
        /// cs, ni, ss and ti sort among the longer ones purely by their characters.
        /// </summary>
        public static string block_petrofrac_tr_valve_mat_aluminum_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_copper_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_copper_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_cs_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_cs_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each material getter is independent. Removing one property does not shift or rename the
        /// others, because every getter names its key explicitly instead of using an index.
        /// </summary>
        public static string block_petrofrac_tr_valve_mat_hastelloy_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_lead_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_lead_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_monel_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_monel_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_ni_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_ni_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_ss_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_ss_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_mat_ti_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_mat_ti_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// valve_typ has fourteen keys. Ordinal sorting explains the order: a_14, a_16 and a_18
        /// come before ao because '_' (0x5F) sorts below 'o' (0x6F). The same rule orders t_14 to
        /// t_18 before to.
        /// </summary>
        public static string block_petrofrac_tr_valve_typ_a_14_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_a_14_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_a_16_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_a_16_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_a_18_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_a_18_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_ao_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_ao_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// bdh and bdp differ only in their last letter, so their literals must stay exact for each
        /// getter to reach its own entry.
        /// </summary>
        public static string block_petrofrac_tr_valve_typ_bdh_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_bdh_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_bdp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_bdp_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// k_8 and s sit between the b- and t- keys purely because of their first letters under
        /// ordinal order.
        /// </summary>
        public static string block_petrofrac_tr_valve_typ_k_8_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_k_8_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_s_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_s_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The t_14, t_16, t_18 and to keys mirror the a_ group above. Each is still its own
        /// property with its own literal.
        /// </summary>
        public static string block_petrofrac_tr_valve_typ_t_14_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_t_14_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_t_16_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_t_16_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_t_18_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_t_18_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_to_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_to_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// v_1 and v_4 are the last two valve_typ keys. No v_2 or v_3 key appears in this family,
        /// so a caller can only read these two v_ variants.
        /// </summary>
        public static string block_petrofrac_tr_valve_typ_v_1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_v_1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_valve_typ_v_4_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_valve_typ_v_4_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// vthick covers 10 to 20 gauge in steps of 2, which is six keys. dthick above has 3, 10,
        /// 12 and 14 instead, so the two families do not share a common set of sizes.
        /// </summary>
        public static string block_petrofrac_tr_vthick_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_16_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_16_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_18_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_18_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_vthick_20_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_vthick_20_gauge_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tr_wide no/yes pair works like the other pairs: two independent lookups, one per
        /// option text.
        /// </summary>
        public static string block_petrofrac_tr_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tr_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tr_wide_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// tray_option has three keys: all_trays, brief and incl_trays. all_trays and incl_trays
        /// both end in _trays, so only the first segment tells them apart.
        /// </summary>
        public static string block_petrofrac_tray_option_all_trays_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tray_option_all_trays_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tray_option_brief_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tray_option_brief_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_tray_option_incl_trays_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_tray_option_incl_trays_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// ts_flood has eight keys: the tr_flood set without glitsch6. The me2_b960_1 key again
        /// sorts before me2_b960, for the same ordinal reason as in the tr_ family.
        /// </summary>
        public static string block_petrofrac_ts_flood_me2_b960_1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_me2_b960_1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_me2_b960_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_me2_b960_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_fair_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_fair_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_fair72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_fair72_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this family glitsch is followed directly by kister, because no glitsch6 key exists
        /// under the ts_ prefix.
        /// </summary>
        public static string block_petrofrac_ts_flood_met_glitsch_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_glitsch_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_kister_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_kister_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_flood_met_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_sdo72_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The user key for the ts_ prefix closes the flood group. It is separate from the tr_ and
        /// stsflood user entries.
        /// </summary>
        public static string block_petrofrac_ts_flood_met_user_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_flood_met_user_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// ts_traytype is the third family with the same five suffixes, after ststraytype and
        /// tr_traytype. Each of the fifteen resulting keys is a separate lookup.
        /// </summary>
        public static string block_petrofrac_ts_traytype_ballast_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_ballast_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_caps_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_caps_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_flexi_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_flexi_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_float_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_float_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ts_traytype_sieve_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ts_traytype_sieve_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The type setting has two keys, partial and total. They are read independently, like the
        /// no/yes pairs.
        /// </summary>
        public static string block_petrofrac_type_partial_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_type_partial_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_type_total_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_type_total_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// vartype is the largest family here, with eighteen keys. It ranges from the one-letter b
        /// and d to compound suffixes such as feed_flow, furn_duty and furn_temp, and every one of
        /// them is its own property.
        /// </summary>
        public static string block_petrofrac_vartype_b_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_b_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_d_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_d_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_duty_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_feed_flow_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_feed_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_furn_duty_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_furn_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_furn_temp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_furn_temp_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// l1 and lprod sit next to each other because both start with 'l'. The same holds for t1
        /// at 672, which sorts just before vprod.
        /// </summary>
        public static string block_petrofrac_vartype_l1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_lprod_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_lprod_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pa_ group has four keys (delt, duty, flow and temp) sharing one stem. They are kept
        /// together by sorting, not by any grouping in the code.
        /// </summary>
        public static string block_petrofrac_vartype_pa_delt_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_duty_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_flow_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_pa_temp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_pa_temp_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// q_cond and q_reb share the q_ stem. rr and runback follow, and the order between them
        /// comes from 'r' before 'u' in their second character.
        /// </summary>
        public static string block_petrofrac_vartype_q_cond_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_q_cond_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_q_reb_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_q_reb_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_rr_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_rr_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_runback_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_runback_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_t1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_t1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_vartype_vprod_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_vartype_vprod_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// view_pres has three keys: pdrop, profile and top_bottom. view_spres from 702 repeats the
        /// same three suffixes, so six distinct entries share three suffixes.
        /// </summary>
        public static string block_petrofrac_view_pres_pdrop_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_view_pres_pdrop_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_pres_profile_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_view_pres_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_pres_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_view_pres_top_bottom_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spres keys sort after all pres keys because "spres" &gt; "pres" ordinally. Texts for
        /// the two families can differ, since they are separate entries.
        /// </summary>
        public static string block_petrofrac_view_spres_pdrop_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_view_spres_pdrop_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_spres_profile_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_view_spres_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_view_spres_top_bottom_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_view_spres_top_bottom_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The block_pipe prefix starts here and follows the same one-getter-per-key pattern.
        /// beta_meth has three keys, the last being user_spec.
        /// </summary>
        public static string block_pipe_beta_meth_barth_prompt {
            get {
                return ResourceManager.GetString("block_pipe_beta_meth_barth_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_beta_meth_muschelknaut_prompt {
            get {
                return ResourceManager.GetString("block_pipe_beta_meth_muschelknaut_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_beta_meth_user_spec_prompt {
            get {
                return ResourceManager.GetString("block_pipe_beta_meth_user_spec_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// calcdia, chk_balanc and chk_flux each get a no/yes pair, six getters in total, each tied
        /// to one literal.
        /// </summary>
        public static string block_pipe_calcdia_no_prompt {
            get {
                return ResourceManager.GetString("block_pipe_calcdia_no_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_calcdia_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipe_calcdia_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_balanc_no_prompt {
            get {
                return ResourceManager.GetString("block_pipe_chk_balanc_no_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_balanc_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipe_chk_balanc_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_flux_no_prompt {
            get {
                return ResourceManager.GetString("block_pipe_chk_flux_no_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_chk_flux_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipe_chk_flux_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// cl_form_meth has seven keys, among them panhandle_a and panhandle_b, which differ only
        /// in their final letter before _prompt.
        /// </summary>
        public static string block_pipe_cl_form_meth_aga_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_aga_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_hazen_will_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_hazen_will_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_oliphant_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_oliphant_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_panhandle_a_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_panhandle_a_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_panhandle_b_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_panhandle_b_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_smith_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_smith_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_cl_form_meth_weymouth_prompt {
            get {
                return ResourceManager.GetString("block_pipe_cl_form_meth_weymouth_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// connections has two keys, flanged_weld and screwed, and convey_meth at 828 has two more,
        /// dense and dilute.
        /// </summary>
        public static string block_pipe_connections_flanged_weld_prompt {
            get {
                return ResourceManager.GetString("block_pipe_connections_flanged_weld_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_connections_screwed_prompt {
            get {
                return ResourceManager.GetString("block_pipe_connections_screwed_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_convey_meth_dense_prompt {
            get {
                return ResourceManager.GetString("block_pipe_convey_meth_dense_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_convey_meth_dilute_prompt {
            get {
                return ResourceManager.GetString("block_pipe_convey_meth_dilute_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// corr_method has direct and newton. As with every family here, a caller picks the option
        /// by choosing the property, with no shared selector.
        /// </summary>
        public static string block_pipe_corr_method_direct_prompt {
            get {
                return ResourceManager.GetString("block_pipe_corr_method_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_corr_method_newton_prompt {
            get {
                return ResourceManager.GetString("block_pipe_corr_method_newton_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// dilute_meth shares one suffix with beta_meth above. The prefixes differ, so the two are
        /// separate entries that can carry different text.
        /// </summary>
        public static string block_pipe_dilute_meth_muschelknaut_prompt {
            get {
                return ResourceManager.GetString("block_pipe_dilute_meth_muschelknaut_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_dilute_meth_siegel_prompt {
            get {
                return ResourceManager.GetString("block_pipe_dilute_meth_siegel_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// discr_meth has three keys: bfd1, bfd2 and ubfd4. ubfd4 sorts last because 'u' comes
        /// after 'b'.
        /// </summary>
        public static string block_pipe_discr_meth_bfd1_prompt {
            get {
                return ResourceManager.GetString("block_pipe_discr_meth_bfd1_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_discr_meth_bfd2_prompt {
            get {
                return ResourceManager.GetString("block_pipe_discr_meth_bfd2_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_discr_meth_ubfd4_prompt {
            get {
                return ResourceManager.GetString("block_pipe_discr_meth_ubfd4_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// edit_reuse is another no/yes pair, read as two independent lookups.
        /// </summary>
        public static string block_pipe_edit_reuse_no_prompt {
            get {
                return ResourceManager.GetString("block_pipe_edit_reuse_no_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_edit_reuse_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipe_edit_reuse_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// block_pipe_eqphcp uses the same no/yes segment as block_petrofrac_sump_eqphcp near the
        /// top, but the prefix differs, so these four keys are four distinct entries.
        /// </summary>
        public static string block_pipe_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_pipe_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_pipe_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// flow_calc has inlet and outlet. fluid_meth at 918 has two keys, one ending user_spec
        /// like beta_meth's third option, though as a separate entry.
        /// </summary>
        public static string block_pipe_flow_calc_inlet_prompt {
            get {
                return ResourceManager.GetString("block_pipe_flow_calc_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_flow_calc_outlet_prompt {
            get {
                return ResourceManager.GetString("block_pipe_flow_calc_outlet_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fluid_meth_blasius_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fluid_meth_blasius_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fluid_meth_user_spec_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fluid_meth_user_spec_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// fric_downhil has five keys, ending with slack and user_subr. Trace for the first: its
        /// getter sends "block_pipe_fric_downhil_beggs_brill_prompt" with resourceCulture and
        /// returns that lookup's result.
        /// </summary>
        public static string block_pipe_fric_downhil_beggs_brill_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_beggs_brill_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_darcy_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_darcy_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_htfs_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_htfs_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_slack_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_slack_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_user_subr_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_user_subr_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// fric_horiz has four keys. Three share their suffixes with fric_downhil, one does not,
        /// and slack and user_subr have no horiz counterpart, so the two families do not map
        /// one-to-one.
        /// </summary>
        public static string block_pipe_fric_horiz_beggs_brill_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_beggs_brill_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_darcy_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_darcy_prompt", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_dukler_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_dukler_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This final getter follows the same single-lookup pattern as every property above: the
        /// literal "block_pipe_fric_horiz_htfs_prompt" and resourceCulture go to GetString, and the
        /// text it yields is returned unchanged.
        /// </summary>
        public static string block_pipe_fric_horiz_htfs_prompt {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_htfs_prompt", resourceCulture);
            }
        }
    }
}
