namespace BelneLia.LanroVex.Localization {
   /// <summary>
   ///   A strongly-typed resource class, for looking up localized strings, etc.
   /// </summary>
   public partial class TormedorComboPromptResource {
      
      public static string block_batchsep_sc_loc_coils_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_coils_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_condenser_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_condenser_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_condenser2_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_condenser2_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_drecv_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_drecv_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_drum_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_drum_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_exchanger_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_exchanger_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_jacket_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_jacket_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_pot_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_pot_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_sdrecv_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_sdrecv_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sc_loc_stage_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sc_loc_stage_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sdcompbasis_mass_frac_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sdcompbasis_mass_frac_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sdcompbasis_mass_holdup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sdcompbasis_mass_holdup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sdcompbasis_mole_frac_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sdcompbasis_mole_frac_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_sdcompbasis_mole_holdup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_sdcompbasis_mole_holdup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_spectype_mass_d_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_spectype_mass_d_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_spectype_mass_l_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_spectype_mass_l_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_spectype_mole_d_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_spectype_mole_d_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_spectype_mole_l_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_spectype_mole_l_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_spectype_rr_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_spectype_rr_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_subcspec_none_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_subcspec_none_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_subcspec_subcool_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_subcspec_subcool_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_subcspec_temp_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_subcspec_temp_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_subcspec2_none_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_subcspec2_none_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_subcspec2_subcool_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_subcspec2_subcool_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_subcspec2_temp_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_subcspec2_temp_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_tophead_conical_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_tophead_conical_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_tophead_elliptical_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_tophead_elliptical_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_tophead_flat_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_tophead_flat_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_tophead_hemispherical_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_tophead_hemispherical_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_tophead_torispherical_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_tophead_torispherical_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trig_cond_above_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trig_cond_above_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trig_cond_below_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trig_cond_below_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_all_massfr_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_all_massfr_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_all_molefr_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_all_molefr_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_inlet_massfr_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_inlet_massfr_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_inlet_molefr_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_inlet_molefr_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_inlet_temp_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_inlet_temp_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_l_massfrac_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_l_massfrac_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_l_masshldup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_l_masshldup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_l_molefrac_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_l_molefrac_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_l_molehldup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_l_molehldup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_l_vol_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_l_vol_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_pressure_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_pressure_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_s_masshldup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_s_masshldup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_s_molehldup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_s_molehldup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_temperature_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_temperature_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_tot_mashldup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_tot_mashldup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_trigger_tot_molhldup_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_trigger_tot_molhldup_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_c2l_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_c2l_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_c2l1_receive_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_c2l1_receive_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_c2l2_receive_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_c2l2_receive_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_c2v_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_c2v_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_clcooling_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_clcooling_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_clheating_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_clheating_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_clmode_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_clmode_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_coils_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_coils_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_column_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_column_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_condenser_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_condenser_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_condenser2_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_condenser2_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_controller_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_controller_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_dd_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_dd_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_dl1_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_dl1_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_dl2_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_dl2_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_drum_dump_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_drum_dump_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_ex_exchanger_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_ex_exchanger_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_jacket_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_jacket_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_jkcooling_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_jkcooling_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_jkheating_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_jkheating_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_jkmode_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_jkmode_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_l1d_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_l1d_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_l2d_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_l2d_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_ld_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_ld_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_material_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_material_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_pot_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_pot_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_reflux_drum_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_reflux_drum_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_sd_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_sd_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_splitter_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_splitter_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_splitterl1_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_splitterl1_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_splitterl2_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_splitterl2_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_stage_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_stage_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_stream_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_stream_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_vd_receiver_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_vd_receiver_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_xhcooling_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_xhcooling_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_xhheating_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_xhheating_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_xhmassflow_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_xhmassflow_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_triggerloc_xhmode_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_triggerloc_xhmode_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_usepadgas_false_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_usepadgas_false_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_usepadgas_true_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_usepadgas_true_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_validphases_l_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_validphases_l_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_validphases_vl_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_validphases_vl_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_validphases_vll_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_validphases_vll_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_validphases_vllc_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_validphases_vllc_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_validphases_vlw_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_validphases_vlw_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_validphases_vlwc_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_validphases_vlwc_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_filmhtcop_correlation_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_filmhtcop_correlation_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_filmhtcop_fixed_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_filmhtcop_fixed_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_opt_duty_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_opt_duty_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_opt_lmtd_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_opt_lmtd_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_opt_temp_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_opt_temp_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_propopt_library_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_propopt_library_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_propopt_property_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_propopt_property_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc12_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc12_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc16_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc16_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc20_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc20_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc24_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc24_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc28_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc28_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc4_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc4_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_cc8_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc8_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_chemtherm_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_chemtherm_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrma_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrma_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrmg_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmg_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrmj_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmj_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrmmx_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmmx_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrmq_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmq_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrmrp_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmrp_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_dwthrmt_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmt_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol10_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol10_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol20_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol20_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol30_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol30_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol40_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol40_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol50_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol50_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol60_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol60_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol70_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol70_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol80_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol80_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethanol90_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol90_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc10_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc10_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc20_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc20_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc30_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc30_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc40_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc40_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc50_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc50_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc60_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc60_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc70_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc70_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc80_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc80_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_ethglyc90_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc90_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_marlthrm_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_marlthrm_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_mblthrm3_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_mblthrm3_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_mblthrm5_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_mblthrm5_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_mblthrml_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_mblthrml_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl10_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl10_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl20_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl20_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl30_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl30_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl40_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl40_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl50_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl50_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl60_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl60_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl70_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl70_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl80_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl80_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_methnl90_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl90_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly10_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly10_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly20_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly20_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly30_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly30_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly40_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly40_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly50_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly50_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly60_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly60_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly70_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly70_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly80_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly80_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_prpgly90_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly90_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_sodchl12_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl12_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_sodchl16_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl16_prompt", resourceCulture);
         }
      }
      
      public static string block_batchsep_xc_thermalfd_sodchl20_prompt {
         get {
            return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl20_prompt", resourceCulture);
         }
      }
   }
}
