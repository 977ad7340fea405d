namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        public static string prop_table_mixture_var_opt_moflt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_moflt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_moflv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_moflv_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_mofrp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mofrp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mofrt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mofrt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_mofrv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_mofrv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_pt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_pt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_pv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_pv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_qp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_qp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stflp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stflp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stflt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stflt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stflv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stflv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stfrp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stfrp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stfrt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stfrt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_stfrv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_stfrv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_tp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_tp_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_tv_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_tv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_var_opt_vp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_vp_prompt", resourceCulture);
            }
        }

        public static string prop_table_mixture_var_opt_vt_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_var_opt_vt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_duty_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_duty_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mass_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mass_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mole_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mole_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_mole_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_pres_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_pres_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_stdvol_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_stdvol_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_stdvol_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_temp_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_temp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varname_vfrac_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varname_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varvalue_list_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varvalue_logarithmic_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varvalue_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_varvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_varvalue_range_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_mixture_wide_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_mixture_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mass_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mass_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mole_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mole_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_mole_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_pres_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_pres_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_stdvol_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_stdvol_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_stdvol_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_props_varname_temp_prompt {
            get {
                return ResourceManager.GetString("prop_table_props_varname_temp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_bcurve_no_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_bcurve_no_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_bcurve_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_bcurve_yes_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_nphase_2_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_nphase_2_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_nphase_3_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_nphase_3_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_opt_comp_component_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_opt_comp_component_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_opt_comp_stream_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_opt_comp_stream_prompt", resourceCulture);
            }
        }

        public static string prop_table_ptenvelope_ptenv_meth_density_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_ptenv_meth_density_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_ptenv_meth_standard_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_ptenv_meth_standard_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_ptenvelope_wide_no_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_wide_no_prompt", resourceCulture);
            }
        }

        public static string prop_table_ptenvelope_wide_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_ptenvelope_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_pptincr_incr_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_pptincr_incr_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_pptincr_point_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_pptincr_point_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_tptincr_incr_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_tptincr_incr_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_opt_tptincr_point_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_opt_tptincr_point_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_pvarvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_pvarvalue_list_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_pvarvalue_logarithmic_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_pvarvalue_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_pvarvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_pvarvalue_range_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_varvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_varvalue_list_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_varvalue_logarithmic_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_varvalue_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_varvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_varvalue_range_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_wide_no_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_pure_wide_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_pure_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_residue_ngrid_high_prompt {
            get {
                return ResourceManager.GetString("prop_table_residue_ngrid_high_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_residue_ngrid_low_prompt {
            get {
                return ResourceManager.GetString("prop_table_residue_ngrid_low_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_residue_ngrid_medium_prompt {
            get {
                return ResourceManager.GetString("prop_table_residue_ngrid_medium_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_residue_nphase_2_prompt {
            get {
                return ResourceManager.GetString("prop_table_residue_nphase_2_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_residue_nphase_3_prompt {
            get {
                return ResourceManager.GetString("prop_table_residue_nphase_3_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_high_prec_high_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_high_prec_high_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_high_prec_std_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_high_prec_std_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_l_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_l1_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_l2_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_t_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_t_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_solub_phase_v_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_solub_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_maflp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_maflp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_maflt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_maflt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_maflv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_maflv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mafrp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mafrp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mafrt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mafrt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mafrv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mafrv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_moflp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_moflp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_moflt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_moflt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_moflv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_moflv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mofrp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mofrp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mofrt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mofrt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_mofrv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_mofrv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_pt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_pt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_pv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_pv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_qp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_qp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stflp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stflp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stflt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stflt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stflv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stflv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stfrp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stfrp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stfrt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stfrt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_stfrv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_stfrv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_tp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_tp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_tv_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_tv_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_vp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_vp_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_var_opt_vt_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_var_opt_vt_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_duty_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_duty_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_mass_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_mass_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_mass_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_mole_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_mole_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_mole_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_pres_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_pres_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_stdvol_flow_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_stdvol_flow_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_stdvol_frac_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_stdvol_frac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varname_temp_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_temp_prompt", resourceCulture);
            }
        }

        public static string prop_table_solubility_varname_vfrac_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varname_vfrac_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varvalue_list_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varvalue_list_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varvalue_logarithmic_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varvalue_logarithmic_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_varvalue_range_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_varvalue_range_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_wide_no_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_wide_no_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_solubility_wide_yes_prompt {
            get {
                return ResourceManager.GetString("prop_table_solubility_wide_yes_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_terdiagram_phase_eq_ll_prompt {
            get {
                return ResourceManager.GetString("prop_table_terdiagram_phase_eq_ll_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_terdiagram_phase_eq_vll_prompt {
            get {
                return ResourceManager.GetString("prop_table_terdiagram_phase_eq_vll_prompt", resourceCulture);
            }
        }
        
        public static string prop_table_terdiagram_selec_aze_prompt {
            get {
                return ResourceManager.GetString("prop_table_terdiagram_selec_aze_prompt", resourceCulture);
            }
        }

        public static string prop_table_terdiagram_selec_termap_prompt {
            get {
                return ResourceManager.GetString("prop_table_terdiagram_selec_termap_prompt", resourceCulture);
            }
        }

        public static string prop_table_terdiagram_selec_tie_prompt {
            get {
                return ResourceManager.GetString("prop_table_terdiagram_selec_tie_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_composition_mass_frac_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_composition_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_composition_mass_pct_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_composition_mass_pct_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_composition_mass_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_composition_mass_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_composition_mole_frac_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_composition_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_composition_mole_pct_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_composition_mole_pct_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_composition_mole_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_composition_mole_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_all_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_all_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_electrolyte_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_electrolyte_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_equilibrium_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_equilibrium_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_generic_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_generic_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_pces_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_pces_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_saltsolubility_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_saltsolubility_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_datatype1_thermodynamic_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_thermodynamic_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_datatype1_transport_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_transport_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_datatype1_user_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_datatype1_user_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_equilibrium_chem_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_equilibrium_chem_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_equilibrium_phase_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_equilibrium_phase_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_equipment_ebulliometer_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_equipment_ebulliometer_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_equipment_static_cell_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_equipment_static_cell_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_peqtype1_ll_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_peqtype1_ll_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_peqtype1_salt_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_peqtype1_salt_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_peqtype1_vl_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_peqtype1_vl_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_peqtype2_vl1_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_peqtype2_vl1_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_peqtype2_vl2_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_peqtype2_vl2_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_mixture_use_data_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_use_data_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_use_ignore_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_use_ignore_prompt", resourceCulture);
            }
        }

        public static string properties_data_mixture_use_std_dev_prompt {
            get {
                return ResourceManager.GetString("properties_data_mixture_use_std_dev_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_all_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_all_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_electrolyte_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_electrolyte_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_equilibrium_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_equilibrium_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_generic_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_generic_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_pces_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_pces_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_saltsolubility_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_saltsolubility_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_thermodynamic_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_thermodynamic_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_transport_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_transport_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_datatype1_user_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_datatype1_user_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_use_data_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_use_data_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_use_ignore_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_use_ignore_prompt", resourceCulture);
            }
        }
        
        public static string properties_data_pure_comp_use_std_dev_prompt {
            get {
                return ResourceManager.GetString("properties_data_pure_comp_use_std_dev_prompt", resourceCulture);
            }
        }
        
        public static string properties_estimation_allonly_all_prompt {
            get {
                return ResourceManager.GetString("properties_estimation_allonly_all_prompt", resourceCulture);
            }
        }
        
        public static string properties_estimation_allonly_none_prompt {
            get {
                return ResourceManager.GetString("properties_estimation_allonly_none_prompt", resourceCulture);
            }
        }
        
        public static string properties_estimation_allonly_only_prompt {
            get {
                return ResourceManager.GetString("properties_estimation_allonly_only_prompt", resourceCulture);
            }
        }
        
        public static string properties_estimation_binchoice_no_prompt {
            get {
                return ResourceManager.GetString("properties_estimation_binchoice_no_prompt", resourceCulture);
            }
        }
    }
}
