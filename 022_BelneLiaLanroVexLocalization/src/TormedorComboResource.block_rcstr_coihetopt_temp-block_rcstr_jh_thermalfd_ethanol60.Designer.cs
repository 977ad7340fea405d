namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_rcstr_coihetopt_temp {
            get {
                return ResourceManager.GetString("block_rcstr_coihetopt_temp", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptfil_correlation {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptfil_correlation", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptfil_fixed {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptfil_fixed", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptua_film {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptua_film", resourceCulture);
            }
        }
        
        public static string block_rcstr_coihetoptua_overall {
            get {
                return ResourceManager.GetString("block_rcstr_coihetoptua_overall", resourceCulture);
            }
        }
        
        public static string block_rcstr_comp_attr_no {
            get {
                return ResourceManager.GetString("block_rcstr_comp_attr_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_comp_attr_yes {
            get {
                return ResourceManager.GetString("block_rcstr_comp_attr_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_condenser_partial {
            get {
                return ResourceManager.GetString("block_rcstr_condenser_partial", resourceCulture);
            }
        }
        
        public static string block_rcstr_condenser_partial2 {
            get {
                return ResourceManager.GetString("block_rcstr_condenser_partial2", resourceCulture);
            }
        }
        
        public static string block_rcstr_condenser_total {
            get {
                return ResourceManager.GetString("block_rcstr_condenser_total", resourceCulture);
            }
        }
        
        public static string block_rcstr_config_column {
            get {
                return ResourceManager.GetString("block_rcstr_config_column", resourceCulture);
            }
        }
        
        public static string block_rcstr_config_pot {
            get {
                return ResourceManager.GetString("block_rcstr_config_pot", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_deltad_mass {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_deltad_mass", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_rcstr_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_rcstr_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_rcstr_corr_method_direct {
            get {
                return ResourceManager.GetString("block_rcstr_corr_method_direct", resourceCulture);
            }
        }
        
        public static string block_rcstr_corr_method_newton {
            get {
                return ResourceManager.GetString("block_rcstr_corr_method_newton", resourceCulture);
            }
        }
        
        public static string block_rcstr_crystsys_no {
            get {
                return ResourceManager.GetString("block_rcstr_crystsys_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_crystsys_yes {
            get {
                return ResourceManager.GetString("block_rcstr_crystsys_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_geom_dl {
            get {
                return ResourceManager.GetString("block_rcstr_drum_geom_dl", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_geom_dv {
            get {
                return ResourceManager.GetString("block_rcstr_drum_geom_dv", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_geom_lv {
            get {
                return ResourceManager.GetString("block_rcstr_drum_geom_lv", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_orient_horizontal {
            get {
                return ResourceManager.GetString("block_rcstr_drum_orient_horizontal", resourceCulture);
            }
        }
        
        public static string block_rcstr_drum_orient_vertical {
            get {
                return ResourceManager.GetString("block_rcstr_drum_orient_vertical", resourceCulture);
            }
        }
        
        public static string block_rcstr_editrun_no {
            get {
                return ResourceManager.GetString("block_rcstr_editrun_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_editrun_yes {
            get {
                return ResourceManager.GetString("block_rcstr_editrun_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_eqphcp_no {
            get {
                return ResourceManager.GetString("block_rcstr_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_rcstr_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_err_method_dynamic {
            get {
                return ResourceManager.GetString("block_rcstr_err_method_dynamic", resourceCulture);
            }
        }
        
        public static string block_rcstr_err_method_static {
            get {
                return ResourceManager.GetString("block_rcstr_err_method_static", resourceCulture);
            }
        }
        
        public static string block_rcstr_est_psd_no {
            get {
                return ResourceManager.GetString("block_rcstr_est_psd_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_est_psd_yes {
            get {
                return ResourceManager.GetString("block_rcstr_est_psd_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_filmhtcopt_correlation {
            get {
                return ResourceManager.GetString("block_rcstr_filmhtcopt_correlation", resourceCulture);
            }
        }
        
        public static string block_rcstr_filmhtcopt_fixed {
            get {
                return ResourceManager.GetString("block_rcstr_filmhtcopt_fixed", resourceCulture);
            }
        }
        
        public static string block_rcstr_geometryspec_dv {
            get {
                return ResourceManager.GetString("block_rcstr_geometryspec_dv", resourceCulture);
            }
        }
        
        public static string block_rcstr_geometryspec_lv {
            get {
                return ResourceManager.GetString("block_rcstr_geometryspec_lv", resourceCulture);
            }
        }
        
        public static string block_rcstr_headtype_elliptical {
            get {
                return ResourceManager.GetString("block_rcstr_headtype_elliptical", resourceCulture);
            }
        }
        
        public static string block_rcstr_headtype_flat {
            get {
                return ResourceManager.GetString("block_rcstr_headtype_flat", resourceCulture);
            }
        }
        
        public static string block_rcstr_headtype_hemispherical {
            get {
                return ResourceManager.GetString("block_rcstr_headtype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatcap_false {
            get {
                return ResourceManager.GetString("block_rcstr_heatcap_false", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatcap_true {
            get {
                return ResourceManager.GetString("block_rcstr_heatcap_true", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_rcstr_heatopt_condensing", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_rcstr_heatopt_const_duty", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_rcstr_heatopt_const_temp", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_dynamic {
            get {
                return ResourceManager.GetString("block_rcstr_heatopt_dynamic", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_rcstr_heatopt_evaporating", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_rcstr_heatopt_lmtd", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_coicol {
            get {
                return ResourceManager.GetString("block_rcstr_heatxmode_coicol", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_coihet {
            get {
                return ResourceManager.GetString("block_rcstr_heatxmode_coihet", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_jkcol {
            get {
                return ResourceManager.GetString("block_rcstr_heatxmode_jkcol", resourceCulture);
            }
        }
        
        public static string block_rcstr_heatxmode_jkhet {
            get {
                return ResourceManager.GetString("block_rcstr_heatxmode_jkhet", resourceCulture);
            }
        }
        
        public static string block_rcstr_ht2env_no {
            get {
                return ResourceManager.GetString("block_rcstr_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_ht2env_yes {
            get {
                return ResourceManager.GetString("block_rcstr_ht2env_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_htranmode_rigorous {
            get {
                return ResourceManager.GetString("block_rcstr_htranmode_rigorous", resourceCulture);
            }
        }
        
        public static string block_rcstr_htranmode_shortcut {
            get {
                return ResourceManager.GetString("block_rcstr_htranmode_shortcut", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_conical {
            get {
                return ResourceManager.GetString("block_rcstr_htype_conical", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_elliptical {
            get {
                return ResourceManager.GetString("block_rcstr_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_flat {
            get {
                return ResourceManager.GetString("block_rcstr_htype_flat", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_rcstr_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_rcstr_htype_torispherical {
            get {
                return ResourceManager.GetString("block_rcstr_htype_torispherical", resourceCulture);
            }
        }
        
        public static string block_rcstr_ign_cat_vol_no {
            get {
                return ResourceManager.GetString("block_rcstr_ign_cat_vol_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_ign_cat_vol_yes {
            get {
                return ResourceManager.GetString("block_rcstr_ign_cat_vol_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_initialcond_total {
            get {
                return ResourceManager.GetString("block_rcstr_initialcond_total", resourceCulture);
            }
        }
        
        public static string block_rcstr_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_rcstr_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_rcstr_interpolate_linear {
            get {
                return ResourceManager.GetString("block_rcstr_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_rcstr_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_rcstr_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_rcstr_jac_method_external {
            get {
                return ResourceManager.GetString("block_rcstr_jac_method_external", resourceCulture);
            }
        }
        
        public static string block_rcstr_jac_method_schubert {
            get {
                return ResourceManager.GetString("block_rcstr_jac_method_schubert", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_propopt_library {
            get {
                return ResourceManager.GetString("block_rcstr_jc_propopt_library", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_propopt_property {
            get {
                return ResourceManager.GetString("block_rcstr_jc_propopt_property", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc12 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc12", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc16 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc16", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc24", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_cc8", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol60", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol70 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol70", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol80 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol80", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethanol90 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethanol90", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc10 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc10", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc20 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc30 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc30", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc40 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc40", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc50 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc50", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc60 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc60", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc70 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc70", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc80 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc80", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_ethglyc90 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_ethglyc90", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_marlthrm {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_marlthrm", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_mblthrm3 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_mblthrm3", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_mblthrm5 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_mblthrm5", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_mblthrml {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_mblthrml", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl10 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl10", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl20 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl30 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl30", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl40 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl40", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl50 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl50", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl60 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl60", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl70 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl70", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl80 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl80", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_methnl90 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_methnl90", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly10 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly10", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly20 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly30 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly30", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly40 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly40", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly50 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly50", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly60 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly60", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly70 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly70", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly80 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly80", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_prpgly90 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_prpgly90", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl12 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl12", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl16 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl16", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl20 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl24 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl24", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl4 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl4", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sodchl8 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sodchl8", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sylthrm8 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sylthrm8", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_sylthrmx {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_sylthrmx", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmfg1 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmfg1", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmln55 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmln55", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmln60 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmln60", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmln80 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmln80", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl44 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl44", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl55 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl55", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl60 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl60", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl66 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl66", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnl77 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnl77", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf0 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf0", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf1 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf1", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf2 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf2", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlf3 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlf3", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_thrmnlv1 {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_thrmnlv1", resourceCulture);
            }
        }
        
        public static string block_rcstr_jc_thermalfd_water {
            get {
                return ResourceManager.GetString("block_rcstr_jc_thermalfd_water", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_propopt_library {
            get {
                return ResourceManager.GetString("block_rcstr_jh_propopt_library", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_propopt_property {
            get {
                return ResourceManager.GetString("block_rcstr_jh_propopt_property", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc12 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc12", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc16 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc16", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc20 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc24 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc24", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc28 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc28", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc4 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc4", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_cc8 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_cc8", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_chemtherm {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_chemtherm", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrma {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrma", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmg {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmg", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmj {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmj", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmmx {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmmx", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmq {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmq", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmrp {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmrp", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_dwthrmt {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_dwthrmt", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol10 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol10", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol20 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol20", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol30 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol30", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol40 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol40", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol50 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol50", resourceCulture);
            }
        }
        
        public static string block_rcstr_jh_thermalfd_ethanol60 {
            get {
                return ResourceManager.GetString("block_rcstr_jh_thermalfd_ethanol60", resourceCulture);
            }
        }
    }
}
