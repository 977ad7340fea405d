namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_rcstr_jh_thermalfd_ethglyc50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc60_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc70_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc80_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc90_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_marlthrm_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_marlthrm_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_mblthrm3_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_mblthrm3_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_mblthrm5_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_mblthrm5_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_mblthrml_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_mblthrml_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl10_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl20_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl30_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl40_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl60_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl70_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl80_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_methnl90_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_methnl90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly10_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly20_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly30_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly40_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly60_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly70_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly80_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_prpgly90_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_prpgly90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sodchl12_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sodchl12_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sodchl16_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sodchl16_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sodchl20_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sodchl20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sodchl24_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sodchl24_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sodchl4_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sodchl4_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sodchl8_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sodchl8_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sylthrm8_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sylthrm8_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_sylthrmx_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_sylthrmx_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmfg1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmfg1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmln55_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmln55_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmln60_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmln60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmln80_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmln80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnl44_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnl44_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnl55_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnl55_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnl60_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnl60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnl66_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnl66_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnl77_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnl77_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnlf0_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnlf0_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnlf1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnlf1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnlf2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnlf2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnlf3_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnlf3_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_thrmnlv1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_thrmnlv1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_water_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_water_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkcolopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkcolopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkcolopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkcolopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkcoloptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkcoloptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkcoloptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkcoloptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkcoloptua_film_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkcoloptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkcoloptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkcoloptua_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetoplm_duty_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetoplm_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetoplm_heat_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetoplm_heat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopstm_pressure_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopstm_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopstm_temperature_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopstm_temperature_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopt_mass_br_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopt_mass_br_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopt_mole_br_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopt_mole_br_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopt_steam_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopt_steam_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetopt_temp_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetopt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetoptfil_correlation_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetoptfil_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetoptfil_fixed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetoptfil_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetoptua_film_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetoptua_film_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jkhetoptua_overall_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_jkhetoptua_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_level2cont_no_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_level2cont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_level2cont_yes_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_level2cont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_levelcont_no_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_levelcont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_levelcont_yes_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_levelcont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_llflon_no_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_llflon_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_llflon_yes_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_llflon_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_overall_distfun_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_overall_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_overall_tabular_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_overall_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_psd_constant_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_psd_constant_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_psd_copy_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_psd_copy_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_psd_spec_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_psd_spec_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_psd_subroutine_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_psd_subroutine_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_subpsd_overall_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_subpsd_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_opt_subpsd_subsid_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_opt_subpsd_subsid_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ov_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ov_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ov_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ov_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ov_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ov_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ov_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ov_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ov_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ov_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ov_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_ov_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_phase_equil_no_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_phase_equil_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_phase_equil_yes_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_phase_equil_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potbtmhead_conical_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potbtmhead_conical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potbtmhead_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potbtmhead_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potbtmhead_flat_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potbtmhead_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potbtmhead_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potbtmhead_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potbtmhead_torispherical_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potbtmhead_torispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potorient_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potorient_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_potorient_vertical_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_potorient_vertical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prescont_no_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prescont_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prescont_yes_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prescont_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_presholdup_calculated_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_presholdup_calculated_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_presholdup_fixed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_presholdup_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_presholdup_flood_calc_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_presholdup_flood_calc_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_l_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_l_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_l1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_l1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_l1l2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_l1l2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_l2_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_l2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_lw_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_lw_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_v_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_v_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_vl_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_vl_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_vl1_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_vl1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_prod_phase_w_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_prod_phase_w_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_distfun_ggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_distfun_ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_distfun_log_normal_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_distfun_log_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_distfun_normal_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_distfun_normal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_distfun_rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_distfun_rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_meshopt_local_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_meshopt_local_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_meshopt_predef_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_meshopt_predef_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_opt_distfun_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_opt_distfun_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_s_opt_tabular_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_s_opt_tabular_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_scaling_components_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_scaling_components_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_scaling_substreams_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_scaling_substreams_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_solver_broyden_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_solver_broyden_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_solver_newton_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_solver_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d50eder_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d50ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d50gmv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d50rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d50sv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d63d50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d63eder_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d63ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d63gmv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d63rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_d63sv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_md50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_md63_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_ovopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_ovopt_mggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_phase_condensed_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_phase_condensed_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_phase_vapor_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_phase_vapor_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d50eder_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d50eder_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d50ggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d50ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d50gmv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d50gmv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d50rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d50rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d50sv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d50sv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d63d50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d63d50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d63eder_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d63eder_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d63ggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d63ggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d63gmv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d63gmv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d63rrsb_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d63rrsb_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_d63sv_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_d63sv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_md50_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_md50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_md63_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_md63_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_mggs_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_mggs_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_ph_res_time_ph_vol_frac_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_ph_res_time_ph_vol_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_res_time_ph_vol_frac_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_res_time_ph_vol_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_res_time_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_res_time_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol_ph_res_time_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_ph_res_time_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol_ph_vol_frac_prompt {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_ph_vol_frac_prompt", resourceCulture);
            }
        }
    }
}
