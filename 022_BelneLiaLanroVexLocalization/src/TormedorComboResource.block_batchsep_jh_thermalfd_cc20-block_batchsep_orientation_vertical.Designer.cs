namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_batchsep_jh_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc24", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc8", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol60", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol70 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol70", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol80 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol80", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethanol90 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol90", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc10 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc10", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc20 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc30 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc30", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc40 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc40", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc50 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc50", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc60 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc60", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc70 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc70", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc80 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc80", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_ethglyc90 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc90", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_marlthrm {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_marlthrm", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_mblthrm3 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_mblthrm3", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_mblthrm5 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_mblthrm5", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_mblthrml {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_mblthrml", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl10 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl10", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl20 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl30 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl30", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl40 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl40", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl50 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl50", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl70 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl70", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl80 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl80", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_methnl90 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl90", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly10 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly10", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly20 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly20", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly30 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly30", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly40 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly40", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly50 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly50", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly60 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly60", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly70 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly70", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly80 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly80", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_prpgly90 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly90", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sodchl12 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl12", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sodchl16 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl16", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sodchl20 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sodchl24 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl24", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sodchl4 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl4", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sodchl8 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl8", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sylthrm8 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sylthrm8", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_sylthrmx {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sylthrmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmfg1 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmfg1", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmln55 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmln55", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmln60 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmln60", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmln80 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmln80", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnl44 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnl44", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnl55 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnl55", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnl66 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnl66", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnl77 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnl77", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnlf0 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnlf0", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnlf1 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnlf1", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnlf2 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnlf2", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnlf3 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnlf3", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_thrmnlv1 {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_thrmnlv1", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_thermalfd_water {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_water", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_uopt_film {
            get {
                return ResourceManager.GetString("block_batchsep_jh_uopt_film", resourceCulture);
            }
        }
        
        public static string block_batchsep_jh_uopt_overall {
            get {
                return ResourceManager.GetString("block_batchsep_jh_uopt_overall", resourceCulture);
            }
        }
        
        public static string block_batchsep_legacy_no {
            get {
                return ResourceManager.GetString("block_batchsep_legacy_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_legacy_yes {
            get {
                return ResourceManager.GetString("block_batchsep_legacy_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_legacymethod_no {
            get {
                return ResourceManager.GetString("block_batchsep_legacymethod_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_legacymethod_yes {
            get {
                return ResourceManager.GetString("block_batchsep_legacymethod_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_col_pres {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_col_pres", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_cool_massfl {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_cool_massfl", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_dmass_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_dmass_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_dmole_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_dmole_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_duty {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_frac_vapor {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_frac_vapor", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_h_med_temp {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_h_med_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_ht_coef {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_ht_coef", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mass_br {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mass_br", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mass_dosage {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mass_dosage", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mass_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mass_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mass_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mass_holdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_med_inl_temp {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_med_inl_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_med_massflow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_med_massflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_med_temp {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_med_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mode {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mode", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mole_br {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mole_br", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mole_dosage {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mole_dosage", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mole_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mole_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_mole_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_mole_holdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_output {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_output", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_pressure {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_pressure", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_rmass_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_rmass_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_rmole_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_rmole_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_rr {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_rr", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_set_point {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_set_point", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_stage_pdrop {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_stage_pdrop", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_steam_massflo {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_steam_massflo", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_steam_pres {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_steam_pres", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_steam_temp {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_steam_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_subcooled {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_subcooled", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_subcooling {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_subcooling", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_temperature {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_temperature", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_vent_pres {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_vent_pres", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_vfrac {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_vfrac", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_vol_dosage {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_vol_dosage", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_vol_flow {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_vol_flow", resourceCulture);
            }
        }
        
        public static string block_batchsep_locparam_vol_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_locparam_vol_holdup", resourceCulture);
            }
        }
        
        public static string block_batchsep_nvdrumdump_no {
            get {
                return ResourceManager.GetString("block_batchsep_nvdrumdump_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_nvdrumdump_yes {
            get {
                return ResourceManager.GetString("block_batchsep_nvdrumdump_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_active_no {
            get {
                return ResourceManager.GetString("block_batchsep_op_active_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_active_yes {
            get {
                return ResourceManager.GetString("block_batchsep_op_active_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_active1_no {
            get {
                return ResourceManager.GetString("block_batchsep_op_active1_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_active1_yes {
            get {
                return ResourceManager.GetString("block_batchsep_op_active1_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_active2_no {
            get {
                return ResourceManager.GetString("block_batchsep_op_active2_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_active2_yes {
            get {
                return ResourceManager.GetString("block_batchsep_op_active2_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_drumlvl_no {
            get {
                return ResourceManager.GetString("block_batchsep_op_drumlvl_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_drumlvl_yes {
            get {
                return ResourceManager.GetString("block_batchsep_op_drumlvl_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_drumlvl2_no {
            get {
                return ResourceManager.GetString("block_batchsep_op_drumlvl2_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_drumlvl2_yes {
            get {
                return ResourceManager.GetString("block_batchsep_op_drumlvl2_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_valid1_no {
            get {
                return ResourceManager.GetString("block_batchsep_op_valid1_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_op_valid1_yes {
            get {
                return ResourceManager.GetString("block_batchsep_op_valid1_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_ophtmode_cooling {
            get {
                return ResourceManager.GetString("block_batchsep_ophtmode_cooling", resourceCulture);
            }
        }
        
        public static string block_batchsep_ophtmode_heating {
            get {
                return ResourceManager.GetString("block_batchsep_ophtmode_heating", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_charge_strm {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_charge_strm", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_coils {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_coils", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_condenser {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_condenser", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_condenser2 {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_condenser2", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_exchanger {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_exchanger", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_jacket {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_jacket", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_pot {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_pot", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_side_draw {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_side_draw", resourceCulture);
            }
        }
        
        public static string block_batchsep_oploc_splitter {
            get {
                return ResourceManager.GetString("block_batchsep_oploc_splitter", resourceCulture);
            }
        }
        
        public static string block_batchsep_opphase_liquid1 {
            get {
                return ResourceManager.GetString("block_batchsep_opphase_liquid1", resourceCulture);
            }
        }
        
        public static string block_batchsep_opphase_liquid2 {
            get {
                return ResourceManager.GetString("block_batchsep_opphase_liquid2", resourceCulture);
            }
        }
        
        public static string block_batchsep_ops_endcond_elapsed {
            get {
                return ResourceManager.GetString("block_batchsep_ops_endcond_elapsed", resourceCulture);
            }
        }
        
        public static string block_batchsep_ops_endcond_trigger {
            get {
                return ResourceManager.GetString("block_batchsep_ops_endcond_trigger", resourceCulture);
            }
        }
        
        public static string block_batchsep_opt_ca_hetp_height {
            get {
                return ResourceManager.GetString("block_batchsep_opt_ca_hetp_height", resourceCulture);
            }
        }
        
        public static string block_batchsep_opt_ca_hetp_hetp {
            get {
                return ResourceManager.GetString("block_batchsep_opt_ca_hetp_hetp", resourceCulture);
            }
        }
        
        public static string block_batchsep_opt_ca_pdrp_height {
            get {
                return ResourceManager.GetString("block_batchsep_opt_ca_pdrp_height", resourceCulture);
            }
        }
        
        public static string block_batchsep_opt_ca_pdrp_section {
            get {
                return ResourceManager.GetString("block_batchsep_opt_ca_pdrp_section", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_clmsflow {
            get {
                return ResourceManager.GetString("block_batchsep_optype_clmsflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_dmassflow {
            get {
                return ResourceManager.GetString("block_batchsep_optype_dmassflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_duty {
            get {
                return ResourceManager.GetString("block_batchsep_optype_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_massboilup {
            get {
                return ResourceManager.GetString("block_batchsep_optype_massboilup", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_mdintemp {
            get {
                return ResourceManager.GetString("block_batchsep_optype_mdintemp", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_mdmsflrt {
            get {
                return ResourceManager.GetString("block_batchsep_optype_mdmsflrt", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_mole_d {
            get {
                return ResourceManager.GetString("block_batchsep_optype_mole_d", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_moleboilup {
            get {
                return ResourceManager.GetString("block_batchsep_optype_moleboilup", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_msflrate {
            get {
                return ResourceManager.GetString("block_batchsep_optype_msflrate", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_opfrcvap {
            get {
                return ResourceManager.GetString("block_batchsep_optype_opfrcvap", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_opmdtemp {
            get {
                return ResourceManager.GetString("block_batchsep_optype_opmdtemp", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_opmlflow {
            get {
                return ResourceManager.GetString("block_batchsep_optype_opmlflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_pressure {
            get {
                return ResourceManager.GetString("block_batchsep_optype_pressure", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_rfxratio {
            get {
                return ResourceManager.GetString("block_batchsep_optype_rfxratio", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_rmassflow {
            get {
                return ResourceManager.GetString("block_batchsep_optype_rmassflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_rmoleflow {
            get {
                return ResourceManager.GetString("block_batchsep_optype_rmoleflow", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_steamtemp {
            get {
                return ResourceManager.GetString("block_batchsep_optype_steamtemp", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_stmfrate {
            get {
                return ResourceManager.GetString("block_batchsep_optype_stmfrate", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_stmpres {
            get {
                return ResourceManager.GetString("block_batchsep_optype_stmpres", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_subcooling {
            get {
                return ResourceManager.GetString("block_batchsep_optype_subcooling", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_subctemp {
            get {
                return ResourceManager.GetString("block_batchsep_optype_subctemp", resourceCulture);
            }
        }
        
        public static string block_batchsep_optype_temperture {
            get {
                return ResourceManager.GetString("block_batchsep_optype_temperture", resourceCulture);
            }
        }
        
        public static string block_batchsep_orientation_horizontal {
            get {
                return ResourceManager.GetString("block_batchsep_orientation_horizontal", resourceCulture);
            }
        }
        
        public static string block_batchsep_orientation_vertical {
            get {
                return ResourceManager.GetString("block_batchsep_orientation_vertical", resourceCulture);
            }
        }
    }
}
