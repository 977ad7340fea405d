/*
 * Exposes a block of localized prompt strings as read-only static properties on the partial class
 * TormedorComboPromptResource, one property per resource key. Every getter passes its own name, as
 * a string literal, to ResourceManager.GetString along with the shared resourceCulture value. Each
 * property is therefore a typed name for one lookup and holds no state of its own. Nothing is
 * cached: each read runs a new lookup, and whatever resourceCulture holds at that moment chooses
 * the culture. The properties run in ordinal key order from block_flash3_vstype_horizontal_prompt
 * to block_granulator_opt_subpsd_subsid_prompt, and every key ends in _prompt.
 */
namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorComboPromptResource {

        /// <summary>
        /// Reading this property calls ResourceManager.GetString with the literal key
        /// "block_flash3_vstype_horizontal_prompt" and resourceCulture, and returns what that
        /// lookup yields. The resource entry has to match the literal, not the property name.
        /// Renaming the property alone leaves the lookup unchanged, while editing the literal alone
        /// points the property at a different entry.
        /// </summary>
        public static string block_flash3_vstype_horizontal_prompt {
            get {
                // resourceCulture is read on every call, so if it changes between two reads of
                // this property, the second read looks up under the new value. The getter keeps no
                // copy of an earlier result to fall back on.
                return ResourceManager.GetString("block_flash3_vstype_horizontal_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is the middle of three block_flash3_vstype_ keys (horizontal, instantaneous,
        /// vertical). They sit in alphabetical order by suffix, the same ordinal order every
        /// property here follows, so a new vstype key belongs wherever its suffix sorts among these
        /// three.
        /// </summary>
        public static string block_flash3_vstype_instantaneous_prompt {
            get {
                return ResourceManager.GetString("block_flash3_vstype_instantaneous_prompt", resourceCulture);
            }
        }

        public static string block_flash3_vstype_vertical_prompt {
            get {
                return ResourceManager.GetString("block_flash3_vstype_vertical_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// block_flash3_wetht_no_prompt and block_flash3_wetht_yes_prompt form a no/yes pair, but
        /// each getter asks for its own entry. Translating or changing one text therefore has no
        /// effect on what the other returns.
        /// </summary>
        public static string block_flash3_wetht_no_prompt {
            get {
                return ResourceManager.GetString("block_flash3_wetht_no_prompt", resourceCulture);
            }
        }

        public static string block_flash3_wetht_yes_prompt {
            get {
                return ResourceManager.GetString("block_flash3_wetht_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// From here through block_fluidbed_use_lmtd_yes_prompt every key carries the
        /// block_fluidbed_ prefix. The getters differ only in name and literal, so a new one can be
        /// copied from any of them as long as the name and literal are changed together and placed
        /// in key order.
        /// </summary>
        public static string block_fluidbed_algorithm_integrator_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_algorithm_integrator_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_algorithm_mixed_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_algorithm_mixed_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_algorithm_solver_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_algorithm_solver_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// These are two bedinv keys, bedmass and bedpres. They sort by the letter after the shared
        /// "bed" ('m' before 'p'), which is why bedmass comes first.
        /// </summary>
        public static string block_fluidbed_bedinv_bedmass_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_bedinv_bedmass_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_bedinv_bedpres_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_bedinv_bedpres_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This starts the six const_method keys. deltad_num comes before deltav_mass because, at
        /// the first character where they differ, 'd' sorts ahead of 'v'. The two deltav keys
        /// follow, then the three equi_ keys, since 'd' of delta sorts before 'e' of equi.
        /// </summary>
        public static string block_fluidbed_const_method_deltad_num_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_const_method_deltad_num_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_const_method_deltav_mass_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_const_method_deltav_mass_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_const_method_deltav_num_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_const_method_deltav_num_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_const_method_equi_mass_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_const_method_equi_mass_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_const_method_equi_number_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_const_method_equi_number_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_const_method_equi_surface_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_const_method_equi_surface_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is a two-key corr_method group, direct then newton. Each getter returns only the
        /// text stored under its own key, so the two prompts can be localized independently.
        /// </summary>
        public static string block_fluidbed_corr_method_direct_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_corr_method_direct_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_corr_method_newton_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_corr_method_newton_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The cross_sect pair puts circular before rectangular purely by ordinal order of the
        /// suffix.
        /// </summary>
        public static string block_fluidbed_cross_sect_circular_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_cross_sect_circular_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_cross_sect_rectangular_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_cross_sect_rectangular_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is the diam_opt pair, constant then profile. The same key shape of prefix, option
        /// name, choice and _prompt is used by every property in this class.
        /// </summary>
        public static string block_fluidbed_diam_opt_constant_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_diam_opt_constant_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_diam_opt_profile_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_diam_opt_profile_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The distr_type pair has suffixes bubble_caps and perf_plate, and the underscores inside
        /// a suffix are part of the literal key.
        /// </summary>
        public static string block_fluidbed_distr_type_bubble_caps_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_distr_type_bubble_caps_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_distr_type_perf_plate_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_distr_type_perf_plate_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This opens the six elut_model keys: colakyan, geldart, sciazko, tasirin, user and zenz.
        /// user sits between tasirin and zenz only because the order follows the key text, not any
        /// grouping by meaning.
        /// </summary>
        public static string block_fluidbed_elut_model_colakyan_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_elut_model_colakyan_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_elut_model_geldart_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_elut_model_geldart_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_elut_model_sciazko_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_elut_model_sciazko_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_elut_model_tasirin_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_elut_model_tasirin_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_elut_model_user_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_elut_model_user_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_elut_model_zenz_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_elut_model_zenz_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The err_method pair has dynamic before static. A mistyped character in either literal
        /// would make the getter look up a different key than its name suggests.
        /// </summary>
        public static string block_fluidbed_err_method_dynamic_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_err_method_dynamic_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_err_method_static_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_err_method_static_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// block_fluidbed_exchanger_no_prompt and its yes partner follow the same no/yes shape as
        /// the wetht pair above. Each is still a separate lookup with its own entry.
        /// </summary>
        public static string block_fluidbed_exchanger_no_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_exchanger_no_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_exchanger_yes_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_exchanger_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are three geldart_type keys, with suffixes geldart_a, geldart_b and geldart_d. The
        /// repeated geldart in the key comes from the option value itself and must stay in the
        /// literal for the lookup to hit.
        /// </summary>
        public static string block_fluidbed_geldart_type_geldart_a_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_geldart_type_geldart_a_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_geldart_type_geldart_b_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_geldart_type_geldart_b_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_geldart_type_geldart_d_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_geldart_type_geldart_d_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The holdup_conv keys use suffixes brent and rootn1. The pres_conv group further down
        /// uses exactly the same two suffixes, so a search on one suffix finds both groups.
        /// </summary>
        public static string block_fluidbed_holdup_conv_brent_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_holdup_conv_brent_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_holdup_conv_rootn1_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_holdup_conv_rootn1_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are three interpolate keys, with lin_spline sorted before linear because '_'
        /// (0x5F) is lower than 'e' (0x65) at the fourth character. The same three suffixes recur
        /// under block_granulator_interpolate_.
        /// </summary>
        public static string block_fluidbed_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_interpolate_lin_spline_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_interpolate_linear_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_interpolate_log_spline_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The jac_method pair has external then schubert. Like every getter here, it has no logic
        /// beyond the single GetString call.
        /// </summary>
        public static string block_fluidbed_jac_method_external_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_jac_method_external_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_jac_method_schubert_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_jac_method_schubert_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The mf_vel_corr keys come before the minfvel keys that follow because, after the shared
        /// 'm', 'f' sorts ahead of 'i'. The two suffixes here are ergun and wen_yu.
        /// </summary>
        public static string block_fluidbed_mf_vel_corr_ergun_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_mf_vel_corr_ergun_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_mf_vel_corr_wen_yu_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_mf_vel_corr_wen_yu_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The minfvel pair has corre before vel. The literal spells minfvel as one word, unlike
        /// mf_vel_corr just above, so the two groups do not share a common prefix beyond
        /// block_fluidbed_m.
        /// </summary>
        public static string block_fluidbed_minfvel_corre_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_minfvel_corre_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_minfvel_vel_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_minfvel_vel_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The opt_overall keys use suffixes distfun and tabular. block_fluidbed_s_opt_ and
        /// block_granulator_opt_overall_ use the same two suffixes.
        /// </summary>
        public static string block_fluidbed_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_overall_distfun_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_overall_tabular_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The opt_psd group has three keys: constant, copy and spec. constant precedes copy since
        /// 'n' sorts before 'p' at the third character.
        /// </summary>
        public static string block_fluidbed_opt_psd_constant_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_psd_constant_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_opt_psd_copy_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_psd_copy_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_opt_psd_spec_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_psd_spec_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The opt_subpsd pair uses suffixes overall and subsid. The last two properties in this
        /// class repeat the same pair under block_granulator_opt_subpsd_.
        /// </summary>
        public static string block_fluidbed_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_subpsd_overall_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The orifice_opt suffixes are cd_orif_cap and distr_drop1, while the perfp_opt pair below
        /// uses cd_orifice and distr_drop. A text search on one spelling does not reach the other,
        /// so each has to be looked for on its own.
        /// </summary>
        public static string block_fluidbed_orifice_opt_cd_orif_cap_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_orifice_opt_cd_orif_cap_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_orifice_opt_distr_drop1_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_orifice_opt_distr_drop1_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are four ov_distfun keys: ggs, log_normal, normal and rrsb. log_normal sorts
        /// before normal because 'l' precedes 'n'. The same four suffixes appear under
        /// block_fluidbed_s_distfun_ and block_granulator_distr_fun_.
        /// </summary>
        public static string block_fluidbed_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_ov_distfun_ggs_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_ov_distfun_normal_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The ov_meshopt pair has local and predef. block_fluidbed_s_meshopt_ below holds the same
        /// two suffixes.
        /// </summary>
        public static string block_fluidbed_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_ov_meshopt_local_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_ov_meshopt_predef_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The perfp_opt pair is cd_orifice and distr_drop. It sorts after the ov_ keys because 'p'
        /// follows 'o'.
        /// </summary>
        public static string block_fluidbed_perfp_opt_cd_orifice_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_perfp_opt_cd_orifice_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_perfp_opt_distr_drop_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_perfp_opt_distr_drop_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The pres_conv pair is brent and rootn1, matching holdup_conv. rootn1 sorts after brent
        /// simply by its first letter.
        /// </summary>
        public static string block_fluidbed_pres_conv_brent_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_pres_conv_brent_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_pres_conv_rootn1_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_pres_conv_rootn1_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// These are the s_distfun keys, with the same four suffixes as ov_distfun. The prefix
        /// differs only in s_ versus ov_, so the two groups must not be confused when adding or
        /// editing entries.
        /// </summary>
        public static string block_fluidbed_s_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_distfun_ggs_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_s_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_distfun_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_s_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_distfun_normal_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_s_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_distfun_rrsb_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The s_meshopt pair is local then predef, matching ov_meshopt.
        /// </summary>
        public static string block_fluidbed_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_meshopt_local_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_meshopt_predef_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The s_opt pair is distfun and tabular. Because 's_' sorts before 'sc', all
        /// block_fluidbed_s_ keys come ahead of block_fluidbed_scaling_.
        /// </summary>
        public static string block_fluidbed_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_opt_distfun_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_s_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_s_opt_tabular_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The scaling pair is components and substreams. They come after the s_ keys because '_'
        /// (0x5F) is lower than 'c' (0x63) in ordinal comparison.
        /// </summary>
        public static string block_fluidbed_scaling_components_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_scaling_components_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_scaling_substreams_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_scaling_substreams_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The solver pair is broyden then newton.
        /// </summary>
        public static string block_fluidbed_solver_broyden_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_solver_broyden_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_solver_newton_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_solver_newton_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This opens fourteen spec_ovopt keys: d50eder, d50ggs, d50gmv, d50rrsb, d50sv, d63d50,
        /// d63eder, d63ggs, d63gmv, d63rrsb, d63sv, md50, md63 and mggs. spec_subopt and
        /// block_granulator_dist_opt_ hold the same fourteen suffixes in the same order.
        /// </summary>
        public static string block_fluidbed_spec_ovopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d50sv_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// d63d50 follows d50sv because the second digit decides it: "d6" sorts after "d5" no
        /// matter what follows.
        /// </summary>
        public static string block_fluidbed_spec_ovopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_d63sv_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The three m-prefixed suffixes (md50, md63, mggs) close the spec_ovopt group, since 'm'
        /// sorts after every 'd' suffix before it.
        /// </summary>
        public static string block_fluidbed_spec_ovopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_ovopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_ovopt_mggs_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The spec_subopt group mirrors spec_ovopt suffix for suffix. Only the ovopt/subopt part
        /// of the literal separates a key here from its counterpart above.
        /// </summary>
        public static string block_fluidbed_spec_subopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d50sv_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_md50_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_md63_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_spec_subopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_spec_subopt_mggs_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The stab_strat pair is dogleg then line_search.
        /// </summary>
        public static string block_fluidbed_stab_strat_dogleg_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_stab_strat_dogleg_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_stab_strat_line_search_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_stab_strat_line_search_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are four tdh_model keys: chan, fournol, fung and george_grace. fournol precedes
        /// fung because 'o' sorts before 'u' at the second character.
        /// </summary>
        public static string block_fluidbed_tdh_model_chan_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_tdh_model_chan_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_tdh_model_fournol_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_tdh_model_fournol_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_tdh_model_fung_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_tdh_model_fung_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_tdh_model_george_grace_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_tdh_model_george_grace_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The temp_opt pair is inlettemp and spetemp. Each returns its text for the current
        /// resourceCulture at the moment of the read.
        /// </summary>
        public static string block_fluidbed_temp_opt_inlettemp_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_temp_opt_inlettemp_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_temp_opt_spetemp_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_temp_opt_spetemp_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The type pair is isothermal and temp_prof. It sorts after temp_opt because "ty" follows
        /// "te".
        /// </summary>
        public static string block_fluidbed_type_isothermal_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_type_isothermal_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_type_temp_prof_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_type_temp_prof_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The use_lmtd no/yes pair holds the last two block_fluidbed_ keys. Anything after them
        /// carries the block_granulator_ prefix, which sorts later because 'g' follows 'f'.
        /// </summary>
        public static string block_fluidbed_use_lmtd_no_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_use_lmtd_no_prompt", resourceCulture);
            }
        }

        public static string block_fluidbed_use_lmtd_yes_prompt {
            get {
                return ResourceManager.GetString("block_fluidbed_use_lmtd_yes_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// From here every key carries the block_granulator_ prefix. The dist_opt group that starts
        /// here has the same fourteen suffixes as the two spec_ groups under block_fluidbed_.
        /// </summary>
        public static string block_granulator_dist_opt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d50eder_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d50ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d50gmv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d50rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d50sv_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Within dist_opt, d63d50 again follows d50sv because "d6" sorts after "d5", matching the
        /// order in the fluidbed groups.
        /// </summary>
        public static string block_granulator_dist_opt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d63d50_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d63eder_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d63ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d63gmv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d63rrsb_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_d63sv_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_md50_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_md50_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_md63_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_md63_prompt", resourceCulture);
            }
        }

        public static string block_granulator_dist_opt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_dist_opt_mggs_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The distr_fun keys come after dist_opt because '_' (0x5F) is lower than 'r' (0x72) at
        /// the fifth character. The four suffixes match ov_distfun and s_distfun.
        /// </summary>
        public static string block_granulator_distr_fun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_granulator_distr_fun_ggs_prompt", resourceCulture);
            }
        }

        public static string block_granulator_distr_fun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_granulator_distr_fun_log_normal_prompt", resourceCulture);
            }
        }

        public static string block_granulator_distr_fun_normal_prompt {
            get {
                return ResourceManager.GetString("block_granulator_distr_fun_normal_prompt", resourceCulture);
            }
        }

        public static string block_granulator_distr_fun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_granulator_distr_fun_rrsb_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are three growth_model keys: diameter, surface and volume. Each is looked up
        /// separately under resourceCulture.
        /// </summary>
        public static string block_granulator_growth_model_diameter_prompt {
            get {
                return ResourceManager.GetString("block_granulator_growth_model_diameter_prompt", resourceCulture);
            }
        }

        public static string block_granulator_growth_model_surface_prompt {
            get {
                return ResourceManager.GetString("block_granulator_growth_model_surface_prompt", resourceCulture);
            }
        }

        public static string block_granulator_growth_model_volume_prompt {
            get {
                return ResourceManager.GetString("block_granulator_growth_model_volume_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The granulator interpolate keys repeat the fluidbed suffix set lin_spline, linear and
        /// log_spline, in the same ordinal order.
        /// </summary>
        public static string block_granulator_interpolate_lin_spline_prompt {
            get {
                return ResourceManager.GetString("block_granulator_interpolate_lin_spline_prompt", resourceCulture);
            }
        }

        public static string block_granulator_interpolate_linear_prompt {
            get {
                return ResourceManager.GetString("block_granulator_interpolate_linear_prompt", resourceCulture);
            }
        }

        public static string block_granulator_interpolate_log_spline_prompt {
            get {
                return ResourceManager.GetString("block_granulator_interpolate_log_spline_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This opens eight kernel keys: brownian, coagulation, constant, eke, gravitationa,
        /// product, sum and thompson. coagulation sorts before constant since 'a' precedes 'n' at
        /// the third character.
        /// </summary>
        public static string block_granulator_kernel_brownian_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_brownian_prompt", resourceCulture);
            }
        }

        public static string block_granulator_kernel_coagulation_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_coagulation_prompt", resourceCulture);
            }
        }

        public static string block_granulator_kernel_constant_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_constant_prompt", resourceCulture);
            }
        }

        public static string block_granulator_kernel_eke_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_eke_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The literal here is spelled exactly as block_granulator_kernel_gravitationa_prompt, and
        /// the property name matches it. Any change to one side needs the same change on the other
        /// and in the resource entry.
        /// </summary>
        public static string block_granulator_kernel_gravitationa_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_gravitationa_prompt", resourceCulture);
            }
        }

        public static string block_granulator_kernel_product_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_product_prompt", resourceCulture);
            }
        }

        public static string block_granulator_kernel_sum_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_sum_prompt", resourceCulture);
            }
        }

        public static string block_granulator_kernel_thompson_prompt {
            get {
                return ResourceManager.GetString("block_granulator_kernel_thompson_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are three method keys: agglomeratio, granulation and user_spec. As with the kernel
        /// key above, the literal is taken as it stands, and the resource entry must match it
        /// character for character.
        /// </summary>
        public static string block_granulator_method_agglomeratio_prompt {
            get {
                return ResourceManager.GetString("block_granulator_method_agglomeratio_prompt", resourceCulture);
            }
        }

        public static string block_granulator_method_granulation_prompt {
            get {
                return ResourceManager.GetString("block_granulator_method_granulation_prompt", resourceCulture);
            }
        }

        public static string block_granulator_method_user_spec_prompt {
            get {
                return ResourceManager.GetString("block_granulator_method_user_spec_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The model pair is mixed then plug_flow.
        /// </summary>
        public static string block_granulator_model_mixed_prompt {
            get {
                return ResourceManager.GetString("block_granulator_model_mixed_prompt", resourceCulture);
            }
        }

        public static string block_granulator_model_plug_flow_prompt {
            get {
                return ResourceManager.GetString("block_granulator_model_plug_flow_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// There are three opt_operate keys whose literals repeat opt after the operate segment:
        /// opt_delt, opt_heatdu and opt_temp. Dropping that inner opt would look up a different
        /// key.
        /// </summary>
        public static string block_granulator_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }

        public static string block_granulator_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }

        public static string block_granulator_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The granulator opt_overall pair repeats distfun and tabular from
        /// block_fluidbed_opt_overall_. It follows opt_operate because 'v' sorts after 'p'.
        /// </summary>
        public static string block_granulator_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_overall_distfun_prompt", resourceCulture);
            }
        }

        public static string block_granulator_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_overall_tabular_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The opt_prefac pair is detpref and speknlpref, ordered by their first letters 'd' and
        /// 's'.
        /// </summary>
        public static string block_granulator_opt_prefac_detpref_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_prefac_detpref_prompt", resourceCulture);
            }
        }

        public static string block_granulator_opt_prefac_speknlpref_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_prefac_speknlpref_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The granulator opt_subpsd pair starts here with overall, matching the fluidbed pair of
        /// the same suffixes.
        /// </summary>
        public static string block_granulator_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_subpsd_overall_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last property and the highest key in the ordinal run. Its lookup follows the
        /// same GetString pattern with resourceCulture as every other getter here.
        /// </summary>
        public static string block_granulator_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_granulator_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }
    }
}
