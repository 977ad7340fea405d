/*
 * Exposes localized prompt strings as static read-only properties, each returning the result of
 * ResourceManager.GetString called with a key identical to the property name and with
 * resourceCulture. None of the properties stores what it returns, so each read performs a new
 * lookup and uses whatever resourceCulture holds at that moment. ResourceManager and
 * resourceCulture are the only state the properties share; they write nothing, so they can be read
 * in any order. The keys fall into families by prefix (block_user3_submodel, block_valve,
 * block_vscrub, calculator, chemistry, co_package, components_ada_pcs). Within a family, sibling
 * keys differ only in the option word just before "_prompt".
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {

        /// <summary>
        /// Reading this property passes the literal "block_user3_submodel_eouamtd_prompt" and
        /// resourceCulture to ResourceManager.GetString and returns that call's value unchanged.
        /// There is no setter, no backing field and no fallback text here, so the result depends
        /// only on the resource entry with exactly this name. It opens a group of four
        /// block_user3_submodel_* properties whose keys differ only in the segment between
        /// "submodel_" and "_prompt".
        /// </summary>
        public static string block_user3_submodel_eouamtd_prompt {
            get {
                // The key literal is spelled exactly like the enclosing property name, and each
                // property below keeps that one-to-one match. If the property is renamed without
                // editing its literal, or the literal without the property, the property will
                // fetch an entry other than the one its name points to.
                return ResourceManager.GetString("block_user3_submodel_eouamtd_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property has the same shape as the one above; only the key literal differs. A
        /// caller chooses between these prompts purely by which property it reads. No shared logic
        /// picks the entry from a parameter.
        /// </summary>
        public static string block_user3_submodel_eovalve_prompt {
            get {
                return ResourceManager.GetString("block_user3_submodel_eovalve_prompt", resourceCulture);
            }
        }
        
        public static string block_user3_submodel_eoxntrxn_prompt {
            get {
                return ResourceManager.GetString("block_user3_submodel_eoxntrxn_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the block_user3_submodel_* group. Because each getter holds its own
        /// literal, adding another option to this group means adding another property of this same
        /// form with a matching key.
        /// </summary>
        public static string block_user3_submodel_subflows_prompt {
            get {
                return ResourceManager.GetString("block_user3_submodel_subflows_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next form a no/yes pair for block_valve_calc_cavind. They are two
        /// independent resource entries. Neither getter derives its text from the other, so an
        /// entry that exists for "yes" says nothing about whether one exists for "no" in the same
        /// culture.
        /// </summary>
        public static string block_valve_calc_cavind_no_prompt {
            get {
                return ResourceManager.GetString("block_valve_calc_cavind_no_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_calc_cavind_yes_prompt {
            get {
                return ResourceManager.GetString("block_valve_calc_cavind_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the three block_valve_ch_set_pmin_* keys (choking, global,
        /// specify). Each getter is a separate lookup with the same resourceCulture, so all three
        /// follow the same culture whenever it is changed between reads.
        /// </summary>
        public static string block_valve_ch_set_pmin_choking_prompt {
            get {
                return ResourceManager.GetString("block_valve_ch_set_pmin_choking_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_ch_set_pmin_global_prompt {
            get {
                return ResourceManager.GetString("block_valve_ch_set_pmin_global_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_ch_set_pmin_specify_prompt {
            get {
                return ResourceManager.GetString("block_valve_ch_set_pmin_specify_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts six block_valve_char_eqn_* properties whose keys end in
        /// equal_percentage, hyperbolic, linear, parabolic, quick_opening and square_root. No list
        /// or array connects them. A consumer that shows all six must read each property by name,
        /// and any new option needs its own property and resource entry.
        /// </summary>
        public static string block_valve_char_eqn_equal_percentage_prompt {
            get {
                return ResourceManager.GetString("block_valve_char_eqn_equal_percentage_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_char_eqn_hyperbolic_prompt {
            get {
                return ResourceManager.GetString("block_valve_char_eqn_hyperbolic_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_char_eqn_linear_prompt {
            get {
                return ResourceManager.GetString("block_valve_char_eqn_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_char_eqn_parabolic_prompt {
            get {
                return ResourceManager.GetString("block_valve_char_eqn_parabolic_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_char_eqn_quick_opening_prompt {
            get {
                return ResourceManager.GetString("block_valve_char_eqn_quick_opening_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_char_eqn_square_root_prompt {
            get {
                return ResourceManager.GetString("block_valve_char_eqn_square_root_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the block_valve_check_choke no/yes pair. The order in
        /// which they are read does not matter, since neither getter touches state that the other
        /// reads or writes.
        /// </summary>
        public static string block_valve_check_choke_no_prompt {
            get {
                return ResourceManager.GetString("block_valve_check_choke_no_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_check_choke_yes_prompt {
            get {
                return ResourceManager.GetString("block_valve_check_choke_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the block_valve_chk_pipe_fit no/yes pair. As elsewhere,
        /// the suffix is part of the key text. Reading block_valve_chk_pipe_fit_yes_prompt passes
        /// exactly "block_valve_chk_pipe_fit_yes_prompt", with no boolean mapped to a key at run
        /// time.
        /// </summary>
        public static string block_valve_chk_pipe_fit_no_prompt {
            get {
                return ResourceManager.GetString("block_valve_chk_pipe_fit_no_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_chk_pipe_fit_yes_prompt {
            get {
                return ResourceManager.GetString("block_valve_chk_pipe_fit_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the block_valve_flowcont no/yes pair. Each is fetched
        /// fresh through ResourceManager.GetString on every access, rather than computed once and
        /// held in a static field.
        /// </summary>
        public static string block_valve_flowcont_no_prompt {
            get {
                return ResourceManager.GetString("block_valve_flowcont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_flowcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_valve_flowcont_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the three block_valve_mode_* keys (adiab_flash, calc_pressure,
        /// set_pressure). They share one prefix but are separate entries with nothing linking them
        /// in code.
        /// </summary>
        public static string block_valve_mode_adiab_flash_prompt {
            get {
                return ResourceManager.GetString("block_valve_mode_adiab_flash_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_mode_calc_pressure_prompt {
            get {
                return ResourceManager.GetString("block_valve_mode_calc_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_mode_set_pressure_prompt {
            get {
                return ResourceManager.GetString("block_valve_mode_set_pressure_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts block_valve_nphase_1, _2 and _3. The digit is literal key text, not
        /// an index. For example, reading block_valve_nphase_2_prompt looks up
        /// "block_valve_nphase_2_prompt" directly, and no number is formatted into a key. A value
        /// outside 1 to 3 therefore has no matching property unless one is added.
        /// </summary>
        public static string block_valve_nphase_1_prompt {
            get {
                return ResourceManager.GetString("block_valve_nphase_1_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_nphase_2_prompt {
            get {
                return ResourceManager.GetString("block_valve_nphase_2_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_nphase_3_prompt {
            get {
                return ResourceManager.GetString("block_valve_nphase_3_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the block_valve_opt_design_* keys (p_drop, p_out). The
        /// two opt_rating_* keys that follow are a separate pair, although all four share the
        /// block_valve_opt_ stem.
        /// </summary>
        public static string block_valve_opt_design_p_drop_prompt {
            get {
                return ResourceManager.GetString("block_valve_opt_design_p_drop_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_opt_design_p_out_prompt {
            get {
                return ResourceManager.GetString("block_valve_opt_design_p_out_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the block_valve_opt_rating_* pair (flow_coef, val_posn). Each
        /// getter passes only its own literal and resourceCulture, with no other input that could
        /// change which entry is returned.
        /// </summary>
        public static string block_valve_opt_rating_flow_coef_prompt {
            get {
                return ResourceManager.GetString("block_valve_opt_rating_flow_coef_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_opt_rating_val_posn_prompt {
            get {
                return ResourceManager.GetString("block_valve_opt_rating_val_posn_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are block_valve_phase_l and block_valve_phase_v, the last of
        /// the block_valve_* family. The single-letter suffixes are kept exactly as they appear in
        /// the resource keys.
        /// </summary>
        public static string block_valve_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_valve_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_valve_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_valve_phase_v_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins the block_vscrub_* family with the calc_nozzles no/yes pair. Like
        /// every getter here, it returns what GetString returns without trimming, formatting or
        /// replacing it.
        /// </summary>
        public static string block_vscrub_calc_nozzles_no_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_calc_nozzles_no_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_calc_nozzles_yes_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_calc_nozzles_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the block_vscrub_class_char_* pair (size, velocity). The two are
        /// independent lookups against the same culture.
        /// </summary>
        public static string block_vscrub_class_char_size_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_class_char_size_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_class_char_velocity_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_class_char_velocity_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the block_vscrub_mode_* pair (design, simulation). The next pair is
        /// block_vscrub_model_*. The two prefixes differ by one letter, so a key typed with the
        /// wrong one would silently fetch the other family's entry rather than fail to compile.
        /// </summary>
        public static string block_vscrub_mode_design_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_mode_design_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_mode_simulation_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_mode_simulation_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the two block_vscrub_model_* keys. Their option words are
        /// used here only as key text and have no meaning in this code.
        /// </summary>
        public static string block_vscrub_model_calvert_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_model_calvert_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_model_yung_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_model_yung_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts three block_vscrub_opt_operate_opt_* keys ending in delt, heatdu
        /// and temp. The repeated "opt" is part of the key text and must be kept exactly, or the
        /// lookup targets a different name.
        /// </summary>
        public static string block_vscrub_opt_operate_opt_delt_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_opt_operate_opt_delt_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_opt_operate_opt_heatdu_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_opt_operate_opt_heatdu_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_opt_operate_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_opt_operate_opt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_outpre_opt_maxpredrop_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_outpre_opt_maxpredrop_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_outpre_opt_minoutpres_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_outpre_opt_minoutpres_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are block_vscrub_pdrop_opt_constant and
        /// block_vscrub_pdrop_opt_vel_function. Underscores inside the option word, as in
        /// vel_function, are part of the key and do not split it.
        /// </summary>
        public static string block_vscrub_pdrop_opt_constant_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_pdrop_opt_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_pdrop_opt_vel_function_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_pdrop_opt_vel_function_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts five block_vscrub_phasep_opt_* keys whose four-letter suffixes
        /// (llsl, lpsl, spll, splp, spsl) differ by only one or two characters. A swapped letter in
        /// either the property or its literal would quietly point to a neighbouring entry.
        /// </summary>
        public static string block_vscrub_phasep_opt_llsl_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_phasep_opt_llsl_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_phasep_opt_lpsl_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_phasep_opt_lpsl_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_phasep_opt_spll_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_phasep_opt_spll_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_phasep_opt_splp_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_phasep_opt_splp_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_phasep_opt_spsl_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_phasep_opt_spsl_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts three block_vscrub_saudiam_opt_* keys (calsaudiam, speregave,
        /// spesaudiam). Each getter is independent, so the order in which they are declared has no
        /// effect on lookup.
        /// </summary>
        public static string block_vscrub_saudiam_opt_calsaudiam_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_saudiam_opt_calsaudiam_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_saudiam_opt_speregave_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_saudiam_opt_speregave_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_saudiam_opt_spesaudiam_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_saudiam_opt_spesaudiam_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts three block_vscrub_scrub_type_* keys (solids_sep, spray, venturi).
        /// Each read triggers one GetString call and nothing else.
        /// </summary>
        public static string block_vscrub_scrub_type_solids_sep_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_scrub_type_solids_sep_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_scrub_type_spray_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_scrub_type_spray_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_scrub_type_venturi_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_scrub_type_venturi_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are block_vscrub_simpara_opt_gasvel_sel and
        /// block_vscrub_simpara_opt_thrgeo_sel. Both end in "_sel" before "_prompt", so the key
        /// must keep that segment.
        /// </summary>
        public static string block_vscrub_simpara_opt_gasvel_sel_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_simpara_opt_gasvel_sel_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_simpara_opt_thrgeo_sel_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_simpara_opt_thrgeo_sel_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts four block_vscrub_throat_shape_* keys (annular, rectangular, round,
        /// square), the last of the block_vscrub_* family.
        /// </summary>
        public static string block_vscrub_throat_shape_annular_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_throat_shape_annular_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_throat_shape_rectangular_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_throat_shape_rectangular_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_throat_shape_round_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_throat_shape_round_prompt", resourceCulture);
            }
        }
        
        public static string block_vscrub_throat_shape_square_prompt {
            get {
                return ResourceManager.GetString("block_vscrub_throat_shape_square_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts seven calculator_opt_categ_* keys ending in all, block, cost,
        /// modut, prop, react and stream. The "all" entry is a separate resource string like the
        /// others. No code here combines the six other entries to produce it.
        /// </summary>
        public static string calculator_opt_categ_all_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_all_prompt", resourceCulture);
            }
        }
        
        public static string calculator_opt_categ_block_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_block_prompt", resourceCulture);
            }
        }
        
        public static string calculator_opt_categ_cost_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_cost_prompt", resourceCulture);
            }
        }
        
        public static string calculator_opt_categ_modut_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_modut_prompt", resourceCulture);
            }
        }
        
        public static string calculator_opt_categ_prop_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_prop_prompt", resourceCulture);
            }
        }
        
        public static string calculator_opt_categ_react_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_react_prompt", resourceCulture);
            }
        }
        
        public static string calculator_opt_categ_stream_prompt {
            get {
                return ResourceManager.GetString("calculator_opt_categ_stream_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts six calculator_when_* keys (after, before, first, last, report,
        /// sequence). The getters only fetch text and impose no ordering between these options.
        /// </summary>
        public static string calculator_when_after_prompt {
            get {
                return ResourceManager.GetString("calculator_when_after_prompt", resourceCulture);
            }
        }
        
        public static string calculator_when_before_prompt {
            get {
                return ResourceManager.GetString("calculator_when_before_prompt", resourceCulture);
            }
        }
        
        public static string calculator_when_first_prompt {
            get {
                return ResourceManager.GetString("calculator_when_first_prompt", resourceCulture);
            }
        }
        
        public static string calculator_when_last_prompt {
            get {
                return ResourceManager.GetString("calculator_when_last_prompt", resourceCulture);
            }
        }
        
        public static string calculator_when_report_prompt {
            get {
                return ResourceManager.GetString("calculator_when_report_prompt", resourceCulture);
            }
        }
        
        public static string calculator_when_sequence_prompt {
            get {
                return ResourceManager.GetString("calculator_when_sequence_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins the chemistry_* family with the gamma_basis pair (symmetric,
        /// unsymmetric). Each is looked up with the same resourceCulture as every other property in
        /// the class.
        /// </summary>
        public static string chemistry_gamma_basis_symmetric_prompt {
            get {
                return ResourceManager.GetString("chemistry_gamma_basis_symmetric_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_gamma_basis_unsymmetric_prompt {
            get {
                return ResourceManager.GetString("chemistry_gamma_basis_unsymmetric_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are chemistry_hydrate_chec_approximate and
        /// chemistry_hydrate_chec_rigorous. "chec" is the spelling in both the property and its
        /// key, and the two must stay identical.
        /// </summary>
        public static string chemistry_hydrate_chec_approximate_prompt {
            get {
                return ResourceManager.GetString("chemistry_hydrate_chec_approximate_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_hydrate_chec_rigorous_prompt {
            get {
                return ResourceManager.GetString("chemistry_hydrate_chec_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_kbasis_molal_prompt {
            get {
                return ResourceManager.GetString("chemistry_kbasis_molal_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("chemistry_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_kbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("chemistry_kbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts four chemistry_opt_reactype_* keys (all, inert, reaction,
        /// reactive). As with calculator_opt_categ_all, the "all" text is its own entry, not built
        /// from its siblings.
        /// </summary>
        public static string chemistry_opt_reactype_all_prompt {
            get {
                return ResourceManager.GetString("chemistry_opt_reactype_all_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_opt_reactype_inert_prompt {
            get {
                return ResourceManager.GetString("chemistry_opt_reactype_inert_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_opt_reactype_reaction_prompt {
            get {
                return ResourceManager.GetString("chemistry_opt_reactype_reaction_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_opt_reactype_reactive_prompt {
            get {
                return ResourceManager.GetString("chemistry_opt_reactype_reactive_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the chemistry_phase_* keys with single-letter suffixes d, m and s.
        /// They are used only as literal key text here.
        /// </summary>
        public static string chemistry_phase_d_prompt {
            get {
                return ResourceManager.GetString("chemistry_phase_d_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_phase_m_prompt {
            get {
                return ResourceManager.GetString("chemistry_phase_m_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_phase_s_prompt {
            get {
                return ResourceManager.GetString("chemistry_phase_s_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the chemistry_s_d_kbasis_* trio that parallels chemistry_kbasis_*.
        /// For example, chemistry_s_d_kbasis_molal_prompt looks up
        /// "chemistry_s_d_kbasis_molal_prompt", never "chemistry_kbasis_molal_prompt", so each
        /// family needs its own entries in every culture.
        /// </summary>
        public static string chemistry_s_d_kbasis_molal_prompt {
            get {
                return ResourceManager.GetString("chemistry_s_d_kbasis_molal_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_s_d_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("chemistry_s_d_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string chemistry_s_d_kbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("chemistry_s_d_kbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts six co_package_solu_water_* properties numbered 0 through 5. The
        /// number is fixed key text. Reading co_package_solu_water_3_prompt fetches
        /// "co_package_solu_water_3_prompt", and nothing maps an integer value to one of these
        /// properties.
        /// </summary>
        public static string co_package_solu_water_0_prompt {
            get {
                return ResourceManager.GetString("co_package_solu_water_0_prompt", resourceCulture);
            }
        }
        
        public static string co_package_solu_water_1_prompt {
            get {
                return ResourceManager.GetString("co_package_solu_water_1_prompt", resourceCulture);
            }
        }
        
        public static string co_package_solu_water_2_prompt {
            get {
                return ResourceManager.GetString("co_package_solu_water_2_prompt", resourceCulture);
            }
        }
        
        public static string co_package_solu_water_3_prompt {
            get {
                return ResourceManager.GetString("co_package_solu_water_3_prompt", resourceCulture);
            }
        }
        
        public static string co_package_solu_water_4_prompt {
            get {
                return ResourceManager.GetString("co_package_solu_water_4_prompt", resourceCulture);
            }
        }
        
        public static string co_package_solu_water_5_prompt {
            get {
                return ResourceManager.GetString("co_package_solu_water_5_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins the components_ada_pcs_ada_setup_* keys, grouped by a further
        /// segment: d1160_meth, d2887_meth, d86_meth, extrap_meth, procedure, spline_fit and
        /// tbp_gen. Each subgroup's options are separate properties that call GetString with their
        /// full literal.
        /// </summary>
        public static string components_ada_pcs_ada_setup_d1160_meth_api63_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d1160_meth_api63_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d1160_meth_pml_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d1160_meth_pml_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d2887_meth_api87_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d2887_meth_api87_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d2887_meth_api94_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d2887_meth_api94_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d2887_meth_tbpwt_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d2887_meth_tbpwt_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d86_meth_api87_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d86_meth_api87_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d86_meth_api92_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d86_meth_api92_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d86_meth_api94_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d86_meth_api94_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property's key ends in ed_ok and the next in edmister. Both sit under d86_meth and
        /// are separate entries, so reading one never returns the other's text.
        /// </summary>
        public static string components_ada_pcs_ada_setup_d86_meth_ed_ok_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d86_meth_ed_ok_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d86_meth_edmister_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d86_meth_edmister_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_d86_meth_pml_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_d86_meth_pml_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_extrap_meth_probability_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_extrap_meth_probability_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_extrap_meth_quadratic_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_extrap_meth_quadratic_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the two components_ada_pcs_ada_setup_procedure_* keys.
        /// Their suffixes appear only as key text and carry no logic here.
        /// </summary>
        public static string components_ada_pcs_ada_setup_procedure_pre_rel9_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_procedure_pre_rel9_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_procedure_rel9_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_procedure_rel9_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_spline_fit_harwell_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_spline_fit_harwell_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_spline_fit_hermite_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_spline_fit_hermite_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_spline_fit_linear_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_spline_fit_linear_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the two tbp_gen keys, which close the ada_setup subgroup.
        /// The components_ada_pcs_assay_blend_assay_* keys follow.
        /// </summary>
        public static string components_ada_pcs_ada_setup_tbp_gen_aspen_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_tbp_gen_aspen_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_ada_setup_tbp_gen_refsys_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_ada_setup_tbp_gen_refsys_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins the components_ada_pcs_assay_blend_assay_* keys with the crack_opt
        /// no/yes pair. The disttype, gravtype, match_ltends, opt_gravtype and opt_visc groups
        /// follow.
        /// </summary>
        public static string components_ada_pcs_assay_blend_assay_crack_opt_no_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_crack_opt_no_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_crack_opt_yes_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_crack_opt_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts seven disttype keys (d1160, d2887, d86, tbplv, tbpwt, vaclv,
        /// vacwt). Three of these suffixes also appear in the ada_setup *_meth keys, but there they
        /// are segments of different, longer key names.
        /// </summary>
        public static string components_ada_pcs_assay_blend_assay_disttype_d1160_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_d1160_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_disttype_d2887_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_d2887_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_disttype_d86_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_d86_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_disttype_tbplv_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_tbplv_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_disttype_tbpwt_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_tbpwt_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_disttype_vaclv_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_vaclv_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_disttype_vacwt_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_disttype_vacwt_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_gravtype_api_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_gravtype_api_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_gravtype_grav_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_gravtype_grav_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_gravtype_uopk_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_gravtype_uopk_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the match_ltends no/yes pair. Each property returns its
        /// own entry's text as GetString provides it.
        /// </summary>
        public static string components_ada_pcs_assay_blend_assay_match_ltends_no_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_match_ltends_no_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_match_ltends_yes_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_match_ltends_yes_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_opt_gravtype_api_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_opt_gravtype_api_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_opt_gravtype_grav_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_opt_gravtype_grav_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the opt_visc keys (kvisc, visc). The shorter suffix is
        /// not a prefix match. The lookup uses the whole literal, so "..._visc_visc_prompt" and
        /// "..._visc_kvisc_prompt" stay distinct.
        /// </summary>
        public static string components_ada_pcs_assay_blend_assay_opt_visc_kvisc_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_opt_visc_kvisc_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_assay_blend_assay_opt_visc_visc_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_assay_blend_assay_opt_visc_visc_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_le_prop_data_prop_basis_mass_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_le_prop_data_prop_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_le_prop_data_prop_basis_mole_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_le_prop_data_prop_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_le_prop_data_prop_basis_stdvol_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_le_prop_data_prop_basis_stdvol_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the components_ada_pcs_pc_calc_* keys: the npc no/yes pair, then
        /// opt_cuts (list, range), option (list, nbp, numbered, round_down, round_up) and
        /// pc_gen_opt (all, in_range). Both opt_cuts and option have a "list" suffix, but the full
        /// keys differ.
        /// </summary>
        public static string components_ada_pcs_pc_calc_npc_no_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_npc_no_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_npc_yes_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_npc_yes_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_opt_cuts_list_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_opt_cuts_list_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_opt_cuts_range_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_opt_cuts_range_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_option_list_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_option_list_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_option_nbp_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_option_nbp_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_option_numbered_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_option_numbered_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_option_round_down_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_option_round_down_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_option_round_up_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_option_round_up_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_pc_gen_opt_all_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_pc_gen_opt_all_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_pc_calc_pc_gen_opt_in_range_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pc_calc_pc_gen_opt_in_range_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts four components_ada_pcs_petro_prop_blend_method_* keys ending in
        /// mass, mole, stdvol and user. The extrapolate no/yes pair follows. Every one is a plain
        /// lookup with resourceCulture.
        /// </summary>
        public static string components_ada_pcs_petro_prop_blend_method_mass_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_petro_prop_blend_method_mass_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_petro_prop_blend_method_mole_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_petro_prop_blend_method_mole_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_petro_prop_blend_method_stdvol_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_petro_prop_blend_method_stdvol_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_petro_prop_blend_method_user_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_petro_prop_blend_method_user_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_petro_prop_extrapolate_no_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_petro_prop_extrapolate_no_prompt", resourceCulture);
            }
        }
        
        public static string components_ada_pcs_petro_prop_extrapolate_yes_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_petro_prop_extrapolate_yes_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next are the components_ada_pcs_pseudo_comp_gravtype_* keys. They
        /// match the suffixes of the assay_blend gravtype keys but use their own entries, so their
        /// text can be set separately in each culture.
        /// </summary>
        public static string components_ada_pcs_pseudo_comp_gravtype_api_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pseudo_comp_gravtype_api_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the final property and follows the same pattern as all the others. It looks up
        /// "components_ada_pcs_pseudo_comp_gravtype_grav_prompt" with resourceCulture on each read
        /// and returns the result as is.
        /// </summary>
        public static string components_ada_pcs_pseudo_comp_gravtype_grav_prompt {
            get {
                return ResourceManager.GetString("components_ada_pcs_pseudo_comp_gravtype_grav_prompt", resourceCulture);
            }
        }
    }
}
