namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_batchsep_usepadgas_false {
            get {
                return ResourceManager.GetString("block_batchsep_usepadgas_false", resourceCulture);
            }
        }
        
        public static string block_batchsep_usepadgas_true {
            get {
                return ResourceManager.GetString("block_batchsep_usepadgas_true", resourceCulture);
            }
        }
        
        public static string block_batchsep_user_bypass_no {
            get {
                return ResourceManager.GetString("block_batchsep_user_bypass_no", resourceCulture);
            }
        }
        
        public static string block_batchsep_user_bypass_yes {
            get {
                return ResourceManager.GetString("block_batchsep_user_bypass_yes", resourceCulture);
            }
        }
        
        public static string block_batchsep_validphases_l {
            get {
                return ResourceManager.GetString("block_batchsep_validphases_l", resourceCulture);
            }
        }
        
        public static string block_batchsep_validphases_vl {
            get {
                return ResourceManager.GetString("block_batchsep_validphases_vl", resourceCulture);
            }
        }
        
        public static string block_batchsep_validphases_vll {
            get {
                return ResourceManager.GetString("block_batchsep_validphases_vll", resourceCulture);
            }
        }
        
        public static string block_batchsep_validphases_vllc {
            get {
                return ResourceManager.GetString("block_batchsep_validphases_vllc", resourceCulture);
            }
        }
        
        public static string block_batchsep_validphases_vlw {
            get {
                return ResourceManager.GetString("block_batchsep_validphases_vlw", resourceCulture);
            }
        }
        
        public static string block_batchsep_validphases_vlwc {
            get {
                return ResourceManager.GetString("block_batchsep_validphases_vlwc", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_filmhtcop_correlation {
            get {
                return ResourceManager.GetString("block_batchsep_xc_filmhtcop_correlation", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_filmhtcop_fixed {
            get {
                return ResourceManager.GetString("block_batchsep_xc_filmhtcop_fixed", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_opt_duty {
            get {
                return ResourceManager.GetString("block_batchsep_xc_opt_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_opt_lmtd {
            get {
                return ResourceManager.GetString("block_batchsep_xc_opt_lmtd", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_opt_temp {
            get {
                return ResourceManager.GetString("block_batchsep_xc_opt_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_propopt_library {
            get {
                return ResourceManager.GetString("block_batchsep_xc_propopt_library", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_propopt_property {
            get {
                return ResourceManager.GetString("block_batchsep_xc_propopt_property", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc12 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc12", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc16 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc16", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc24", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_cc8", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol70 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol80 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethanol90 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethanol90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc10 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc20 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc30 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc40 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc50 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc60 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc70 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc80 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_ethglyc90 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_ethglyc90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_marlthrm {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_marlthrm", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_mblthrm3 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_mblthrm3", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_mblthrm5 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_mblthrm5", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_mblthrml {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_mblthrml", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl10 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl20 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl30 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl40 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl50 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl70 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl80 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_methnl90 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_methnl90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly10 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly20 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly30 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly40 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly50 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly60 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly70 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly80 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_prpgly90 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_prpgly90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sodchl12 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl12", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sodchl16 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl16", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sodchl20 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sodchl24 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl24", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sodchl4 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl4", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sodchl8 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sodchl8", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sylthrm8 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sylthrm8", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_sylthrmx {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_sylthrmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmfg1 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmfg1", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmln55 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmln55", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmln60 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmln60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmln80 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmln80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnl44 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl44", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnl55 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl55", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnl66 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl66", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnl77 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnl77", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnlf0 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf0", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnlf1 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf1", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnlf2 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf2", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnlf3 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlf3", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_thrmnlv1 {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_thrmnlv1", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_thermalfd_water {
            get {
                return ResourceManager.GetString("block_batchsep_xc_thermalfd_water", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_uopt_film {
            get {
                return ResourceManager.GetString("block_batchsep_xc_uopt_film", resourceCulture);
            }
        }
        
        public static string block_batchsep_xc_uopt_overall {
            get {
                return ResourceManager.GetString("block_batchsep_xc_uopt_overall", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_duty {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_frac {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_frac", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_lmtd {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_lmtd", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_mass_br {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_mass_br", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_mole_br {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_mole_br", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_steam {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_steam", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_opt_temp {
            get {
                return ResourceManager.GetString("block_batchsep_xh_opt_temp", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_propopt_library {
            get {
                return ResourceManager.GetString("block_batchsep_xh_propopt_library", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_propopt_property {
            get {
                return ResourceManager.GetString("block_batchsep_xh_propopt_property", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_steamlimt_duty {
            get {
                return ResourceManager.GetString("block_batchsep_xh_steamlimt_duty", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_steamlimt_heat {
            get {
                return ResourceManager.GetString("block_batchsep_xh_steamlimt_heat", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_steamspec_pressure {
            get {
                return ResourceManager.GetString("block_batchsep_xh_steamspec_pressure", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_steamspec_temperature {
            get {
                return ResourceManager.GetString("block_batchsep_xh_steamspec_temperature", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc12 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc12", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc16 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc16", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc24", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_cc8", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol70 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol80 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethanol90 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethanol90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc10 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc20 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc30 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc40 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc50 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc60 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc70 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc80 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_ethglyc90 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_ethglyc90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_marlthrm {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_marlthrm", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_mblthrm3 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_mblthrm3", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_mblthrm5 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_mblthrm5", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_mblthrml {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_mblthrml", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl10 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl20 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl30 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl40 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl50 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl70 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl80 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_methnl90 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_methnl90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly10 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly10", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly20 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly20", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly30 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly30", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly40 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly40", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly50 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly50", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly60 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly60", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly70 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly70", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly80 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly80", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_prpgly90 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_prpgly90", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sodchl12 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl12", resourceCulture);
            }
        }
        
        public static string block_batchsep_xh_thermalfd_sodchl16 {
            get {
                return ResourceManager.GetString("block_batchsep_xh_thermalfd_sodchl16", resourceCulture);
            }
        }
    }
}
