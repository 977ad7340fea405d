namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string block_batchsep_xc_thermalfd_sodchl24_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl24_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_sodchl4_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl4_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_sodchl8_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl8_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_sylthrm8_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_sylthrm8_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_sylthrmx_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_sylthrmx_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmfg1_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmfg1_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmln55_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmln55_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmln60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmln60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmln80_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmln80_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnl44_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl44_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnl55_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl55_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnl60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnl66_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl66_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnl77_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl77_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnlf0_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf0_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnlf1_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf1_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnlf2_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf2_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnlf3_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf3_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_thrmnlv1_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlv1_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_thermalfd_water_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_thermalfd_water_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_uopt_film_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_uopt_film_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xc_uopt_overall_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xc_uopt_overall_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_duty_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_duty_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_frac_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_frac_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_lmtd_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_lmtd_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_mass_br_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_mass_br_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_mole_br_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_mole_br_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_steam_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_steam_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_opt_temp_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_opt_temp_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_propopt_library_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_propopt_library_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_propopt_property_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_propopt_property_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_steamlimt_duty_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_steamlimt_duty_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_steamlimt_heat_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_steamlimt_heat_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_steamspec_pressure_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_steamspec_pressure_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_steamspec_temperature_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_steamspec_temperature_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc12_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc12_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc16_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc16_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc20_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc20_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc24_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc24_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc28_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc28_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc4_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc4_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_cc8_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc8_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_chemtherm_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_chemtherm_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrma_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrma_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrmg_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmg_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrmj_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmj_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrmmx_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmmx_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrmq_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmq_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrmrp_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmrp_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_dwthrmt_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmt_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol10_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol10_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol20_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol20_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol30_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol30_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol40_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol40_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol50_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol50_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol70_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol70_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol80_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol80_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethanol90_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol90_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc10_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc10_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc20_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc20_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc30_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc30_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc40_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc40_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc50_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc50_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc70_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc70_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc80_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc80_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_ethglyc90_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc90_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_marlthrm_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_marlthrm_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_mblthrm3_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_mblthrm3_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_mblthrm5_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_mblthrm5_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_mblthrml_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_mblthrml_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl10_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl10_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl20_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl20_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl30_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl30_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl40_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl40_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl50_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl50_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl70_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl70_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl80_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl80_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_methnl90_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl90_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly10_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly10_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly20_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly20_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly30_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly30_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly40_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly40_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly50_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly50_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly70_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly70_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly80_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly80_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_prpgly90_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly90_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sodchl12_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl12_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sodchl16_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl16_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sodchl20_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl20_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sodchl24_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl24_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sodchl4_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl4_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sodchl8_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl8_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sylthrm8_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sylthrm8_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_sylthrmx_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_sylthrmx_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmfg1_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmfg1_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmln55_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmln55_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmln60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmln60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmln80_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmln80_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnl44_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl44_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnl55_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl55_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnl60_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl60_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnl66_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl66_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnl77_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnl77_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnlf0_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf0_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnlf1_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf1_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnlf2_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf2_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnlf3_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlf3_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_thrmnlv1_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_thrmnlv1_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_thermalfd_water_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_thermalfd_water_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_uopt_film_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_uopt_film_prompt", resourceCulture);
    }
}
        public static string block_batchsep_xh_uopt_overall_prompt {
    get {
        return ResourceManager.GetString("block_batchsep_xh_uopt_overall_prompt", resourceCulture);
    }
}
        public static string block_cape_open_ae_method_2_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_ae_method_2_prompt", resourceCulture);
    }
}
        public static string block_cape_open_ae_method_5_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_ae_method_5_prompt", resourceCulture);
    }
}
        public static string block_cape_open_ae_method_6_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_ae_method_6_prompt", resourceCulture);
    }
}
        public static string block_cape_open_mvzero_no_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_mvzero_no_prompt", resourceCulture);
    }
}
        public static string block_cape_open_mvzero_yes_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_mvzero_yes_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_capeopen_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_capeopen_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eoanlzr_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eoanlzr_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eocalc_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eocalc_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eocmap_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eocmap_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eocompr_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eocompr_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eocsplit_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eocsplit_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eodmc_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eodmc_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eoflange_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eoflange_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eoheatx_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eoheatx_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eohumid_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eohumid_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eomeas_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eomeas_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eomixer_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eomixer_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eomotor_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eomotor_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eomsrc_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eomsrc_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eopackdp_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eopackdp_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eopump_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eopump_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eorxr_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eorxr_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eosplit_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eosplit_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eospyro_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eospyro_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eostrm_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eostrm_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eotier_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eotier_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eotraydp_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eotraydp_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eoturbin_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eoturbin_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eouamtd_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eouamtd_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eovalve_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eovalve_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_eoxntrxn_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_eoxntrxn_prompt", resourceCulture);
    }
}
        public static string block_cape_open_submodel_subflows_prompt {
    get {
        return ResourceManager.GetString("block_cape_open_submodel_subflows_prompt", resourceCulture);
    }
}
        public static string block_centcomp_calc_type_adiabatic_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_calc_type_adiabatic_prompt", resourceCulture);
    }
}
        public static string block_centcomp_calc_type_polytropic_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_calc_type_polytropic_prompt", resourceCulture);
    }
}
        public static string block_centcomp_d_eff_opt_church_stg_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_d_eff_opt_church_stg_prompt", resourceCulture);
    }
}
        public static string block_centcomp_d_eff_opt_church_whl_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_d_eff_opt_church_whl_prompt", resourceCulture);
    }
}
        public static string block_centcomp_d_eff_opt_icec_high_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_d_eff_opt_icec_high_prompt", resourceCulture);
    }
}
        public static string block_centcomp_d_eff_opt_icec_stndrd_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_d_eff_opt_icec_stndrd_prompt", resourceCulture);
    }
}
        public static string block_centcomp_d_eff_opt_igcec_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_d_eff_opt_igcec_prompt", resourceCulture);
    }
}
        public static string block_centcomp_d_eff_opt_user_spec_prompt {
    get {
        return ResourceManager.GetString("block_centcomp_d_eff_opt_user_spec_prompt", resourceCulture);
    }
}
    }
}
