/*
 * Maps prompt resource keys to static string properties, so callers read localized captions by
 * name instead of by a string literal. Each getter passes a quoted key, spelled exactly like the
 * property itself, together with the class-level resourceCulture to ResourceManager.GetString, and
 * returns the result unchanged. Nothing is cached or stored here. Each read is therefore a fresh
 * lookup, and the culture in effect at that moment decides the text. The keys fall into families
 * that share a prefix, such as spec_type, sprdpmeth, sr_pres_prof or strvalve_typ, with one
 * property for each suffix.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        /// <summary>
        /// The property is read-only and static, with no setter. The caption can change only
        /// through the resource data or through resourceCulture, never by assignment from code. The
        /// property name and the quoted key match here and in every getter below, so a maintainer
        /// can find the resource entry from the property name alone. Renaming a property breaks its
        /// callers at compile time. Changing only the quoted key breaks nothing at compile time and
        /// shows up only when the lookup runs.
        /// </summary>
        public static string block_petrofrac_spec_type_flpt_api_prompt {
            get {
                // As with System.Resources.ResourceManager, GetString searches resourceCulture
                // first, then its parent cultures, then the neutral resources. It returns null
                // when none of them has this key, and a null culture means the current UI culture.
                // Example: with resourceCulture set to fr-CA and only a fr entry present, the fr
                // text comes back; with neither present, the neutral text is returned. A null
                // result is passed straight to the caller: string concatenation treats it as
                // empty, but calling Length on it throws.
                return ResourceManager.GetString("block_petrofrac_spec_type_flpt_api_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mass_flow, mass_frac, mass_ovfl, mass_ratio and mass_recov getters form a set of
        /// five suffixes (flow, frac, ovfl, ratio, recov). The same set repeats below for mole and
        /// for stdvol. Across the three bases, the getters differ only in the key string they pass.
        /// </summary>
        public static string block_petrofrac_spec_type_mass_flow_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mass_frac_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mass_frac_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched as whole strings. mass_ovfl and the later mole_ovfl and stdvol_ovfl are
        /// therefore three unrelated lookups, even though only the basis word differs. Editing the
        /// resource text for one of them leaves the other two unchanged.
        /// </summary>
        public static string block_petrofrac_spec_type_mass_ovfl_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mass_ovfl_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mass_ratio_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mass_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mass_recov_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mass_recov_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// These are the mole-basis counterparts of the mass getters above, with the same five
        /// suffixes in the same order. The lookup path is identical, and only the key text differs.
        /// </summary>
        public static string block_petrofrac_spec_type_mole_flow_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mole_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mole_frac_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mole_ovfl_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mole_ovfl_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mole_ratio_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mole_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_mole_recov_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_mole_recov_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// prop_diff and prop are separate keys. The lookup matches the whole key, not a prefix, so
        /// reading prop never returns the prop_diff text. A shorter key is also never used as a
        /// fallback for a longer one when the longer key has no entry.
        /// </summary>
        public static string block_petrofrac_spec_type_prop_diff_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_prop_diff_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_prop_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_prop_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// prpt_api and flpt_api, the first getter in the class, share the _api ending but are
        /// independent keys. Each resolves on its own and may return different text in any culture.
        /// </summary>
        public static string block_petrofrac_spec_type_prpt_api_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_prpt_api_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_refindex_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_refindex_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_reidvp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_reidvp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_rholstd_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_rholstd_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_rvp_astm_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_rvp_astm_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_sg_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_sg_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// stdvol is the third basis of the flow, frac, ovfl, ratio and recov set. With mass and
        /// mole above, that makes fifteen getters with the same body shape and different keys.
        /// Adding a further basis in the same style takes five more getters.
        /// </summary>
        public static string block_petrofrac_spec_type_stdvol_flow_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_stdvol_flow_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_stdvol_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_stdvol_ovfl_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_stdvol_ovfl_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_stdvol_ratio_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_stdvol_ratio_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_stdvol_recov_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_stdvol_recov_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// tbp_gap and tbpw_gap sit beside tbpt and tbpwt as four separate keys. Lookup is exact,
        /// so no key is ever served in place of another that shares its leading letters.
        /// </summary>
        public static string block_petrofrac_spec_type_tbp_gap_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_tbp_gap_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_tbpt_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_tbpt_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_tbpw_gap_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_tbpw_gap_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_tbpwt_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_tbpwt_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// temp, vact, vacwt and wat are the last members of the spec_type family, which began with
        /// flpt_api at the top of the class. Like the rest, each reads its own key with the shared
        /// resourceCulture.
        /// </summary>
        public static string block_petrofrac_spec_type_temp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_vact_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_vact_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_vacwt_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_vacwt_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spec_type_wat_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spec_type_wat_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This starts the sprdpmeth family of ten getters. Their suffixes are eckert, gpdc_85,
        /// norton, prahl, robbins, sle, stichlm, tsai, user and wallis, and they match one for one
        /// the spsdpmeth family that follows. Because the two families use different keys, a
        /// translation entry for one suffix under sprdpmeth has no effect on the same suffix under
        /// spsdpmeth.
        /// </summary>
        public static string block_petrofrac_sprdpmeth_eckert_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_eckert_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_gpdc_85_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_gpdc_85_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_norton_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_norton_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_prahl_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_prahl_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_robbins_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_robbins_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_sle_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_sle_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_stichlm_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_stichlm_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_tsai_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_tsai_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The user suffix is an ordinary key like its neighbours. The getter treats it no
        /// differently, and its text comes from the resource data like every other prompt.
        /// </summary>
        public static string block_petrofrac_sprdpmeth_user_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sprdpmeth_wallis_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sprdpmeth_wallis_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This starts the spsdpmeth family, which has the same ten suffixes as sprdpmeth above and
        /// the same order. Each getter still passes its own full key, so a missing spsdpmeth entry
        /// yields null from the fallback chain even when the matching sprdpmeth entry exists.
        /// </summary>
        public static string block_petrofrac_spsdpmeth_eckert_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_eckert_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_gpdc_85_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_gpdc_85_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_norton_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_norton_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_prahl_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_prahl_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_robbins_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_robbins_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_sle_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_sle_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_stichlm_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_stichlm_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_tsai_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_tsai_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_user_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_user_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_spsdpmeth_wallis_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_spsdpmeth_wallis_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sr_ keys come in small groups that share a middle segment. high_prec has high and
        /// std, indep_var has duty, temp and vfrac, and further down pres_prof and wide follow.
        /// Each group is read one key at a time, with no shared lookup.
        /// </summary>
        public static string block_petrofrac_sr_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_indep_var_duty_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_indep_var_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_indep_var_temp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_indep_var_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_indep_var_vfrac_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_indep_var_vfrac_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pres_prof group has nine keys: constant, constant2, constant3, inlet, linear,
        /// linear2, linear3, mid_point and outlet. The numbered forms are keys in their own right.
        /// Reading constant2 does not fall back to constant when its entry is absent; it follows
        /// only the culture fallback chain for its own key.
        /// </summary>
        public static string block_petrofrac_sr_pres_prof_constant_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_constant2_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_constant2_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_constant3_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_constant3_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_inlet_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_inlet_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_linear_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_linear2_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_linear2_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_linear3_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_linear3_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_mid_point_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_mid_point_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_pres_prof_outlet_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_pres_prof_outlet_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// wide_no and wide_yes are a two-key pair. Each side is looked up separately, so the two
        /// captions can be localized independently.
        /// </summary>
        public static string block_petrofrac_sr_wide_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sr_wide_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sr_wide_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sreb_heatopt family has five keys: condensing, const_duty, const_temp, dynamic and
        /// lmtd. Each getter returns whatever string the resource data holds for its key under
        /// resourceCulture.
        /// </summary>
        public static string block_petrofrac_sreb_heatopt_condensing_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sreb_heatopt_condensing_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sreb_heatopt_const_duty_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sreb_heatopt_const_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sreb_heatopt_const_temp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sreb_heatopt_const_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sreb_heatopt_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sreb_heatopt_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sreb_heatopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sreb_heatopt_lmtd_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sstg, ssump and stght families each carry the same four keys: eqphcp_no, eqphcp_yes,
        /// ht2env_no and ht2env_yes. The prefixes make twelve distinct keys in all. The yes and no
        /// captions therefore exist once per family, not once for all three.
        /// </summary>
        public static string block_petrofrac_sstg_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sstg_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sstg_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sstg_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sstg_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sstg_ht2env_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_sstg_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_sstg_ht2env_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ssump_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ssump_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ssump_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_ht2env_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ssump_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_ht2env_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ssump family goes beyond the shared yes/no keys with three htype keys: elliptical,
        /// flat and hemispherical. They are read the same way as every other getter in the class.
        /// </summary>
        public static string block_petrofrac_ssump_htype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_htype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ssump_htype_flat_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_htype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_ssump_htype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_ssump_htype_hemispherical_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// stable_meth has two keys, dogleg and line_search, each resolved separately through
        /// ResourceManager with resourceCulture.
        /// </summary>
        public static string block_petrofrac_stable_meth_dogleg_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stable_meth_dogleg_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stable_meth_line_search_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stable_meth_line_search_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stght_eqphcp_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stght_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stght_eqphcp_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stght_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stght_ht2env_no_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stght_ht2env_no_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stght_ht2env_yes_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stght_ht2env_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// str_key_sel has four keys: comp_profile, k_value, split_fracti and user. The quoted key
        /// must match the resource entry character for character, so the split_fracti spelling here
        /// is the spelling the resource data has to use for the lookup to succeed.
        /// </summary>
        public static string block_petrofrac_str_key_sel_comp_profile_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_key_sel_comp_profile_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_key_sel_k_value_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_key_sel_k_value_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_key_sel_split_fracti_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_key_sel_split_fracti_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_key_sel_user_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_key_sel_user_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// str_te2_type offers liquid, none and vapor. The none entry is still a normal key whose
        /// text comes from the resources; it is not an empty value produced in code.
        /// </summary>
        public static string block_petrofrac_str_te2_type_liquid_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_te2_type_liquid_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_te2_type_none_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_te2_type_none_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_te2_type_vapor_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_te2_type_vapor_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// str_tpsar has three keys: rigorous, simple_packing and simple_tray. Like the others,
        /// each is a separate lookup with the current resourceCulture.
        /// </summary>
        public static string block_petrofrac_str_tpsar_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_tpsar_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_tpsar_simple_packing_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_tpsar_simple_packing_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_str_tpsar_simple_tray_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_str_tpsar_simple_tray_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// strdc pairs radius and sharp for edge1, edge2 and edge3, giving six keys. The edge
        /// number is part of each key, so the three pairs are translated independently.
        /// </summary>
        public static string block_petrofrac_strdc_edge1_radius_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdc_edge1_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdc_edge1_sharp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdc_edge1_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdc_edge2_radius_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdc_edge2_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdc_edge2_sharp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdc_edge2_sharp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdc_edge3_radius_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdc_edge3_radius_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdc_edge3_sharp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdc_edge3_sharp_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The strdthick keys cover the 10, 12, 14 and 3 gauge entries. The numbers are fixed text
        /// inside the key strings and are never parsed or computed by the getters.
        /// </summary>
        public static string block_petrofrac_strdthick_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdthick_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdthick_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdthick_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdthick_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdthick_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strdthick_3_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strdthick_3_gauge_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The strflood family has eight keys: me2_b960_1, me2_b960, met_fair, met_fair72,
        /// met_glitsch_6, met_glitsch, met_sdo72 and met_user. Keys that differ only by a trailing
        /// number, such as me2_b960 and me2_b960_1, are unrelated lookups.
        /// </summary>
        public static string block_petrofrac_strflood_me2_b960_1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_me2_b960_1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strflood_me2_b960_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_me2_b960_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strflood_met_fair_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_met_fair_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strflood_met_fair72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_met_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strflood_met_glitsch_6_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_met_glitsch_6_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strflood_met_glitsch_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_met_glitsch_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strflood_met_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_met_sdo72_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last strflood key. The stsflood family at the end of the class repeats
        /// several of these suffixes under its own prefix, with separate resource entries.
        /// </summary>
        public static string block_petrofrac_strflood_met_user_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strflood_met_user_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// strtraytype has five keys: ballast, caps, flexi, float and sieve. Each getter re-reads
        /// its text on every access.
        /// </summary>
        public static string block_petrofrac_strtraytype_ballast_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strtraytype_ballast_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strtraytype_caps_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strtraytype_caps_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strtraytype_flexi_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strtraytype_flexi_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strtraytype_float_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strtraytype_float_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strtraytype_sieve_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strtraytype_sieve_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The strvalve_mat family has nine keys: aluminum, copper, cs, hastelloy, lead, monel, ni,
        /// ss and ti. Short suffixes such as cs or ni are used exactly as written in the key.
        /// </summary>
        public static string block_petrofrac_strvalve_mat_aluminum_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_copper_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_copper_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_cs_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_cs_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_hastelloy_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_lead_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_lead_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_monel_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_monel_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_ni_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_ni_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_ss_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_ss_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_mat_ti_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_mat_ti_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// strvalve_typ has fourteen keys: a_14, a_16, a_18, ao, bdh, bdp, k_8, s, t_14, t_16,
        /// t_18, to, v_1 and v_4. A caller that builds a list of these captions gets plain string
        /// values at read time. Changing resourceCulture later does not update strings already
        /// read; they have to be read again.
        /// </summary>
        public static string block_petrofrac_strvalve_typ_a_14_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_a_14_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_a_16_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_a_16_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_a_18_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_a_18_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_ao_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_ao_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_bdh_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_bdh_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_bdp_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_bdp_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_k_8_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_k_8_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-letter suffix s is as much a full key as the longer ones around it. An entry
        /// named only by a prefix of it would not be found by this getter.
        /// </summary>
        public static string block_petrofrac_strvalve_typ_s_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_s_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_t_14_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_t_14_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_t_16_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_t_16_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_t_18_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_t_18_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_to_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_to_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_v_1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_v_1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvalve_typ_v_4_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvalve_typ_v_4_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// strvthick covers 10, 12, 14, 16, 18 and 20 gauge. These are separate keys from the
        /// strdthick entries above, even where the gauge number is the same.
        /// </summary>
        public static string block_petrofrac_strvthick_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_16_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_16_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_18_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_18_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_strvthick_20_gauge_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_strvthick_20_gauge_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stsflood family uses six keys: me2_b960_1, me2_b960, met_fair, met_fair72,
        /// met_glitsch and met_sdo72. It is a smaller set than strflood, and each key is looked up
        /// under the stsflood prefix, never under strflood.
        /// </summary>
        public static string block_petrofrac_stsflood_me2_b960_1_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_me2_b960_1_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_me2_b960_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_me2_b960_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_fair_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_fair_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_fair72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_fair72_prompt", resourceCulture);
            }
        }
        
        public static string block_petrofrac_stsflood_met_glitsch_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_glitsch_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter follows the same single-line lookup as the rest. A null return here, as
        /// anywhere in the class, means that neither resourceCulture, its parent cultures nor the
        /// neutral resources hold this key.
        /// </summary>
        public static string block_petrofrac_stsflood_met_sdo72_prompt {
            get {
                return ResourceManager.GetString("block_petrofrac_stsflood_met_sdo72_prompt", resourceCulture);
            }
        }
    }
}
