namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_batchsep_ch_thermalfd_methnl30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl30_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl40_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl50_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl60_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl70_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl80_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl90_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly10_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly20_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly30_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly40_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly50_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly60_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly70_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly80_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly90_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl12_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl12_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl16_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl16_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl20_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl24_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl24_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl4_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl4_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl8_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sylthrm8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sylthrm8_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sylthrmx_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sylthrmx_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmfg1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmfg1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmln55_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmln55_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmln60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmln60_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmln80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmln80_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl44_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl44_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl55_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl55_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl60_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl66_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl66_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl77_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl77_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf0_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf0_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf3_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf3_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlv1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlv1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_water_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_water_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_uopt_film_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_uopt_film_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_uopt_overall_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_uopt_overall_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_charge_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_charge_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_charge_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_charge_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_charge_basis_volume_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_charge_basis_volume_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargespec_charge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_chargespec_charge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargespec_total_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_chargespec_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargetype_fresh_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_chargetype_fresh_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargetype_initial_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_chargetype_initial_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_0_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_0_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_1_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_3_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_3_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_4_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_4_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_5_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_5_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_condenser_partial_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_condenser_partial_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_condenser_partial2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_condenser_partial2_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_condenser_total_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_condenser_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_condenser2_partial_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_condenser2_partial_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_condenser2_total_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_condenser2_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_config_column_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_config_column_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_config_pot_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_config_pot_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrlmode_auto_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlmode_auto_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrlmode_manual_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlmode_manual_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_clmsflow_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_clmsflow_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_dmassflow_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_dmassflow_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_mdintemp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_mdintemp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_mdmsflrt_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_mdmsflrt_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_mole_d_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_mole_d_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_msflrate_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_msflrate_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_opfrcvap_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_opfrcvap_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_opmdtemp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_opmdtemp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_opmlflow_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_opmlflow_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_pressure_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_pressure_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_rfxratio_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_rfxratio_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_rmassflow_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_rmassflow_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_rmoleflow_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_rmoleflow_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_stmfrate_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_stmfrate_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_stmpres_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_stmpres_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_subcooling_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_subcooling_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_subctemp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_subctemp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ctrloutp_temperture_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_temperture_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_dcompbasis_mass_frac_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mass_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_dcompbasis_mass_holdup_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mass_holdup_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_dcompbasis_mole_frac_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mole_frac_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_dcompbasis_mole_holdup_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mole_holdup_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_deck_gauge_10_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_10_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_deck_gauge_12_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_12_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_deck_gauge_14_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_14_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_deck_gauge_3_gauge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_3_gauge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_deck_gauge_other_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_other_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_cond_place_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_cond_place_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_cond_receiver_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_cond_receiver_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_cond_recycle_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_cond_recycle_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_geom_dl_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_geom_dl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_geom_dv_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_geom_dv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_geom_lv_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_geom_lv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_orient_horizontal_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_orient_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drum_orient_vertical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drum_orient_vertical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drumfinalcon_place_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drumfinalcon_place_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drumfinalcon_receiver_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drumfinalcon_receiver_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drumfinalcon_recycle_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drumfinalcon_recycle_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drumkllspec_prop_method_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drumkllspec_prop_method_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_drumkllspec_rigorous_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_drumkllspec_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_effmethod_component_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_effmethod_component_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_effmethod_ideal_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_effmethod_ideal_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_effmethod_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_effmethod_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_efftype_murphree_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_efftype_murphree_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_efftype_vaporization_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_efftype_vaporization_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_endcondition_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_endcondition_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_endcondition_mass_change_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_endcondition_mass_change_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_endcondition_mole_change_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_endcondition_mole_change_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_feed_basis_mass_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_feed_basis_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_feed_basis_mole_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_feed_basis_mole_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_feed_conven_above_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_feed_conven_above_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_feed_conven_on_stage_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_feed_conven_on_stage_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis_equation_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis_equation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis_ph_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis_ph_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis_procedure_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis_procedure_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis_pv_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis_pv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis2_equation_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis2_equation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis2_ph_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis2_ph_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis2_procedure_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis2_procedure_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flashbasis2_pv_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flashbasis2_pv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flowmethod_controller_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flowmethod_controller_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_flowmethod_energy_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_flowmethod_energy_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_geometryspec_dl_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_geometryspec_dl_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_geometryspec_dv_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_geometryspec_dv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_geometryspec_lv_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_geometryspec_lv_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_h_trans_mode_detailed_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_h_trans_mode_detailed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_h_trans_mode_shortcut_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_h_trans_mode_shortcut_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_headtype_elliptical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_headtype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_headtype_flat_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_headtype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_headtype_hemispherical_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_headtype_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_heatcap_false_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_heatcap_false_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_heatcap_true_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_heatcap_true_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_htmode_cooling_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_htmode_cooling_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_htmode_heating_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_htmode_heating_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_initialcond_charge_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_initialcond_charge_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_initialcond_empty_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_initialcond_empty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_initialcond_total_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_initialcond_total_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_integ_method_gear_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_integ_method_gear_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_integ_method_implicit_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_integ_method_implicit_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_inter_cond_place_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_inter_cond_place_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_inter_cond_receiver_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_inter_cond_receiver_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_inter_cond_recycle_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_inter_cond_recycle_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_internfincon_place_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_internfincon_place_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_internfincon_receiver_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_internfincon_receiver_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_internfincon_recycle_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_internfincon_recycle_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_filmhtcop_correlation_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_filmhtcop_correlation_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_filmhtcop_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_filmhtcop_fixed_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_opt_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_opt_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_opt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_opt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_opt_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_thermalfd_cc12_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc12_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_thermalfd_cc16_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc16_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_thermalfd_cc20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc20_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_thermalfd_cc24_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc24_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_thermalfd_cc28_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc28_prompt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jc_thermalfd_cc4_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc4_prompt", resourceCulture);
            }
        }
    }
}
