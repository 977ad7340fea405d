namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_inurxp_yes {
            // The value is read anew on each access, so a change to resourceCulture between reads
            // gives text in the new language.
            get {
                // The string literal must match the data name in TormedorComboResource.resx exactly,
                // including case; if the entry is renamed or removed, ResourceManager.GetString
                // returns null rather than throwing, so the combo item shows an empty label.
                return ResourceManager.GetString("reactions_step_growth_inurxp_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activated.
        /// </summary>
        public static string reactions_step_growth_inurxp1_no {
            get {
                // The "no" option maps to "Activated" and the "yes" option to "Deactivated". The
                // key suffix gives the stored choice, not the wording, so keep this pairing when
                // editing either text.
                return ResourceManager.GetString("reactions_step_growth_inurxp1_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deactivated.
        /// </summary>
        public static string reactions_step_growth_inurxp1_yes {
            get {
                // Paired with reactions_step_growth_inurxp1_no: "yes" reads "Deactivated".
                // Swapping the two values would flip what the user sees for each stored choice.
                return ResourceManager.GetString("reactions_step_growth_inurxp1_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assign.
        /// </summary>
        public static string reactions_step_growth_opt_assign_assign {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_assign_assign", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Associate.
        /// </summary>
        public static string reactions_step_growth_opt_assign_rceach {
            get {
                // The key ends in "rceach" but the display text is "Associate"; look the entry up
                // by its key.
                return ResourceManager.GetString("reactions_step_growth_opt_assign_rceach", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string reactions_step_growth_opt_rxnset_global {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_rxnset_global", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Individual.
        /// </summary>
        public static string reactions_step_growth_opt_rxnset_individual {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_rxnset_individual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string reactions_step_growth_phase_l {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to First Liquid.
        /// </summary>
        public static string reactions_step_growth_phase_l1 {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_l1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second Liquid.
        /// </summary>
        public static string reactions_step_growth_phase_l2 {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_l2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string reactions_step_growth_phase_v {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_v", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_rearrange_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_rearrange_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_rearrange_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_rearrange_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_report_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_report_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_report_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_report_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_rev_condens_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_rev_condens_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_rev_condens_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_rev_condens_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_rxn_details_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_rxn_details_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_rxn_details_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_rxn_details_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_rxn_summary_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_rxn_summary_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_rxn_summary_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_rxn_summary_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_solve_zmom_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_solve_zmom_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_step_growth_solve_zmom_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_solve_zmom_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_step_growth_supress_warn_no {
            get {
                return ResourceManager.GetString("reactions_step_growth_supress_warn_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Supress Warnings.
        /// </summary>
        public static string reactions_step_growth_supress_warn_yes {
            get {
                // This is the only step-growth yes/no pair whose "yes" text is not plain "Yes";
                // the matching "no" entry still reads "No".
                return ResourceManager.GetString("reactions_step_growth_supress_warn_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bond.
        /// </summary>
        public static string reactions_step_growth_type_bond {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_bond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to E Group.
        /// </summary>
        public static string reactions_step_growth_type_e_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_e_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EE Group.
        /// </summary>
        public static string reactions_step_growth_type_ee_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_ee_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EN Group.
        /// </summary>
        public static string reactions_step_growth_type_en_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_en_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EX Group.
        /// </summary>
        public static string reactions_step_growth_type_ex_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_ex_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N Group.
        /// </summary>
        public static string reactions_step_growth_type_n_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_n_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NN Group.
        /// </summary>
        public static string reactions_step_growth_type_nn_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_nn_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NX Group.
        /// </summary>
        public static string reactions_step_growth_type_nx_grp {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_nx_grp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t Use.
        /// </summary>
        public static string reactions_step_growth_use_bulk_no {
            get {
                // The text contains an apostrophe, which the XML doc summary shows escaped as
                // &apos;; the resource value holds the plain character.
                return ResourceManager.GetString("reactions_step_growth_use_bulk_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use.
        /// </summary>
        public static string reactions_step_growth_use_bulk_yes {
            get {
                return ResourceManager.GetString("reactions_step_growth_use_bulk_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Built/In.
        /// </summary>
        public static string reactions_user_opt_keq_built {
            get {
                // The same "Built/In" and "Gibbs" texts also exist under the
                // reactions_useracm_opt_keq_ keys. Each set is a separate entry, so a translation
                // must be changed in both places.
                return ResourceManager.GetString("reactions_user_opt_keq_built", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gibbs.
        /// </summary>
        public static string reactions_user_opt_keq_gibbs {
            get {
                return ResourceManager.GetString("reactions_user_opt_keq_gibbs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rbatch.
        /// </summary>
        public static string reactions_user_origin_rbatch {
            get {
                return ResourceManager.GetString("reactions_user_origin_rbatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rcstr.
        /// </summary>
        public static string reactions_user_origin_rcstr {
            get {
                return ResourceManager.GetString("reactions_user_origin_rcstr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rplug.
        /// </summary>
        public static string reactions_user_origin_rplug {
            get {
                return ResourceManager.GetString("reactions_user_origin_rplug", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string reactions_user_origin_system {
            get {
                return ResourceManager.GetString("reactions_user_origin_system", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string reactions_user_phase_l {
            get {
                return ResourceManager.GetString("reactions_user_phase_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to First Liquid.
        /// </summary>
        public static string reactions_user_phase_l1 {
            get {
                return ResourceManager.GetString("reactions_user_phase_l1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second Liquid.
        /// </summary>
        public static string reactions_user_phase_l2 {
            get {
                return ResourceManager.GetString("reactions_user_phase_l2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid-Solid.
        /// </summary>
        public static string reactions_user_phase_ls {
            get {
                // The user phase list has a Liquid-Solid choice that the step-growth, useracm and
                // ziegler_nat phase lists lack.
                return ResourceManager.GetString("reactions_user_phase_ls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string reactions_user_phase_v {
            get {
                return ResourceManager.GetString("reactions_user_phase_v", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fugacity.
        /// </summary>
        public static string reactions_user_r_d_kbasis_fugacity {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_fugacity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MassConc.
        /// </summary>
        public static string reactions_user_r_d_kbasis_massconc {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_massconc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MassFrac.
        /// </summary>
        public static string reactions_user_r_d_kbasis_massfrac {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_massfrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molal Gamma.
        /// </summary>
        public static string reactions_user_r_d_kbasis_molal_gamma {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molal_gamma", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molality.
        /// </summary>
        public static string reactions_user_r_d_kbasis_molality {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molality", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molarity.
        /// </summary>
        public static string reactions_user_r_d_kbasis_molarity {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molarity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mole Gamma.
        /// </summary>
        public static string reactions_user_r_d_kbasis_mole_gamma {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_mole_gamma", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MoleFrac.
        /// </summary>
        public static string reactions_user_r_d_kbasis_molefrac {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molefrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PartialPres.
        /// </summary>
        public static string reactions_user_r_d_kbasis_partialpres {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_partialpres", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid Moles.
        /// </summary>
        public static string reactions_user_r_d_pbasl_l {
            get {
                // Only this "l" entry of the pbas group reads as words ("Liquid Moles"); the "ls"
                // and "s" entries show their codes "LS" and "S" as they are.
                return ResourceManager.GetString("reactions_user_r_d_pbasl_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LS.
        /// </summary>
        public static string reactions_user_r_d_pbasl_ls {
            get {
                // The pbasl_ls and pbass_ls keys hold the same text "LS" and carry the same resx
                // comment; they are still two entries and must be kept in step by hand.
                return ResourceManager.GetString("reactions_user_r_d_pbasl_ls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LS.
        /// </summary>
        public static string reactions_user_r_d_pbass_ls {
            get {
                // See reactions_user_r_d_pbasl_ls: same text, separate key.
                return ResourceManager.GetString("reactions_user_r_d_pbass_ls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to S.
        /// </summary>
        public static string reactions_user_r_d_pbass_s {
            get {
                return ResourceManager.GetString("reactions_user_r_d_pbass_s", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string reactions_user_r_d_sbasis_global {
            get {
                return ResourceManager.GetString("reactions_user_r_d_sbasis_global", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string reactions_user_r_d_sbasis_local {
            get {
                return ResourceManager.GetString("reactions_user_r_d_sbasis_local", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Equilibrium.
        /// </summary>
        public static string reactions_user_reactype_equil {
            get {
                return ResourceManager.GetString("reactions_user_reactype_equil", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kinetic.
        /// </summary>
        public static string reactions_user_reactype_kinetic {
            get {
                return ResourceManager.GetString("reactions_user_reactype_kinetic", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DMO.
        /// </summary>
        public static string reactions_useracm_ae_method_dmo {
            get {
                // The solver method names are shown as codes ("DMO", "LSSQP", "NSOLVE", "OPT") and
                // are not translated words.
                return ResourceManager.GetString("reactions_useracm_ae_method_dmo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LSSQP.
        /// </summary>
        public static string reactions_useracm_ae_method_lssqp {
            get {
                return ResourceManager.GetString("reactions_useracm_ae_method_lssqp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NSOLVE.
        /// </summary>
        public static string reactions_useracm_ae_method_nsolve {
            get {
                return ResourceManager.GetString("reactions_useracm_ae_method_nsolve", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OPT.
        /// </summary>
        public static string reactions_useracm_ae_method_opt {
            get {
                return ResourceManager.GetString("reactions_useracm_ae_method_opt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sparse.
        /// </summary>
        public static string reactions_useracm_ae_method_sparse {
            get {
                return ResourceManager.GetString("reactions_useracm_ae_method_sparse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_useracm_inter_no {
            get {
                return ResourceManager.GetString("reactions_useracm_inter_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_useracm_inter_yes {
            get {
                return ResourceManager.GetString("reactions_useracm_inter_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Built/In.
        /// </summary>
        public static string reactions_useracm_opt_keq_built {
            get {
                return ResourceManager.GetString("reactions_useracm_opt_keq_built", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gibbs.
        /// </summary>
        public static string reactions_useracm_opt_keq_gibbs {
            get {
                return ResourceManager.GetString("reactions_useracm_opt_keq_gibbs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string reactions_useracm_phase_l {
            get {
                return ResourceManager.GetString("reactions_useracm_phase_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to First Liquid.
        /// </summary>
        public static string reactions_useracm_phase_l1 {
            get {
                return ResourceManager.GetString("reactions_useracm_phase_l1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second Liquid.
        /// </summary>
        public static string reactions_useracm_phase_l2 {
            get {
                return ResourceManager.GetString("reactions_useracm_phase_l2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string reactions_useracm_phase_v {
            get {
                return ResourceManager.GetString("reactions_useracm_phase_v", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mass Concentrations.
        /// </summary>
        public static string reactions_useracm_r_d_cbasis_massconc {
            get {
                // The cbasis texts are spelled out ("Mass Concentrations"), while the kbasis texts
                // for the same bases stay in short form ("MassConc"); the two groups are separate
                // keys.
                return ResourceManager.GetString("reactions_useracm_r_d_cbasis_massconc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mass Fractions.
        /// </summary>
        public static string reactions_useracm_r_d_cbasis_massfrac {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_cbasis_massfrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molality.
        /// </summary>
        public static string reactions_useracm_r_d_cbasis_molality {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_cbasis_molality", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molarity.
        /// </summary>
        public static string reactions_useracm_r_d_cbasis_molarity {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_cbasis_molarity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molefractions.
        /// </summary>
        public static string reactions_useracm_r_d_cbasis_molefrac {
            get {
                // The text is the single word "Molefractions", unlike "Mass Fractions" in the
                // entry above.
                return ResourceManager.GetString("reactions_useracm_r_d_cbasis_molefrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Partial Pressures.
        /// </summary>
        public static string reactions_useracm_r_d_cbasis_partialpres {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_cbasis_partialpres", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fugacity.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_fugacity {
            get {
                // The useracm kbasis entries duplicate the user kbasis texts one for one, under
                // their own keys.
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_fugacity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MassConc.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_massconc {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_massconc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MassFrac.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_massfrac {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_massfrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molal Gamma.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_molal_gamma {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_molal_gamma", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molality.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_molality {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_molality", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molarity.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_molarity {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_molarity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mole Gamma.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_mole_gamma {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_mole_gamma", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MoleFrac.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_molefrac {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_molefrac", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PartialPres.
        /// </summary>
        public static string reactions_useracm_r_d_kbasis_partialpres {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_kbasis_partialpres", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid Moles.
        /// </summary>
        public static string reactions_useracm_r_d_pbasl_l {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_pbasl_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LS.
        /// </summary>
        public static string reactions_useracm_r_d_pbasl_ls {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_pbasl_ls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LS.
        /// </summary>
        public static string reactions_useracm_r_d_pbass_ls {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_pbass_ls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to S.
        /// </summary>
        public static string reactions_useracm_r_d_pbass_s {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_pbass_s", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Per Weight of Catalyst.
        /// </summary>
        public static string reactions_useracm_r_d_rbasis_cat_wt {
            get {
                // Rate basis choices; only this group appears for useracm and not for user.
                return ResourceManager.GetString("reactions_useracm_r_d_rbasis_cat_wt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Per Volume of Reaction.
        /// </summary>
        public static string reactions_useracm_r_d_rbasis_reac_vol {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_rbasis_reac_vol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string reactions_useracm_r_d_sbasis_global {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_sbasis_global", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string reactions_useracm_r_d_sbasis_local {
            get {
                return ResourceManager.GetString("reactions_useracm_r_d_sbasis_local", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Equilibrium.
        /// </summary>
        public static string reactions_useracm_reactype_equil {
            get {
                return ResourceManager.GetString("reactions_useracm_reactype_equil", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kinetic.
        /// </summary>
        public static string reactions_useracm_reactype_kinetic {
            get {
                return ResourceManager.GetString("reactions_useracm_reactype_kinetic", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        public static string reactions_useracm_status_off {
            get {
                // The status texts are upper-case "OFF" and "ON", unlike the mixed-case "Yes"/"No"
                // texts elsewhere.
                return ResourceManager.GetString("reactions_useracm_status_off", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ON.
        /// </summary>
        public static string reactions_useracm_status_on {
            get {
                return ResourceManager.GetString("reactions_useracm_status_on", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_ziegler_nat_genrxn_no {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_genrxn_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_ziegler_nat_genrxn_yes {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_genrxn_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not Incorporated.
        /// </summary>
        public static string reactions_ziegler_nat_incrx_no {
            get {
                // These texts are "Not Incorporated" and "Incorporated" rather than "No" and
                // "Yes"; the key suffix still gives the stored choice.
                return ResourceManager.GetString("reactions_ziegler_nat_incrx_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Incorporated.
        /// </summary>
        public static string reactions_ziegler_nat_incrx_yes {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_incrx_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string reactions_ziegler_nat_phase_l {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_phase_l", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to First Liquid.
        /// </summary>
        public static string reactions_ziegler_nat_phase_l1 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_phase_l1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second Liquid.
        /// </summary>
        public static string reactions_ziegler_nat_phase_l2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_phase_l2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string reactions_ziegler_nat_phase_v {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_phase_v", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Act_Cocat.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_act_cocat {
            get {
                // The rxntyp texts show the reaction type codes with underscores as they are; the
                // zintype keys below cover the same codes with spelled-out or spaced texts.
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_act_cocat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Act_eDonor.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_act_edonor {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_act_edonor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Act_H2.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_act_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_act_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Act_Mon.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_act_mon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_act_mon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Act_Spon.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_act_spon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_act_spon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AtAct_Prop.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_atact_prop {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_atact_prop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cat_Activate.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_cat_activate {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_cat_activate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chain_Ini.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chain_ini {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chain_ini", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_Agent.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_agent {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_agent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_Cocat.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_cocat {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_cocat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_eDonor.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_edonor {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_edonor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_H2.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_Mon.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_mon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_mon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_Sol.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_sol {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_sol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat_Spon.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_chat_spon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_chat_spon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cocat_Poison.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_cocat_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_cocat_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deact_Cocat.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_deact_cocat {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_deact_cocat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deact_eDonor.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_deact_edonor {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_deact_edonor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deact_H2.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_deact_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_deact_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deact_Mon.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_deact_mon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_deact_mon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deact_Poison.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_deact_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_deact_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deact_Spon.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_deact_spon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_deact_spon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fsinh_H2.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_fsinh_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_fsinh_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fsinh_Poison.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_fsinh_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_fsinh_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Propagation.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_propagation {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_propagation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rsinh_H2.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_rsinh_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_rsinh_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rsinh_Poison.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_rsinh_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_rsinh_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TDB_Poly.
        /// </summary>
        public static string reactions_ziegler_nat_rxntyp_tdb_poly {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_rxntyp_tdb_poly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string reactions_ziegler_nat_supress_warn_no {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_supress_warn_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string reactions_ziegler_nat_supress_warn_yes {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_supress_warn_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do not Use.
        /// </summary>
        public static string reactions_ziegler_nat_use_bulk_no {
            get {
                // The wording "Do not Use" differs from the step-growth "Don't Use" for the same
                // kind of choice; they are separate keys.
                return ResourceManager.GetString("reactions_ziegler_nat_use_bulk_no", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use.
        /// </summary>
        public static string reactions_ziegler_nat_use_bulk_yes {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_use_bulk_yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cocatalyst Activation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_act_cocat {
            get {
                // The zintype texts are the readable forms of the rxntyp codes above, e.g.
                // Act_Cocat shows as "Cocatalyst Activation".
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_act_cocat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EDonor Activation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_act_edonor {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_act_edonor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to H2 Activation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_act_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_act_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monomer Activation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_act_mon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_act_mon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spontaneous Activation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_act_spon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_act_spon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activated Propagation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_atact_prop {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_atact_prop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cat Activate.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_cat_activate {
            get {
                // The resx comment for this entry names the code CatAct, while the rxntyp key for
                // the same reaction uses cat_activate.
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_cat_activate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chain Init.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chain_ini {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chain_ini", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat Agent.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_agent {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_agent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat Cocat.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_cocat {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_cocat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat eDonor.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_edonor {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_edonor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat H2.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat Mon.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_mon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_mon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat Sol.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_sol {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_sol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Chat Spon.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_chat_spon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_chat_spon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cocatalyst Poision.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_cocat_poison {
            get {
                // The text reads "Cocatalyst Poision" as stored; any test comparing this label
                // must use the resource value, not a hand-typed string.
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_cocat_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cocat Deactivation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_deact_cocat {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_deact_cocat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EDonor Deactivation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_deact_edonor {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_deact_edonor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to H2 Deactivation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_deact_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_deact_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monomer Deactivation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_deact_mon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_deact_mon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poison Deactivation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_deact_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_deact_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spontaneous Deactivation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_deact_spon {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_deact_spon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fsinh H2.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_fsinh_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_fsinh_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fsinh Poison.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_fsinh_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_fsinh_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Propagation.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_propagation {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_propagation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rsinh H2.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_rsinh_h2 {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_rsinh_h2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rsinh Poison.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_rsinh_poison {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_rsinh_poison", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TDB Poly.
        /// </summary>
        public static string reactions_ziegler_nat_zintype_tdb_poly {
            get {
                return ResourceManager.GetString("reactions_ziegler_nat_zintype_tdb_poly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string report_ada_report_comps_comps {
            get {
                // The report texts are the single letters "Y" and "N", not "Yes" and "No".
                return ResourceManager.GetString("report_ada_report_comps_comps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N.
        /// </summary>
        public static string report_ada_report_comps_nocomps {
            get {
                return ResourceManager.GetString("report_ada_report_comps_nocomps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string report_ada_report_curves_curves {
            get {
                return ResourceManager.GetString("report_ada_report_curves_curves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N.
        /// </summary>
        public static string report_ada_report_curves_nocurves {
            get {
                return ResourceManager.GetString("report_ada_report_curves_nocurves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N.
        /// </summary>
        public static string report_ada_report_params_noparams {
            get {
                // The params group has only this "N" entry; there is no matching "Y" key in this
                // class.
                return ResourceManager.GetString("report_ada_report_params_noparams", resourceCulture);
            }
        }
    }
}
