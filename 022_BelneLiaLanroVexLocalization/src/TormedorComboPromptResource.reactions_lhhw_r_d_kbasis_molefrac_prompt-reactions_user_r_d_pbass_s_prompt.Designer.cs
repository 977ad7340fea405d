#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {

        public static string reactions_lhhw_r_d_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_kbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_kbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_pbasl_l_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_pbasl_l_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_pbasl_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_pbasl_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_pbass_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_pbass_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_pbass_s_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_pbass_s_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_rbasis_cat_wt_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_rbasis_cat_wt_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_rbasis_reac_vol_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_rbasis_reac_vol_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_sbasis_global_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_sbasis_global_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_r_d_sbasis_local_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_r_d_sbasis_local_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_reactype_equil_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_reactype_equil_prompt", resourceCulture);
            }
        }
        
        public static string reactions_lhhw_reactype_kinetic_prompt {
            get {
                return ResourceManager.GetString("reactions_lhhw_reactype_kinetic_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_opt_keq_built_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_opt_keq_built_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_opt_keq_gibbs_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_opt_keq_gibbs_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_fugacity_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_fugacity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_massconc_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_massconc_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_mole_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_mole_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_cbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_cbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_fugacity_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_fugacity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_massconc_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_massconc_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_molal_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_molal_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_mole_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_mole_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_kbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_kbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_pbasl_l_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_pbasl_l_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_pbasl_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_pbasl_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_pbass_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_pbass_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_pbass_s_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_pbass_s_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_rbasis_cat_wt_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_rbasis_cat_wt_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_rbasis_reac_vol_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_rbasis_reac_vol_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_sbasis_global_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_sbasis_global_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_r_d_sbasis_local_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_r_d_sbasis_local_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_reactype_equil_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_reactype_equil_prompt", resourceCulture);
            }
        }
        
        public static string reactions_powerlaw_reactype_kinetic_prompt {
            get {
                return ResourceManager.GetString("reactions_powerlaw_reactype_kinetic_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_opt_keq_built_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_opt_keq_built_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_opt_keq_gibbs_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_opt_keq_gibbs_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_opt_kinetic_built_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_opt_kinetic_built_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_opt_kinetic_subroutine_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_opt_kinetic_subroutine_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_opt_skeq_sbuilt_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_opt_skeq_sbuilt_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_opt_skeq_sgibbs_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_opt_skeq_sgibbs_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_massconc_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_massconc_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_molal_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_molal_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_mole_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_mole_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_cbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_cbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_ctype_series_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_ctype_series_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_ctype_simult_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_ctype_simult_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_fugacity_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_fugacity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_massconc_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_massconc_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_molal_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_molal_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_mole_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_mole_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_r_d_kbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_r_d_kbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_reactype_conv_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_reactype_conv_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_reactype_equil_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_reactype_equil_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_reactype_kinetic_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_reactype_kinetic_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_s_kbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_s_kbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_s_kbasis_molal_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_s_kbasis_molal_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_s_kbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_s_kbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_s_kbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_s_kbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_s_kbasis_mole_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_s_kbasis_mole_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_reac_dist_s_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_reac_dist_s_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_cbasis_massconc_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_cbasis_massconc_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_cbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_cbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_cbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_cbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_cbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_cbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_cbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_cbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrx_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrx_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrx_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrx_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrx1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrx1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrx1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrx1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxe_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxe_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxe_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxe_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxe1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxe1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxe1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxe1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxp_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxp_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxp_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxp_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxp1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxp1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_incrxp1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_incrxp1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_inurxa_no_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_inurxa_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_inurxa_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_inurxa_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_opt_assign_assign_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_opt_assign_assign_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_opt_assign_rceach_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_opt_assign_rceach_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_phase_l_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_phase_l1_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_phase_l2_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_phase_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_phase_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_phase_v_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_sbasis_composite_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_sbasis_composite_prompt", resourceCulture);
            }
        }
        
        public static string reactions_segment_bas_sbasis_site_prompt {
            get {
                return ResourceManager.GetString("reactions_segment_bas_sbasis_site_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_genrxn_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_genrxn_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_genrxn_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_genrxn_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_incrx_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_incrx_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_incrx_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_incrx_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_incrx1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_incrx1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_incrx1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_incrx1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurx_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurx_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurx_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurx_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurx1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurx1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurx1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurx1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxa_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxa_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxa_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxa_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxe_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxe_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxe_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxe_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxe1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxe1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxe1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxe1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxp_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxp_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxp_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxp_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxp1_no_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxp1_no_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_inurxp1_yes_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_inurxp1_yes_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_opt_assign_assign_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_assign_assign_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_opt_assign_rceach_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_assign_rceach_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_opt_rxnset_global_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_rxnset_global_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_opt_rxnset_individual_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_opt_rxnset_individual_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_phase_l_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_phase_l1_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_phase_l2_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_phase_v_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_bond_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_bond_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_e_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_e_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_ee_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_ee_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_en_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_en_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_ex_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_ex_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_n_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_n_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_nn_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_nn_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_step_growth_type_nx_grp_prompt {
            get {
                return ResourceManager.GetString("reactions_step_growth_type_nx_grp_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_opt_keq_built_prompt {
            get {
                return ResourceManager.GetString("reactions_user_opt_keq_built_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_opt_keq_gibbs_prompt {
            get {
                return ResourceManager.GetString("reactions_user_opt_keq_gibbs_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_origin_rbatch_prompt {
            get {
                return ResourceManager.GetString("reactions_user_origin_rbatch_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_origin_rcstr_prompt {
            get {
                return ResourceManager.GetString("reactions_user_origin_rcstr_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_origin_rplug_prompt {
            get {
                return ResourceManager.GetString("reactions_user_origin_rplug_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_origin_system_prompt {
            get {
                return ResourceManager.GetString("reactions_user_origin_system_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_fugacity_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_fugacity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_massconc_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_massconc_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_massfrac_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_massfrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_molal_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molal_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_molality_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molality_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_molarity_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molarity_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_mole_gamma_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_mole_gamma_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_molefrac_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_molefrac_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_kbasis_partialpres_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_kbasis_partialpres_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_pbasl_l_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_pbasl_l_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_pbasl_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_pbasl_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_pbass_ls_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_pbass_ls_prompt", resourceCulture);
            }
        }
        
        public static string reactions_user_r_d_pbass_s_prompt {
            get {
                return ResourceManager.GetString("reactions_user_r_d_pbass_s_prompt", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
