/*
 * Exposes a run of localized strings as static read-only properties, each of which passes its own
 * name as a key to ResourceManager.GetString together with the shared resourceCulture value and
 * returns the result unchanged. Nothing is cached or transformed here, so every read performs a
 * fresh lookup and reflects whatever resourceCulture holds at that moment. Because each key equals
 * its property's name and a class cannot declare two members with one name, no two getters read
 * the same entry. The keys run in ordinal order, starting and ending with the two keys named in
 * the file path.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        /// <summary>
        /// First entry of this run. Its key sorts ahead of the dfeed_conv keys because the digit 2
        /// precedes the letter v in ordinal comparison, which keeps the con2 and conv choices in
        /// two separate blocks.
        /// </summary>
        public static string block_radfrac_dfeed_con2_on_stage
        {
            // Only a getter is declared, so callers can read the text but never assign it; the
            // value changes only through the resource data or through resourceCulture.
            get
            {
                // The string literal is the only link to the resource entry. Renaming the property
                // alone leaves the lookup intact, but editing this literal changes which entry is
                // read.
                return ResourceManager.GetString("block_radfrac_dfeed_con2_on_stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dfeed_conv keys differ from the dfeed_con2 keys by a single character, so a getter
        /// copied between the two blocks needs its literal checked as well as its property name.
        /// </summary>
        public static string block_radfrac_dfeed_conv_above_stage
        {
            get
            {
                // resourceCulture is passed on every call rather than captured once, so switching
                // it between two reads of this property can return two different translations.
                return ResourceManager.GetString("block_radfrac_dfeed_conv_above_stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the conv block offers a decanter choice here; the con2 block above stops at
        /// on_stage, so a decanter entry for con2 would have to be added as a new key and property
        /// pair.
        /// </summary>
        public static string block_radfrac_dfeed_conv_decanter
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_dfeed_conv_decanter", resourceCulture);
            }
        }
        
        /// <summary>
        /// on_stage sorts after decanter and above_stage because o follows both a and d, matching
        /// the order of the con2 block above.
        /// </summary>
        public static string block_radfrac_dfeed_conv_on_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_dfeed_conv_on_stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The group word appears twice in this key. The lookup matches the literal exactly, so the
        /// doubled segment must be kept when editing.
        /// </summary>
        public static string block_radfrac_diff_coeff_diff_coeff
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_diff_coeff_diff_coeff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The segment after no is shorter than the group stem diff_coeff. Since the key is matched
        /// character for character, the literal has to stay exactly as written rather than being
        /// made to look like its sibling.
        /// </summary>
        public static string block_radfrac_diff_coeff_nodiff_coef
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_diff_coeff_nodiff_coef", resourceCulture);
            }
        }
        
        /// <summary>
        /// The disc_option pair lists its alternatives alphabetically, arithmetic before geometric;
        /// any further alternative belongs wherever the same ordinal rule places it.
        /// </summary>
        public static string block_radfrac_disc_option_arithmetic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_disc_option_arithmetic", resourceCulture);
            }
        }
        
        public static string block_radfrac_disc_option_geometric
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_disc_option_geometric", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys ending in l, l1 and l2 share a stem and differ only by a trailing digit. Each
        /// resolves to its own entry, and the bare l comes first because a string sorts before its
        /// own extensions.
        /// </summary>
        public static string block_radfrac_draw_phase_l
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_draw_phase_l", resourceCulture);
            }
        }
        
        public static string block_radfrac_draw_phase_l1
        {
            get
            {
                // l1 is read independently of l; nothing in the getter falls back from one to the
                // other if an entry is absent.
                return ResourceManager.GetString("block_radfrac_draw_phase_l1", resourceCulture);
            }
        }
        
        public static string block_radfrac_draw_phase_l2
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_draw_phase_l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// v closes the draw_phase group because v follows l. The group exists only as a shared
        /// name stem, so callers pick among these four properties explicitly.
        /// </summary>
        public static string block_radfrac_draw_phase_v
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_draw_phase_v", resourceCulture);
            }
        }
        
        /// <summary>
        /// drml2cont sorts before drmlcont since the digit 2 precedes c. The two pairs are separate
        /// entries even though their names differ by one character.
        /// </summary>
        public static string block_radfrac_drml2cont_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drml2cont_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each no/yes pair in this class lists no first. That order follows from n preceding y in
        /// ordinal comparison, not from any pairing logic in the code.
        /// </summary>
        public static string block_radfrac_drml2cont_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drml2cont_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares its no/yes suffixes with the drml2cont pair above but reads a different entry;
        /// changing one pair's wording has no effect on the other.
        /// </summary>
        public static string block_radfrac_drmlcont_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drmlcont_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_drmlcont_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drmlcont_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the drum keys. They sort after the drml keys because u follows m, and within
        /// the drum block the second word (eqphcp, ht2env, htype, vstype) decides the order.
        /// </summary>
        public static string block_radfrac_drum_eqphcp_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_drum_eqphcp_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_eqphcp_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit inside ht2env is part of the key text; the lookup string carries it verbatim.
        /// </summary>
        public static string block_radfrac_drum_ht2env_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_ht2env_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// ht2env sorts before htype because the digit 2 precedes the letter y, which is why this
        /// pair appears ahead of the head-type choices.
        /// </summary>
        public static string block_radfrac_drum_ht2env_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_ht2env_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three drum_htype choices follow in alphabetical order. Nothing here enumerates the
        /// group, so adding a fourth choice means adding both a resource entry and a matching
        /// property.
        /// </summary>
        public static string block_radfrac_drum_htype_elliptical
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_radfrac_drum_htype_flat
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_htype_flat", resourceCulture);
            }
        }
        
        public static string block_radfrac_drum_htype_hemispherical
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_htype_hemispherical", resourceCulture);
            }
        }
        
        /// <summary>
        /// The vstype pair sorts last in the drum block since v follows e, h and the digit-bearing
        /// ht2env.
        /// </summary>
        public static string block_radfrac_drum_vstype_horizontal
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_radfrac_drum_vstype_vertical
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_drum_vstype_vertical", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two dsmeth keys keep their abbreviated final words exactly as stored; nested sorts
        /// before simult by its first letter.
        /// </summary>
        public static string block_radfrac_dsmeth_nested
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_dsmeth_nested", resourceCulture);
            }
        }
        
        public static string block_radfrac_dsmeth_simult
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_dsmeth_simult", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dyn_flood pair is looked up by literal key like every other pair; no flag or boolean
        /// maps to the no and yes strings here.
        /// </summary>
        public static string block_radfrac_dyn_flood_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_dyn_flood_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_dyn_flood_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_dyn_flood_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The eff_dum keys sort before eff_flash, while the plain eff keys with the same final
        /// words sort after it. Matching final words do not make the two groups share an entry, so
        /// each must be translated on its own.
        /// </summary>
        public static string block_radfrac_eff_dum_murphree
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_dum_murphree", resourceCulture);
            }
        }
        
        public static string block_radfrac_eff_dum_vapor
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_dum_vapor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The eff_flash pair sits between the two groups of efficiency keys because f follows d
        /// and precedes m.
        /// </summary>
        public static string block_radfrac_eff_flash_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_flash_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_eff_flash_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_flash_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the eff_dum entry above end in the same word yet are distinct keys, so they
        /// can be given different texts in the resources.
        /// </summary>
        public static string block_radfrac_eff_murphree
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_murphree", resourceCulture);
            }
        }
        
        /// <summary>
        /// eff_th sorts after eff_murphree-style keys because t follows m; the th segment is part
        /// of the lookup key as written.
        /// </summary>
        public static string block_radfrac_eff_th_murphree
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_th_murphree", resourceCulture);
            }
        }
        
        public static string block_radfrac_eff_vapor
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eff_vapor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another key with its group word doubled. The literal must match the stored entry
        /// exactly, doubled segment included.
        /// </summary>
        public static string block_radfrac_enth_enth
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_enth_enth", resourceCulture);
            }
        }
        
        /// <summary>
        /// noenth sorts after enth_enth because n follows e; the no prefix is fused to the word,
        /// not separated by an underscore.
        /// </summary>
        public static string block_radfrac_enth_noenth
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_enth_noenth", resourceCulture);
            }
        }
        
        /// <summary>
        /// eqrxn_form and equil_form carry the same three final words: logarithmic, product and
        /// standard. Each of the six keys is looked up separately, so translations of the two
        /// groups may differ.
        /// </summary>
        public static string block_radfrac_eqrxn_form_logarithmic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eqrxn_form_logarithmic", resourceCulture);
            }
        }
        
        public static string block_radfrac_eqrxn_form_product
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eqrxn_form_product", resourceCulture);
            }
        }
        
        public static string block_radfrac_eqrxn_form_standard
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_eqrxn_form_standard", resourceCulture);
            }
        }
        
        /// <summary>
        /// equil sorts after eqrxn because r precedes u in the third character after eq.
        /// </summary>
        public static string block_radfrac_equil_form_logarithmic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_equil_form_logarithmic", resourceCulture);
            }
        }
        
        public static string block_radfrac_equil_form_product
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_equil_form_product", resourceCulture);
            }
        }
        
        public static string block_radfrac_equil_form_standard
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_equil_form_standard", resourceCulture);
            }
        }
        
        /// <summary>
        /// exthyd is doubled in this key and noexthyd follows it, since e precedes n.
        /// </summary>
        public static string block_radfrac_exthyd_exthyd
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_exthyd_exthyd", resourceCulture);
            }
        }
        
        public static string block_radfrac_exthyd_noexthyd
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_exthyd_noexthyd", resourceCulture);
            }
        }
        
        /// <summary>
        /// feed_conve2 sorts before feed_conven because the digit 2 precedes n. The conve2 block
        /// has no decanter choice, unlike the conven block further down.
        /// </summary>
        public static string block_radfrac_feed_conve2_above_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conve2_above_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_feed_conve2_on_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conve2_on_stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// on_stage_liq comes after on_stage because a string sorts before its own extensions; liq
        /// then precedes vap alphabetically.
        /// </summary>
        public static string block_radfrac_feed_conve2_on_stage_liq
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conve2_on_stage_liq", resourceCulture);
            }
        }
        
        public static string block_radfrac_feed_conve2_on_stage_vap
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conve2_on_stage_vap", resourceCulture);
            }
        }
        
        /// <summary>
        /// The conven block repeats the conve2 choices and adds decanter. Each of its five keys is
        /// independent of the matching conve2 key.
        /// </summary>
        public static string block_radfrac_feed_conven_above_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conven_above_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_feed_conven_decanter
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conven_decanter", resourceCulture);
            }
        }
        
        public static string block_radfrac_feed_conven_on_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conven_on_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_feed_conven_on_stage_liq
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conven_on_stage_liq", resourceCulture);
            }
        }
        
        public static string block_radfrac_feed_conven_on_stage_vap
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_feed_conven_on_stage_vap", resourceCulture);
            }
        }
        
        /// <summary>
        /// filmrxn follows the feed keys since i follows e; the no variant uses the fused nofilmrxn
        /// form like the other no-prefixed keys.
        /// </summary>
        public static string block_radfrac_filmrxn_filmrxn
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_filmrxn_filmrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_filmrxn_nofilmrxn
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_filmrxn_nofilmrxn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 0 and 1 are characters in the key, not indexes. No arithmetic maps a number to these
        /// properties, so each text is reached only through its own name.
        /// </summary>
        public static string block_radfrac_flow_option_0
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_flow_option_0", resourceCulture);
            }
        }
        
        public static string block_radfrac_flow_option_1
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_flow_option_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three format choices in alphabetical order: combined, profile and stage.
        /// </summary>
        public static string block_radfrac_format_combined
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_format_combined", resourceCulture);
            }
        }
        
        public static string block_radfrac_format_profile
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_format_profile", resourceCulture);
            }
        }
        
        public static string block_radfrac_format_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_format_stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// fstg_mixed is another no/yes pair, ordered no first by the same ordinal rule.
        /// </summary>
        public static string block_radfrac_fstg_mixed_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_fstg_mixed_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_fstg_mixed_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_fstg_mixed_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The gamma_model pair sorts by its final word. A second gamma group with a similar choice
        /// appears later under the l2 prefix and reads separate entries.
        /// </summary>
        public static string block_radfrac_gamma_model_combined
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_gamma_model_combined", resourceCulture);
            }
        }
        
        public static string block_radfrac_gamma_model_margules
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_gamma_model_margules", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three heater_type choices follow; heating_coil precedes liq_heater and vap_heater
        /// because h precedes l and v.
        /// </summary>
        public static string block_radfrac_heater_type_heating_coil
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_heater_type_heating_coil", resourceCulture);
            }
        }
        
        public static string block_radfrac_heater_type_liq_heater
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_heater_type_liq_heater", resourceCulture);
            }
        }
        
        public static string block_radfrac_heater_type_vap_heater
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_heater_type_vap_heater", resourceCulture);
            }
        }
        
        /// <summary>
        /// hmodel1 offers three choices; pseudo_mass comes after mole because p follows m, even
        /// though it also contains the word mass.
        /// </summary>
        public static string block_radfrac_hmodel1_mass
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hmodel1_mass", resourceCulture);
            }
        }
        
        public static string block_radfrac_hmodel1_mole
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hmodel1_mole", resourceCulture);
            }
        }
        
        public static string block_radfrac_hmodel1_pseudo_mass
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hmodel1_pseudo_mass", resourceCulture);
            }
        }
        
        /// <summary>
        /// hmodel2 sorts after hmodel1 because 2 follows 1. Its first key no_temp precedes temp
        /// because n precedes t.
        /// </summary>
        public static string block_radfrac_hmodel2_no_temp
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hmodel2_no_temp", resourceCulture);
            }
        }
        
        public static string block_radfrac_hmodel2_temp
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hmodel2_temp", resourceCulture);
            }
        }
        
        public static string block_radfrac_hmodel2_update
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hmodel2_update", resourceCulture);
            }
        }
        
        /// <summary>
        /// ht_coeff and ht_rate share the shape of the later mt_coeff and mt_rate keys, but the h
        /// and m prefixes make all eight keys distinct entries.
        /// </summary>
        public static string block_radfrac_ht_coeff_ht_coeff
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ht_coeff_ht_coeff", resourceCulture);
            }
        }
        
        public static string block_radfrac_ht_coeff_noht_coeff
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ht_coeff_noht_coeff", resourceCulture);
            }
        }
        
        public static string block_radfrac_ht_rate_ht_rate
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ht_rate_ht_rate", resourceCulture);
            }
        }
        
        public static string block_radfrac_ht_rate_noht_rate
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ht_rate_noht_rate", resourceCulture);
            }
        }
        
        /// <summary>
        /// hydanal is doubled in this key and nohydanal follows it, matching the fused no pattern
        /// seen in other groups.
        /// </summary>
        public static string block_radfrac_hydanal_hydanal
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hydanal_hydanal", resourceCulture);
            }
        }
        
        public static string block_radfrac_hydanal_nohydanal
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hydanal_nohydanal", resourceCulture);
            }
        }
        
        /// <summary>
        /// hydraul_no sorts before hydraulic_hydraulic because the underscore precedes the letter i
        /// in ordinal comparison, so the shorter stem's pair appears first.
        /// </summary>
        public static string block_radfrac_hydraul_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hydraul_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_hydraul_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hydraul_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hydraulic group is a separate key family from hydraul and hydanal despite the shared
        /// beginnings; each of the six keys resolves on its own.
        /// </summary>
        public static string block_radfrac_hydraulic_hydraulic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hydraulic_hydraulic", resourceCulture);
            }
        }
        
        public static string block_radfrac_hydraulic_nohydraulic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_hydraulic_nohydraulic", resourceCulture);
            }
        }
        
        /// <summary>
        /// The icht_pr_prof group holds nine entries. constant, constant2 and constant3 differ only
        /// by a trailing digit, and each reads a separate resource string.
        /// </summary>
        public static string block_radfrac_icht_pr_prof_constant
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_constant", resourceCulture);
            }
        }
        
        public static string block_radfrac_icht_pr_prof_constant2
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_constant2", resourceCulture);
            }
        }
        
        public static string block_radfrac_icht_pr_prof_constant3
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_constant3", resourceCulture);
            }
        }
        
        public static string block_radfrac_icht_pr_prof_inlet
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_inlet", resourceCulture);
            }
        }
        
        /// <summary>
        /// linear, linear2 and linear3 follow the same digit-suffix pattern as the constant keys;
        /// the bare form sorts first because it is a prefix of the others.
        /// </summary>
        public static string block_radfrac_icht_pr_prof_linear
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_linear", resourceCulture);
            }
        }
        
        public static string block_radfrac_icht_pr_prof_linear2
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_linear2", resourceCulture);
            }
        }
        
        public static string block_radfrac_icht_pr_prof_linear3
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_linear3", resourceCulture);
            }
        }
        
        /// <summary>
        /// mid_point follows linear3 because m follows l, and outlet closes the group because o
        /// follows m.
        /// </summary>
        public static string block_radfrac_icht_pr_prof_mid_point
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_mid_point", resourceCulture);
            }
        }
        
        public static string block_radfrac_icht_pr_prof_outlet
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_icht_pr_prof_outlet", resourceCulture);
            }
        }
        
        /// <summary>
        /// ichtr keys sort after icht_pr keys because the underscore precedes r after the shared
        /// icht stem.
        /// </summary>
        public static string block_radfrac_ichtr_hi_pre_high
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_hi_pre_high", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hi_pre pair orders high before std; both belong to the ichtr block, not to the
        /// icht_pr profile group above.
        /// </summary>
        public static string block_radfrac_ichtr_hi_pre_std
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_hi_pre_std", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three ichtr_indvar choices: duty, temp and vfrac. Keys ending in temp and vfrac recur in
        /// the opt_cond_spc group but read separate entries there.
        /// </summary>
        public static string block_radfrac_ichtr_indvar_duty
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_indvar_duty", resourceCulture);
            }
        }
        
        public static string block_radfrac_ichtr_indvar_temp
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_indvar_temp", resourceCulture);
            }
        }
        
        public static string block_radfrac_ichtr_indvar_vfrac
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_indvar_vfrac", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ichtr_wide no/yes pair closes the ichtr block since w follows the other second
        /// words.
        /// </summary>
        public static string block_radfrac_ichtr_wide_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_wide_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ichtr_wide_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_wide_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four ilmeth choices follow, ordered by their final word. The getter does not select
        /// among them; callers name the property they want.
        /// </summary>
        public static string block_radfrac_ilmeth_broyden
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_broyden", resourceCulture);
            }
        }
        
        public static string block_radfrac_ilmeth_newton
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_newton", resourceCulture);
            }
        }
        
        public static string block_radfrac_ilmeth_schubert
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_schubert", resourceCulture);
            }
        }
        
        public static string block_radfrac_ilmeth_wegstein
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_wegstein", resourceCulture);
            }
        }
        
        /// <summary>
        /// init_equil precedes init_option because e precedes o after the shared init stem.
        /// </summary>
        public static string block_radfrac_init_equil_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_equil_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_init_equil_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_equil_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five init_option choices are listed alphabetically from azeotropic to standard;
        /// chemical, crude and cryogenic sit between by their second and third letters.
        /// </summary>
        public static string block_radfrac_init_option_azeotropic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_azeotropic", resourceCulture);
            }
        }
        
        public static string block_radfrac_init_option_chemical
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_chemical", resourceCulture);
            }
        }
        
        public static string block_radfrac_init_option_crude
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_crude", resourceCulture);
            }
        }
        
        public static string block_radfrac_init_option_cryogenic
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_cryogenic", resourceCulture);
            }
        }
        
        public static string block_radfrac_init_option_standard
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_standard", resourceCulture);
            }
        }
        
        /// <summary>
        /// int_area and int_profile each pair a doubled key with a no-prefixed key, following the
        /// same pattern as the earlier coefficient groups.
        /// </summary>
        public static string block_radfrac_int_area_int_area
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_area_int_area", resourceCulture);
            }
        }
        
        public static string block_radfrac_int_area_noint_area
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_area_noint_area", resourceCulture);
            }
        }
        
        public static string block_radfrac_int_profile_int_profile
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_profile_int_profile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final segment of this key is shorter than the doubled word in its sibling. It is
        /// matched exactly as written, so it must not be extended to match.
        /// </summary>
        public static string block_radfrac_int_profile_noint_profil
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_profile_noint_profil", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two jmeth choices are init and rmsol; the second word is used as it stands in the
        /// key.
        /// </summary>
        public static string block_radfrac_jmeth_init
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_jmeth_init", resourceCulture);
            }
        }
        
        public static string block_radfrac_jmeth_rmsol
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_jmeth_rmsol", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four key_select choices. The third is stored with a shortened final word, and the
        /// literal must keep that exact spelling for the lookup to find its entry.
        /// </summary>
        public static string block_radfrac_key_select_comp_profile
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_comp_profile", resourceCulture);
            }
        }
        
        public static string block_radfrac_key_select_k_value
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_k_value", resourceCulture);
            }
        }
        
        public static string block_radfrac_key_select_split_fracti
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_split_fracti", resourceCulture);
            }
        }
        
        public static string block_radfrac_key_select_user
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_user", resourceCulture);
            }
        }
        
        /// <summary>
        /// kll_basis offers mass, mole and stdvol; this basis set recurs in the object_func keys
        /// with different suffixes and separate entries.
        /// </summary>
        public static string block_radfrac_kll_basis_mass
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kll_basis_mass", resourceCulture);
            }
        }
        
        public static string block_radfrac_kll_basis_mole
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kll_basis_mole", resourceCulture);
            }
        }
        
        public static string block_radfrac_kll_basis_stdvol
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kll_basis_stdvol", resourceCulture);
            }
        }
        
        /// <summary>
        /// kmodel uses single-letter final segments k, x and y, which sort by plain letter order.
        /// </summary>
        public static string block_radfrac_kmodel_k
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kmodel_k", resourceCulture);
            }
        }
        
        public static string block_radfrac_kmodel_x
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kmodel_x", resourceCulture);
            }
        }
        
        public static string block_radfrac_kmodel_y
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kmodel_y", resourceCulture);
            }
        }
        
        /// <summary>
        /// The next two keys differ only by a trailing underscore and digit. The suffixed key is a
        /// separate entry, not a variant derived from the first.
        /// </summary>
        public static string block_radfrac_koch_corr_b960
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_koch_corr_b960", resourceCulture);
            }
        }
        
        public static string block_radfrac_koch_corr_b960_1
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_koch_corr_b960_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// l2_gamma sorts before ll_meth because the digit 2 precedes the letter l. Its final word
        /// constant is shared with other groups but not its entry.
        /// </summary>
        public static string block_radfrac_l2_gamma_constant
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_l2_gamma_constant", resourceCulture);
            }
        }
        
        public static string block_radfrac_l2_gamma_margules
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_l2_gamma_margules", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three ll_meth choices follow; eq_solve sorts first since e precedes the other initials,
        /// and hybrid comes last.
        /// </summary>
        public static string block_radfrac_ll_meth_eq_solve
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ll_meth_eq_solve", resourceCulture);
            }
        }
        
        public static string block_radfrac_ll_meth_gibbs
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ll_meth_gibbs", resourceCulture);
            }
        }
        
        public static string block_radfrac_ll_meth_hybrid
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ll_meth_hybrid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three max_dc_load choices follow, ordered by their final word; each is an independent
        /// lookup.
        /// </summary>
        public static string block_radfrac_max_dc_load_glitsch
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_max_dc_load_glitsch", resourceCulture);
            }
        }
        
        public static string block_radfrac_max_dc_load_koch
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_max_dc_load_koch", resourceCulture);
            }
        }
        
        public static string block_radfrac_max_dc_load_nutter
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_max_dc_load_nutter", resourceCulture);
            }
        }
        
        /// <summary>
        /// mt_coeff and mt_rate repeat the ht pattern above, each as a doubled key followed by its
        /// no-prefixed key.
        /// </summary>
        public static string block_radfrac_mt_coeff_mt_coeff
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_coeff_mt_coeff", resourceCulture);
            }
        }
        
        public static string block_radfrac_mt_coeff_nomt_coeff
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_coeff_nomt_coeff", resourceCulture);
            }
        }
        
        public static string block_radfrac_mt_rate_mt_rate
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_rate_mt_rate", resourceCulture);
            }
        }
        
        public static string block_radfrac_mt_rate_nomt_rate
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_rate_nomt_rate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The normalize pair is another no/yes choice, ordered no first by ordinal comparison.
        /// </summary>
        public static string block_radfrac_normalize_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_normalize_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_normalize_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_normalize_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three nq_fopt_meth choices. hybrid also appears in the ll_meth group, but the two keys
        /// differ in stem and read separate entries.
        /// </summary>
        public static string block_radfrac_nq_fopt_meth_case_study
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_fopt_meth_case_study", resourceCulture);
            }
        }
        
        public static string block_radfrac_nq_fopt_meth_hybrid
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_fopt_meth_hybrid", resourceCulture);
            }
        }
        
        public static string block_radfrac_nq_fopt_meth_qp_srch
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_fopt_meth_qp_srch", resourceCulture);
            }
        }
        
        /// <summary>
        /// nq_hide sorts after nq_fopt because h follows f; hidden then precedes reveal.
        /// </summary>
        public static string block_radfrac_nq_hide_hidden
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_hide_hidden", resourceCulture);
            }
        }
        
        public static string block_radfrac_nq_hide_reveal
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_hide_reveal", resourceCulture);
            }
        }
        
        /// <summary>
        /// ntdescend follows the nq keys because t follows q after the shared n.
        /// </summary>
        public static string block_radfrac_ntdescend_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ntdescend_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_ntdescend_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ntdescend_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four numjac choices: all, jacobian, none and property, in alphabetical order.
        /// </summary>
        public static string block_radfrac_numjac_all
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_all", resourceCulture);
            }
        }
        
        public static string block_radfrac_numjac_jacobian
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_jacobian", resourceCulture);
            }
        }
        
        public static string block_radfrac_numjac_none
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_none", resourceCulture);
            }
        }
        
        public static string block_radfrac_numjac_property
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_property", resourceCulture);
            }
        }
        
        /// <summary>
        /// The next two keys differ only in their last two digits; each digit pair is part of its
        /// key and resolves to its own entry.
        /// </summary>
        public static string block_radfrac_nutter_corr_aspen90
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nutter_corr_aspen90", resourceCulture);
            }
        }
        
        public static string block_radfrac_nutter_corr_aspen96
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nutter_corr_aspen96", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six object_func choices follow. qreb sorts before qreb_qcond because it is a prefix of
        /// it, and stdvol_rr ends the group since s follows q.
        /// </summary>
        public static string block_radfrac_object_func_mass_rr
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_mass_rr", resourceCulture);
            }
        }
        
        public static string block_radfrac_object_func_mole_rr
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_mole_rr", resourceCulture);
            }
        }
        
        public static string block_radfrac_object_func_qcond
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_qcond", resourceCulture);
            }
        }
        
        public static string block_radfrac_object_func_qreb
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_qreb", resourceCulture);
            }
        }
        
        public static string block_radfrac_object_func_qreb_qcond
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_qreb_qcond", resourceCulture);
            }
        }
        
        public static string block_radfrac_object_func_stdvol_rr
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_stdvol_rr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The opt_ca keys group by their third word: base, hetp, liq, pdrp and vap, in ordinal
        /// order.
        /// </summary>
        public static string block_radfrac_opt_ca_base_no
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_base_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ca_base_yes
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_base_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two hetp choices are height and hetp; the group word is repeated in the second key.
        /// </summary>
        public static string block_radfrac_opt_ca_hetp_height
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_hetp_height", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ca_hetp_hetp
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_hetp_hetp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The liq pair ends in correlation and holdup; the vap pair further down uses the same
        /// final words and reads separate entries.
        /// </summary>
        public static string block_radfrac_opt_ca_liq_correlation
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_liq_correlation", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ca_liq_holdup
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_liq_holdup", resourceCulture);
            }
        }
        
        /// <summary>
        /// pdrp sorts between liq and vap because p lies between l and v; its choices are height
        /// and section.
        /// </summary>
        public static string block_radfrac_opt_ca_pdrp_height
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_pdrp_height", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ca_pdrp_section
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_pdrp_section", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ca_vap_correlation
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_vap_correlation", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ca_vap_holdup
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_vap_holdup", resourceCulture);
            }
        }
        
        /// <summary>
        /// opt_cond_spc offers temp and vfrac, the same final words as two ichtr_indvar keys,
        /// looked up independently.
        /// </summary>
        public static string block_radfrac_opt_cond_spc_temp
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_cond_spc_temp", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_cond_spc_vfrac
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_cond_spc_vfrac", resourceCulture);
            }
        }
        
        /// <summary>
        /// opt_dec_temp orders subcool before temp because s precedes t.
        /// </summary>
        public static string block_radfrac_opt_dec_temp_subcool
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_dec_temp_subcool", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_dec_temp_temp
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_dec_temp_temp", resourceCulture);
            }
        }
        
        /// <summary>
        /// opt_eff_3ph sorts ahead of opt_eff_meth because the digit 3 precedes m; its two choices
        /// are l1l2 and tl.
        /// </summary>
        public static string block_radfrac_opt_eff_3ph_l1l2
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_3ph_l1l2", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_eff_3ph_tl
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_3ph_tl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three opt_eff_meth choices: component, section and stage, in ordinal order.
        /// </summary>
        public static string block_radfrac_opt_eff_meth_component
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_meth_component", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_eff_meth_section
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_meth_section", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_eff_meth_stage
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_meth_stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// opt_fld opens with capfac, which sorts before flood because c precedes f.
        /// </summary>
        public static string block_radfrac_opt_fld_capfac
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_fld_capfac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last entry of this run, matching the end key named in the file path; a new key that
        /// sorts after it falls outside this run.
        /// </summary>
        public static string block_radfrac_opt_fld_flood
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_fld_flood", resourceCulture);
            }
        }
    }
}
