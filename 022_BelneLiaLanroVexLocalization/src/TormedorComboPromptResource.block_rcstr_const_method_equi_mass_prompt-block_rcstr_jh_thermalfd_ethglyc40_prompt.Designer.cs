namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorComboPromptResource
    {

        public static string block_rcstr_const_method_equi_mass_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_const_method_equi_mass_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_equi_number_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_const_method_equi_number_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_equi_surface_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_const_method_equi_surface_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_corr_method_direct_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_corr_method_direct_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_corr_method_newton_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_corr_method_newton_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_geom_dl_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_drum_geom_dl_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_geom_dv_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_drum_geom_dv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_geom_lv_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_drum_geom_lv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_orient_horizontal_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_drum_orient_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_orient_vertical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_drum_orient_vertical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_eqphcp_no_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_eqphcp_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_eqphcp_yes_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_eqphcp_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_err_method_dynamic_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_err_method_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_err_method_static_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_err_method_static_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_geometryspec_dv_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_geometryspec_dv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_geometryspec_lv_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_geometryspec_lv_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_headtype_elliptical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_headtype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_headtype_flat_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_headtype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_headtype_hemispherical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_headtype_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatcap_false_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatcap_false_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatcap_true_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatcap_true_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_condensing_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatopt_condensing_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_const_duty_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatopt_const_duty_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_const_temp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatopt_const_temp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_dynamic_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatopt_dynamic_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_evaporating_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatopt_evaporating_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_lmtd_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatopt_lmtd_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_coicol_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatxmode_coicol_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_coihet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatxmode_coihet_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_jkcol_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatxmode_jkcol_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_jkhet_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_heatxmode_jkhet_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ht2env_no_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_ht2env_no_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_ht2env_yes_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_ht2env_yes_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htranmode_rigorous_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htranmode_rigorous_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htranmode_shortcut_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htranmode_shortcut_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_conical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htype_conical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_elliptical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htype_elliptical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_flat_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htype_flat_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_hemispherical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htype_hemispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_torispherical_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_htype_torispherical_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_initialcond_total_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_initialcond_total_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_interpolate_lin_spline_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_interpolate_lin_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_interpolate_linear_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_interpolate_linear_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_interpolate_log_spline_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_interpolate_log_spline_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jac_method_external_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jac_method_external_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jac_method_schubert_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jac_method_schubert_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_propopt_library_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_propopt_property_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc12_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc12_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc16_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc16_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc24_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc24_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc28_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc28_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc4_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc4_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc8_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc8_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_chemtherm_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_chemtherm_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrma_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrma_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmg_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmg_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmj_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmj_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmmx_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmmx_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmq_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmq_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmrp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmrp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmt_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmt_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol10_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol30_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol40_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol50_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol70_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol80_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol90_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc10_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc30_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc40_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc50_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc70_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc80_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc90_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_marlthrm_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_marlthrm_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_mblthrm3_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_mblthrm3_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_mblthrm5_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_mblthrm5_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_mblthrml_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_mblthrml_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl10_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl30_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl40_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl50_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl70_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl80_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl90_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly10_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly30_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly40_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly50_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly70_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly80_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly90_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl12_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl12_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl16_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl16_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl24_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl24_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl4_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl4_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl8_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl8_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sylthrm8_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sylthrm8_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sylthrmx_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sylthrmx_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmfg1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmfg1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmln55_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmln55_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmln60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmln60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmln80_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmln80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl44_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl44_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl55_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl55_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl66_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl66_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl77_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl77_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf0_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf0_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf2_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf2_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf3_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf3_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlv1_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlv1_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_water_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_water_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_propopt_library_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_propopt_library_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_propopt_property_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_propopt_property_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc12_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc12_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc16_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc16_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc24_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc24_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc28_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc28_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc4_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc4_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc8_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc8_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_chemtherm_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_chemtherm_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrma_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrma_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmg_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmg_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmj_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmj_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmmx_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmmx_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmq_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmq_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmrp_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmrp_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmt_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmt_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol10_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol30_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol40_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol40_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol50_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol50_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol60_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol60_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol70_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol70_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol80_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol80_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol90_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol90_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc10_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc10_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc20_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc20_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc30_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc30_prompt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethglyc40_prompt
        {
            get
            {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethglyc40_prompt", resourceCulture);
            }
        }
    }
}
