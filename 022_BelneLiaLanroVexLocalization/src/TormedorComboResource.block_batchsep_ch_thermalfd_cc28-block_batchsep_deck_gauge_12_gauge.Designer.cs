namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_batchsep_ch_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_cc8", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol60", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol70 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol70", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol80 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol80", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethanol90 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethanol90", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc10 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc10", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc20 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc20", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc30 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc30", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc40 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc40", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc50 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc50", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc60 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc60", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc70 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc70", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc80 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc80", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_ethglyc90 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_ethglyc90", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_marlthrm {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_marlthrm", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_mblthrm3 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_mblthrm3", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_mblthrm5 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_mblthrm5", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_mblthrml {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_mblthrml", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl10 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl10", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl20 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl30 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl30", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl40 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl40", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl50 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl50", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl70 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl70", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl80 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl80", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_methnl90 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_methnl90", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly10 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly10", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly20 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly20", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly30 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly30", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly40 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly40", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly50 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly50", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly60 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly60", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly70 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly70", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly80 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly80", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_prpgly90 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_prpgly90", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl12 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl12", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl16 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl16", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl20 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl20", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl24 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl24", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl4 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl4", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sodchl8 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sodchl8", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sylthrm8 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sylthrm8", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_sylthrmx {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_sylthrmx", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmfg1 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmfg1", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmln55 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmln55", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmln60 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmln60", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmln80 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmln80", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl44 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl44", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl55 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl55", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl60 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl60", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl66 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl66", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnl77 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnl77", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf0 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf0", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf1 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf1", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf2 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf2", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlf3 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlf3", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_thrmnlv1 {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_thrmnlv1", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_thermalfd_water {
            get {
                return ResourceManager.GetString("block_batchsep_ch_thermalfd_water", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_uopt_film {
            get {
                return ResourceManager.GetString("block_batchsep_ch_uopt_film", resourceCulture);
            }
        }
        
        public static string block_batchsep_ch_uopt_overall {
            get {
                return ResourceManager.GetString("block_batchsep_ch_uopt_overall", resourceCulture);
            }
        }
        
        public static string block_batchsep_charge_basis_mass {
            get {
                return ResourceManager.GetString("block_batchsep_charge_basis_mass", resourceCulture);
            }
        }
        
        public static string block_batchsep_charge_basis_mole {
            get {
                return ResourceManager.GetString("block_batchsep_charge_basis_mole", resourceCulture);
            }
        }
        
        public static string block_batchsep_charge_basis_volume {
            get {
                return ResourceManager.GetString("block_batchsep_charge_basis_volume", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargespec_charge {
            get {
                return ResourceManager.GetString("block_batchsep_chargespec_charge", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargespec_total {
            get {
                return ResourceManager.GetString("block_batchsep_chargespec_total", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargetype_fresh {
            get {
                return ResourceManager.GetString("block_batchsep_chargetype_fresh", resourceCulture);
            }
        }
        
        public static string block_batchsep_chargetype_initial {
            get {
                return ResourceManager.GetString("block_batchsep_chargetype_initial", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_0 {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_0", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_1 {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_1", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_2 {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_2", resourceCulture);
            }
        }
        
        public static string block_batchsep_cl_soluwater_3 {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_3", resourceCulture);
            }
        }
        

        public static string block_batchsep_cl_soluwater_4 {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_4", resourceCulture);
            }
        }
        

        public static string block_batchsep_cl_soluwater_5 {
            get {
                return ResourceManager.GetString("block_batchsep_cl_soluwater_5", resourceCulture);
            }
        }
        

        public static string block_batchsep_cl_truecomps_no {
            get {
                return ResourceManager.GetString("block_batchsep_cl_truecomps_no", resourceCulture);
            }
        }
        

        public static string block_batchsep_cl_truecomps_yes {
            get {
                return ResourceManager.GetString("block_batchsep_cl_truecomps_yes", resourceCulture);
            }
        }
        

        public static string block_batchsep_condenser_partial {
            get {
                return ResourceManager.GetString("block_batchsep_condenser_partial", resourceCulture);
            }
        }
        

        public static string block_batchsep_condenser_partial2 {
            get {
                return ResourceManager.GetString("block_batchsep_condenser_partial2", resourceCulture);
            }
        }
        

        public static string block_batchsep_condenser_total {
            get {
                return ResourceManager.GetString("block_batchsep_condenser_total", resourceCulture);
            }
        }
        

        public static string block_batchsep_condenser2_partial {
            get {
                return ResourceManager.GetString("block_batchsep_condenser2_partial", resourceCulture);
            }
        }
        

        public static string block_batchsep_condenser2_total {
            get {
                return ResourceManager.GetString("block_batchsep_condenser2_total", resourceCulture);
            }
        }
        

        public static string block_batchsep_config_column {
            get {
                return ResourceManager.GetString("block_batchsep_config_column", resourceCulture);
            }
        }
        

        public static string block_batchsep_config_pot {
            get {
                return ResourceManager.GetString("block_batchsep_config_pot", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlmode_auto {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlmode_auto", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlmode_manual {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlmode_manual", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_clmsflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_clmsflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_dmassflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_dmassflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_duty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_duty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_massboilup {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_massboilup", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_mdintemp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_mdintemp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_mdmsflrt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_mdmsflrt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_mole_d {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_mole_d", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_moleboilup {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_moleboilup", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_msflrate {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_msflrate", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_opfrcvap {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_opfrcvap", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_opmdtemp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_opmdtemp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_opmlflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_opmlflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_pressure {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_pressure", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_rfxratio {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_rfxratio", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_rmassflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_rmassflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_rmoleflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_rmoleflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_steamtemp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_steamtemp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_stmfrate {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_stmfrate", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_stmpres {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_stmpres", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_subcooling {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_subcooling", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_subctemp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_subctemp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrloutp_temperture {
            get {
                return ResourceManager.GetString("block_batchsep_ctrloutp_temperture", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c_l_massflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c_l_massflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c_l_moleflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c_l_moleflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c_massfrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c_molefrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c_v_massflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c_v_massflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c_v_moleflow {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c_v_moleflow", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c2_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c2_massfrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_c2_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_c2_molefrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_coil_cduty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_coil_cduty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_coil_delt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_coil_delt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_coil_hdelt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_coil_hdelt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_coil_hduty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_coil_hduty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_col_pdrop {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_col_pdrop", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_cond_temp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_cond_temp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_cond2_temp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_cond2_temp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_d_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_d_massfrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_d_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_d_molefrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_ex_cdelt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_ex_cdelt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_ex_cduty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_ex_cduty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_ex_hdelt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_ex_hdelt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_ex_hduty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_ex_hduty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_jack_cdelt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_jack_cdelt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_jack_cduty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_jack_cduty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_jack_hdelt {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_jack_hdelt", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_jack_hduty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_jack_hduty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_p_liqlevel {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_p_liqlevel", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_p_liqvolume {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_p_liqvolume", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_p_massfrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_p_massfrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_p_massholdup {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_p_massholdup", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_p_molefrac {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_p_molefrac", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_p_moleholdup {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_p_moleholdup", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_pot_duty {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_pot_duty", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_pot_pres {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_pot_pres", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_pot_temp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_pot_temp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_rr {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_rr", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_stage_masfra {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_stage_masfra", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_stage_molfra {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_stage_molfra", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_stage_temp {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_stage_temp", resourceCulture);
            }
        }
        

        public static string block_batchsep_ctrlpv_stg_liqlevel {
            get {
                return ResourceManager.GetString("block_batchsep_ctrlpv_stg_liqlevel", resourceCulture);
            }
        }
        

        public static string block_batchsep_dc_bub_flg_no {
            get {
                return ResourceManager.GetString("block_batchsep_dc_bub_flg_no", resourceCulture);
            }
        }
        

        public static string block_batchsep_dc_bub_flg_yes {
            get {
                return ResourceManager.GetString("block_batchsep_dc_bub_flg_yes", resourceCulture);
            }
        }
        

        public static string block_batchsep_dcompbasis_mass_frac {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mass_frac", resourceCulture);
            }
        }
        

        public static string block_batchsep_dcompbasis_mass_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mass_holdup", resourceCulture);
            }
        }
        

        public static string block_batchsep_dcompbasis_mole_frac {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mole_frac", resourceCulture);
            }
        }
        

        public static string block_batchsep_dcompbasis_mole_holdup {
            get {
                return ResourceManager.GetString("block_batchsep_dcompbasis_mole_holdup", resourceCulture);
            }
        }
        

        public static string block_batchsep_deck_gauge_10_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_10_gauge", resourceCulture);
            }
        }
        

        public static string block_batchsep_deck_gauge_12_gauge {
            get {
                return ResourceManager.GetString("block_batchsep_deck_gauge_12_gauge", resourceCulture);
            }
        }
    }
}
