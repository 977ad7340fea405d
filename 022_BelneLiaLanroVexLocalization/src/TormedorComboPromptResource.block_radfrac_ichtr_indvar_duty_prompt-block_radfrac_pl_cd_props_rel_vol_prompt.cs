/*
 * Exposes localized prompt text through read-only static string properties, one per entry. Each
 * getter passes a fixed key to ResourceManager.GetString together with the class's shared
 * resourceCulture value. The getters keep no state of their own and cache nothing, so every read
 * performs a new lookup. The result therefore always follows whatever culture resourceCulture
 * holds at the moment of the call. Keys all begin with "block_radfrac_" and are grouped by the
 * segment that follows, so each group lists the sibling choices of one setting. No getter depends
 * on another, and no call order is required beyond ResourceManager and resourceCulture being
 * usable when a property is first read.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorComboPromptResource
    {
        /// <summary>
        /// Each getter's key string repeats its own property name exactly, but the two are
        /// independent. Renaming the property leaves the lookup unchanged, and editing only the
        /// string changes which entry is read while callers keep compiling. When no entry matches
        /// the key, GetString returns null rather than an empty string, so callers that concatenate
        /// or measure the text should expect null.
        /// </summary>
        public static string block_radfrac_ichtr_indvar_duty_prompt
        {
            get
            {
                // The culture is passed explicitly on every call instead of being captured once.
                // Changing resourceCulture later affects all of these properties on their next
                // read, with no reset step. With GetString(name, culture), a null culture means
                // the current UI culture is used.
                return ResourceManager.GetString("block_radfrac_ichtr_indvar_duty_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This getter and the next two form one group whose keys differ only in the last segment
        /// before "_prompt": duty, temp and vfrac. A copy-paste slip in that segment would silently
        /// return a sibling's text instead of failing.
        /// </summary>
        public static string block_radfrac_ichtr_indvar_temp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_indvar_temp_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ichtr_indvar_vfrac_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_indvar_vfrac_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// These two keys form a no/yes pair under "ichtr_wide". Each side is a separate entry, so
        /// translators must supply both; neither is derived from the other.
        /// </summary>
        public static string block_radfrac_ichtr_wide_no_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_wide_no_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ichtr_wide_yes_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ichtr_wide_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Four keys follow under "ilmeth": broyden, newton, schubert and wegstein. Nothing in the
        /// code links them as a set, so adding a fifth choice means adding another property with
        /// its own key.
        /// </summary>
        public static string block_radfrac_ilmeth_broyden_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_broyden_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ilmeth_newton_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_newton_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ilmeth_schubert_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_schubert_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ilmeth_wegstein_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ilmeth_wegstein_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This no/yes pair under "init_equil" works like the other yes/no pairs here: two
        /// independent lookups with no shared fallback text.
        /// </summary>
        public static string block_radfrac_init_equil_no_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_equil_no_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_init_equil_yes_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_equil_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Five "init_option" keys start here: azeotropic, chemical, crude, cryogenic and standard.
        /// Each returns only its own entry. No getter supplies a default when another is missing.
        /// </summary>
        public static string block_radfrac_init_option_azeotropic_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_azeotropic_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_init_option_chemical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_chemical_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_init_option_crude_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_crude_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_init_option_cryogenic_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_cryogenic_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_init_option_standard_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_init_option_standard_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The key repeats "int_area" inside itself ("int_area_int_area"), and its partner uses
        /// "noint_area". The doubled segment is part of the stored name and must be kept exactly
        /// for the lookup to match.
        /// </summary>
        public static string block_radfrac_int_area_int_area_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_area_int_area_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_int_area_noint_area_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_area_noint_area_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This getter and the next form the "int_profile" pair. The second key ends in
        /// "noint_profil" without a final "e", unlike the first. The lookup matches the string as
        /// written, so "correcting" it would stop it from finding its entry.
        /// </summary>
        public static string block_radfrac_int_profile_int_profile_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_profile_int_profile_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_int_profile_noint_profil_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_int_profile_noint_profil_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Four "key_select" keys follow. One of them, "split_fracti", is spelled as it stands, and
        /// the key must stay identical to the stored entry name.
        /// </summary>
        public static string block_radfrac_key_select_comp_profile_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_comp_profile_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_key_select_k_value_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_k_value_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_key_select_split_fracti_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_split_fracti_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_key_select_user_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_key_select_user_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "kmodel" keys end in single letters k, x and y before "_prompt". A
        /// one-character typo there would point at a sibling entry and still compile and run.
        /// </summary>
        public static string block_radfrac_kmodel_k_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kmodel_k_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_kmodel_x_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kmodel_x_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_kmodel_y_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_kmodel_y_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// "koch_corr_b960_1" and the following "koch_corr_b960" are two distinct keys. The "_1"
        /// suffix is not an index into the other entry, so each needs its own resource text.
        /// </summary>
        public static string block_radfrac_koch_corr_b960_1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_koch_corr_b960_1_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_koch_corr_b960_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_koch_corr_b960_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The two "l2_gamma" keys, constant and margules, are a plain two-choice group with one
        /// lookup each.
        /// </summary>
        public static string block_radfrac_l2_gamma_constant_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_l2_gamma_constant_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_l2_gamma_margules_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_l2_gamma_margules_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Three "ll_meth" keys follow: eq_solve, gibbs and hybrid. "hybrid" also appears later
        /// under "nq_fopt_meth". The full key keeps the two apart, so they can carry different
        /// text.
        /// </summary>
        public static string block_radfrac_ll_meth_eq_solve_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ll_meth_eq_solve_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ll_meth_gibbs_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ll_meth_gibbs_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ll_meth_hybrid_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ll_meth_hybrid_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "max_dc_load" keys end in glitsch, koch and nutter. "koch" and "nutter" also
        /// start later key groups, "koch_corr" and "nutter_corr", but the prefixes differ, so the
        /// lookups do not overlap.
        /// </summary>
        public static string block_radfrac_max_dc_load_glitsch_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_max_dc_load_glitsch_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_max_dc_load_koch_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_max_dc_load_koch_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_max_dc_load_nutter_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_max_dc_load_nutter_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "mt_coeff" pair uses the same doubled pattern as "int_area": "mt_coeff_mt_coeff" and
        /// "mt_coeff_nomt_coeff". The "mt_rate" pair below repeats that shape with its own keys.
        /// </summary>
        public static string block_radfrac_mt_coeff_mt_coeff_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_coeff_mt_coeff_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_mt_coeff_nomt_coeff_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_coeff_nomt_coeff_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Here, as with "mt_coeff" above, the "no" form is glued to the repeated segment
        /// ("nomt_rate") rather than separated by an underscore, and the key must keep that form.
        /// </summary>
        public static string block_radfrac_mt_rate_mt_rate_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_rate_mt_rate_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_mt_rate_nomt_rate_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_mt_rate_nomt_rate_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "normalize" no/yes pair is two independent lookups, like the other yes/no pairs.
        /// </summary>
        public static string block_radfrac_normalize_no_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_normalize_no_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_normalize_yes_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_normalize_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "nq_fopt_meth" keys end in case_study, hybrid and qp_srch. Each is read on
        /// demand with the current resourceCulture.
        /// </summary>
        public static string block_radfrac_nq_fopt_meth_case_study_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_fopt_meth_case_study_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_nq_fopt_meth_hybrid_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_fopt_meth_hybrid_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_nq_fopt_meth_qp_srch_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nq_fopt_meth_qp_srch_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "ntdescend" pair repeats the no/yes layout. Each read is a fresh lookup, so text
        /// changes from a culture switch show up immediately.
        /// </summary>
        public static string block_radfrac_ntdescend_no_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ntdescend_no_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_ntdescend_yes_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_ntdescend_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The four "numjac" keys end in all, jacobian, none and property. A caller reading several
        /// of them performs one GetString call per property access.
        /// </summary>
        public static string block_radfrac_numjac_all_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_all_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_numjac_jacobian_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_jacobian_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_numjac_none_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_none_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_numjac_property_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_numjac_property_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The two "nutter_corr" keys differ only in the trailing digits 90 and 96 before
        /// "_prompt". That is the only thing that separates the two lookups.
        /// </summary>
        public static string block_radfrac_nutter_corr_aspen90_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nutter_corr_aspen90_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_nutter_corr_aspen96_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_nutter_corr_aspen96_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Six "object_func" keys begin here. "qreb_qcond" is a key of its own, not a combination
        /// of the separate "qreb" and "qcond" entries, so it needs its own resource text.
        /// </summary>
        public static string block_radfrac_object_func_mass_rr_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_mass_rr_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_object_func_mole_rr_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_mole_rr_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_object_func_qcond_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_qcond_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_object_func_qreb_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_qreb_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_object_func_qreb_qcond_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_qreb_qcond_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_object_func_stdvol_rr_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_object_func_stdvol_rr_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_ca_hetp" and "opt_ca_pdrp" pairs share suffixes with the later "opt_pr_hetp",
        /// "opt_ps_hetp" and "opt_ps_pdrp" groups. Only the two letters after "opt_" keep these
        /// lookups apart.
        /// </summary>
        public static string block_radfrac_opt_ca_hetp_height_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_hetp_height_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_ca_hetp_hetp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_hetp_hetp_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_ca_pdrp_height_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_pdrp_height_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_ca_pdrp_section_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ca_pdrp_section_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// "opt_cond_spc" offers temp and vfrac. The "opt_dec_temp" pair below offers subcool and
        /// temp. "temp" appears in both groups, but under different full keys.
        /// </summary>
        public static string block_radfrac_opt_cond_spc_temp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_cond_spc_temp_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_cond_spc_vfrac_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_cond_spc_vfrac_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_dec_temp_subcool_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_dec_temp_subcool_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_dec_temp_temp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_dec_temp_temp_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_eff_3ph" pair ends in l1l2 and tl. The "opt_eff_meth" trio that follows ends in
        /// component, section and stage. These are separate groups despite sharing "opt_eff".
        /// </summary>
        public static string block_radfrac_opt_eff_3ph_l1l2_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_3ph_l1l2_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_eff_3ph_tl_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_3ph_tl_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_eff_meth_component_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_meth_component_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_eff_meth_section_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_meth_section_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_eff_meth_stage_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_eff_meth_stage_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_fld" pair, capfac and flood, and the "opt_heat_cap" pair, calc and spec, below
        /// are two-choice groups with one lookup per choice.
        /// </summary>
        public static string block_radfrac_opt_fld_capfac_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_fld_capfac_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_fld_flood_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_fld_flood_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_heat_cap_calc_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_heat_cap_calc_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_heat_cap_spec_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_heat_cap_spec_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// "opt_htls" has column and section keys. The word "section" recurs in other groups such
        /// as "opt_ca_pdrp" and "opt_eff_meth", each with its own full key.
        /// </summary>
        public static string block_radfrac_opt_htls_column_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_htls_column_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_htls_section_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_htls_section_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_pr" keys cover hetp choices and then liquid and vapor correlation and vapor
        /// holdup. The "opt_tr" group further down has parallel liq_correlation, vap_correlation
        /// and vap_holdup keys with a different prefix.
        /// </summary>
        public static string block_radfrac_opt_pr_hetp_height_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pr_hetp_height_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pr_hetp_hetp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pr_hetp_hetp_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pr_liq_correlation_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pr_liq_correlation_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pr_vap_correlation_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pr_vap_correlation_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pr_vap_holdup_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pr_vap_holdup_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The four "opt_pres" keys end in dp_col, dp_stage, top_dp_cond and top_stage_2. The "_2"
        /// is part of the key text and is not a count or index.
        /// </summary>
        public static string block_radfrac_opt_pres_dp_col_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pres_dp_col_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pres_dp_stage_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pres_dp_stage_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pres_top_dp_cond_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pres_top_dp_cond_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pres_top_stage_2_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pres_top_stage_2_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_ps_hetp" and "opt_ps_pdrp" pairs mirror "opt_ca" above, suffix for suffix.
        /// Editing one family's keys does not update the other's.
        /// </summary>
        public static string block_radfrac_opt_ps_hetp_height_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ps_hetp_height_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_ps_hetp_hetp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ps_hetp_hetp_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_ps_pdrp_height_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ps_pdrp_height_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_ps_pdrp_section_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_ps_pdrp_section_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Three "opt_pseudo" keys follow: pa, reboiler and stage. Each property returns only its
        /// own entry, possibly null.
        /// </summary>
        public static string block_radfrac_opt_pseudo_pa_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pseudo_pa_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pseudo_reboiler_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pseudo_reboiler_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_pseudo_stage_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_pseudo_stage_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Three parallel families follow: "opt_range", "opt_range2" and "opt_range3", each with
        /// increment, list and npoint keys. Only the digit after "range" separates the families, so
        /// a wrong digit would show another family's text with no error.
        /// </summary>
        public static string block_radfrac_opt_range_increment_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range_increment_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_range_list_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range_list_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_range_npoint_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range_npoint_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is the second of the three range families. Its keys match the first family's except
        /// for the "2" after "range".
        /// </summary>
        public static string block_radfrac_opt_range2_increment_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range2_increment_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_range2_list_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range2_list_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_range2_npoint_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range2_npoint_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is the third range family. It closes the nine range getters, each a single
        /// GetString call with the shared culture.
        /// </summary>
        public static string block_radfrac_opt_range3_increment_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range3_increment_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_range3_list_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range3_list_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_range3_npoint_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_range3_npoint_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// "opt_spc_prp1" and "opt_spc_prp2" each have product and stage keys. As with the range
        /// families, only the digit tells the two sets apart.
        /// </summary>
        public static string block_radfrac_opt_spc_prp1_product_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp1_product_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_prp1_stage_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp1_stage_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_prp2_product_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp2_product_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_prp2_stage_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp2_stage_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// "opt_spc_rat" has feed, product and stage keys. The "opt_spc_str" trio below has
        /// decanter, internal and product. "product" occurs in both under different full keys.
        /// </summary>
        public static string block_radfrac_opt_spc_rat_feed_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_rat_feed_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_rat_product_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_rat_product_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_rat_stage_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_rat_stage_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_str_decanter_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_str_decanter_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_str_internal_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_str_internal_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_spc_str_product_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_spc_str_product_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_subcool" keys are subcool, doubled in the key, and temp. The doubled segment is
        /// kept as written, like "int_area_int_area".
        /// </summary>
        public static string block_radfrac_opt_subcool_subcool_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_subcool_subcool_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_subcool_temp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_subcool_temp_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "opt_th_reb" keys are flow_outlet, flow and outlet. The combined key is its
        /// own entry and is not assembled from the other two at run time.
        /// </summary>
        public static string block_radfrac_opt_th_reb_flow_outlet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_th_reb_flow_outlet_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_th_reb_flow_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_th_reb_flow_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_th_reb_outlet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_th_reb_outlet_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The four "opt_tr_cap" keys include ncaps_nrows alongside separate ncaps and nrows keys.
        /// This mirrors the "opt_th_reb" layout, where a combined choice has its own text.
        /// </summary>
        public static string block_radfrac_opt_tr_cap_ncaps_nrows_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_ncaps_nrows_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_cap_ncaps_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_ncaps_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_cap_none_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_none_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_cap_nrows_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_nrows_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "opt_tr" correlation and holdup keys, and the valve pair with acarea and number, are
        /// each read with their own key string. None falls back to the matching "opt_pr" entry.
        /// </summary>
        public static string block_radfrac_opt_tr_liq_correlation_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_liq_correlation_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_valve_acarea_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_valve_acarea_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_valve_number_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_valve_number_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_vap_correlation_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_vap_correlation_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_opt_tr_vap_holdup_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_opt_tr_vap_holdup_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "order" pair, bottom_up and top_down, and the "p_fix" pair, bottom and top, below
        /// are independent two-choice lookups.
        /// </summary>
        public static string block_radfrac_order_bottom_up_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_order_bottom_up_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_order_top_down_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_order_top_down_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_fix_bottom_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_fix_bottom_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_fix_top_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_fix_top_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Six "p_ssolu_wat" keys with trailing digits 0 through 5 start here. Each digit selects a
        /// separate entry, and nothing computes the key from a number, so adding a value 6 would
        /// need a new property.
        /// </summary>
        public static string block_radfrac_p_ssolu_wat_0_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_0_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_ssolu_wat_1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_1_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_ssolu_wat_2_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_2_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_ssolu_wat_3_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_3_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_ssolu_wat_4_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_4_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_ssolu_wat_5_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_5_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// "p_state" and "p_state2" each have inlet and outlet keys. The "2" is a literal part of
        /// the key, as in "opt_range2".
        /// </summary>
        public static string block_radfrac_p_state_inlet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_state_inlet_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_state_outlet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_state_outlet_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_state2_inlet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_state2_inlet_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_state2_outlet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_state2_outlet_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "p_stype" keys end in decanter, reboiler and segment. "decanter" and
        /// "reboiler" also appear in "opt_spc_str" and "opt_pseudo" keys, which are separate
        /// entries.
        /// </summary>
        public static string block_radfrac_p_stype_decanter_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_stype_decanter_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_stype_reboiler_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_stype_reboiler_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_p_stype_segment_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_p_stype_segment_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Five "pa_opt" keys follow. "rel_feed" and "relative" are different entries, even though
        /// one looks like a short form of the other.
        /// </summary>
        public static string block_radfrac_pa_opt_from_bottom_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pa_opt_from_bottom_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pa_opt_from_feed_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pa_opt_from_feed_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pa_opt_from_top_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pa_opt_from_top_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pa_opt_rel_feed_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pa_opt_rel_feed_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pa_opt_relative_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pa_opt_relative_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "pgc_charleng" keys end in column_dia, eqvl_diam and inv_sarea. They are used
        /// exactly as written.
        /// </summary>
        public static string block_radfrac_pgc_charleng_column_dia_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pgc_charleng_column_dia_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pgc_charleng_eqvl_diam_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pgc_charleng_eqvl_diam_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pgc_charleng_inv_sarea_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pgc_charleng_inv_sarea_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "phase_eqm" keys are ll, vl1 and vll. The "1" in "vl1" is part of the key, and
        /// swapping it with "vll" would fetch the wrong entry without any error.
        /// </summary>
        public static string block_radfrac_phase_eqm_ll_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_phase_eqm_ll_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_phase_eqm_vl1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_phase_eqm_vl1_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_phase_eqm_vll_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_phase_eqm_vll_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three "pheqm_form" keys end in ideal, standard and total_flow. Each read goes
        /// through GetString with the current resourceCulture.
        /// </summary>
        public static string block_radfrac_pheqm_form_ideal_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pheqm_form_ideal_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pheqm_form_standard_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pheqm_form_standard_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pheqm_form_total_flow_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pheqm_form_total_flow_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The "pl_cd_props" group holds kll, kvl, kvl1, kvl2 and rel_vol. "kvl", "kvl1" and "kvl2"
        /// are three separate entries, not one base text plus numbered variants.
        /// </summary>
        public static string block_radfrac_pl_cd_props_kll_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kll_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pl_cd_props_kvl_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kvl_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pl_cd_props_kvl1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kvl1_prompt", resourceCulture);
            }
        }

        public static string block_radfrac_pl_cd_props_kvl2_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kvl2_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last getter here. Like the rest, it returns whatever GetString yields for
        /// its key and the current resourceCulture, including null when no entry matches.
        /// </summary>
        public static string block_radfrac_pl_cd_props_rel_vol_prompt
        {
            get
            {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_rel_vol_prompt", resourceCulture);
            }
        }
    }
}
