namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_acmmodel_varscale_on {
            get {
                return ResourceManager.GetString("block_acmmodel_varscale_on", resourceCulture);
            }
        }
        
        public static string block_acmuser3_ae_method_dmo {
            get {
                return ResourceManager.GetString("block_acmuser3_ae_method_dmo", resourceCulture);
            }
        }
        
        public static string block_acmuser3_ae_method_lssqp {
            get {
                return ResourceManager.GetString("block_acmuser3_ae_method_lssqp", resourceCulture);
            }
        }
        
        public static string block_acmuser3_ae_method_nsolve {
            get {
                return ResourceManager.GetString("block_acmuser3_ae_method_nsolve", resourceCulture);
            }
        }
        
        public static string block_acmuser3_bypass_user_no {
            get {
                return ResourceManager.GetString("block_acmuser3_bypass_user_no", resourceCulture);
            }
        }
        
        public static string block_acmuser3_bypass_user_yes {
            get {
                return ResourceManager.GetString("block_acmuser3_bypass_user_yes", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flash_feeds_no {
            get {
                return ResourceManager.GetString("block_acmuser3_flash_feeds_no", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flash_feeds_yes {
            get {
                return ResourceManager.GetString("block_acmuser3_flash_feeds_yes", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flkode_noflash {
            get {
                return ResourceManager.GetString("block_acmuser3_flkode_noflash", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flkode_ph {
            get {
                return ResourceManager.GetString("block_acmuser3_flkode_ph", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flkode_pv {
            get {
                return ResourceManager.GetString("block_acmuser3_flkode_pv", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flkode_th {
            get {
                return ResourceManager.GetString("block_acmuser3_flkode_th", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flkode_tp {
            get {
                return ResourceManager.GetString("block_acmuser3_flkode_tp", resourceCulture);
            }
        }
        
        public static string block_acmuser3_flkode_tv {
            get {
                return ResourceManager.GetString("block_acmuser3_flkode_tv", resourceCulture);
            }
        }
        
        public static string block_acmuser3_free_water_no {
            get {
                return ResourceManager.GetString("block_acmuser3_free_water_no", resourceCulture);
            }
        }
        
        public static string block_acmuser3_free_water_yes {
            get {
                return ResourceManager.GetString("block_acmuser3_free_water_yes", resourceCulture);
            }
        }
        
        public static string block_acmuser3_kode_noflash {
            get {
                return ResourceManager.GetString("block_acmuser3_kode_noflash", resourceCulture);
            }
        }
        
        public static string block_acmuser3_kode_ph {
            get {
                return ResourceManager.GetString("block_acmuser3_kode_ph", resourceCulture);
            }
        }
        
        public static string block_acmuser3_kode_pv {
            get {
                return ResourceManager.GetString("block_acmuser3_kode_pv", resourceCulture);
            }
        }
        
        public static string block_acmuser3_kode_th {
            get {
                return ResourceManager.GetString("block_acmuser3_kode_th", resourceCulture);
            }
        }
        
        public static string block_acmuser3_kode_tp {
            get {
                return ResourceManager.GetString("block_acmuser3_kode_tp", resourceCulture);
            }
        }
        
        public static string block_acmuser3_kode_tv {
            get {
                return ResourceManager.GetString("block_acmuser3_kode_tv", resourceCulture);
            }
        }
        
        public static string block_acmuser3_nphase_1 {
            get {
                return ResourceManager.GetString("block_acmuser3_nphase_1", resourceCulture);
            }
        }
        
        public static string block_acmuser3_nphase_2 {
            get {
                return ResourceManager.GetString("block_acmuser3_nphase_2", resourceCulture);
            }
        }
        
        public static string block_acmuser3_nphase_3 {
            get {
                return ResourceManager.GetString("block_acmuser3_nphase_3", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opfree_water_no {
            get {
                return ResourceManager.GetString("block_acmuser3_opfree_water_no", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opfree_water_yes {
            get {
                return ResourceManager.GetString("block_acmuser3_opfree_water_yes", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opnphase_1 {
            get {
                return ResourceManager.GetString("block_acmuser3_opnphase_1", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opnphase_2 {
            get {
                return ResourceManager.GetString("block_acmuser3_opnphase_2", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opnphase_3 {
            get {
                return ResourceManager.GetString("block_acmuser3_opnphase_3", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opphase_l {
            get {
                return ResourceManager.GetString("block_acmuser3_opphase_l", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opphase_s {
            get {
                return ResourceManager.GetString("block_acmuser3_opphase_s", resourceCulture);
            }
        }
        
        public static string block_acmuser3_opphase_v {
            get {
                return ResourceManager.GetString("block_acmuser3_opphase_v", resourceCulture);
            }
        }
        
        public static string block_acmuser3_phase_l {
            get {
                return ResourceManager.GetString("block_acmuser3_phase_l", resourceCulture);
            }
        }
        
        public static string block_acmuser3_phase_s {
            get {
                return ResourceManager.GetString("block_acmuser3_phase_s", resourceCulture);
            }
        }
        
        public static string block_acmuser3_phase_v {
            get {
                return ResourceManager.GetString("block_acmuser3_phase_v", resourceCulture);
            }
        }
        
        public static string block_acmuser3_prestart_no {
            get {
                return ResourceManager.GetString("block_acmuser3_prestart_no", resourceCulture);
            }
        }
        
        public static string block_acmuser3_prestart_yes {
            get {
                return ResourceManager.GetString("block_acmuser3_prestart_yes", resourceCulture);
            }
        }
        
        public static string block_acmuser3_properties_1 {
            get {
                return ResourceManager.GetString("block_acmuser3_properties_1", resourceCulture);
            }
        }
        
        public static string block_acmuser3_properties_2 {
            get {
                return ResourceManager.GetString("block_acmuser3_properties_2", resourceCulture);
            }
        }
        
        public static string block_acmuser3_sum_all {
            get {
                return ResourceManager.GetString("block_acmuser3_sum_all", resourceCulture);
            }
        }
        
        public static string block_acmuser3_sum_vars {
            get {
                return ResourceManager.GetString("block_acmuser3_sum_vars", resourceCulture);
            }
        }
        
        public static string block_aerotran_1freewat_dirty {
            get {
                return ResourceManager.GetString("block_aerotran_1freewat_dirty", resourceCulture);
            }
        }
        
        public static string block_aerotran_1freewat_no {
            get {
                return ResourceManager.GetString("block_aerotran_1freewat_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_1freewat_yes {
            get {
                return ResourceManager.GetString("block_aerotran_1freewat_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_1nphase_1 {
            get {
                return ResourceManager.GetString("block_aerotran_1nphase_1", resourceCulture);
            }
        }
        
        public static string block_aerotran_1nphase_2 {
            get {
                return ResourceManager.GetString("block_aerotran_1nphase_2", resourceCulture);
            }
        }
        
        public static string block_aerotran_1nphase_3 {
            get {
                return ResourceManager.GetString("block_aerotran_1nphase_3", resourceCulture);
            }
        }
        
        public static string block_aerotran_1phase_l {
            get {
                return ResourceManager.GetString("block_aerotran_1phase_l", resourceCulture);
            }
        }
        
        public static string block_aerotran_1phase_s {
            get {
                return ResourceManager.GetString("block_aerotran_1phase_s", resourceCulture);
            }
        }
        
        public static string block_aerotran_1phase_v {
            get {
                return ResourceManager.GetString("block_aerotran_1phase_v", resourceCulture);
            }
        }
        
        public static string block_aerotran_2freewat_dirty {
            get {
                return ResourceManager.GetString("block_aerotran_2freewat_dirty", resourceCulture);
            }
        }
        
        public static string block_aerotran_2freewat_no {
            get {
                return ResourceManager.GetString("block_aerotran_2freewat_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_2freewat_yes {
            get {
                return ResourceManager.GetString("block_aerotran_2freewat_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_2nphase_1 {
            get {
                return ResourceManager.GetString("block_aerotran_2nphase_1", resourceCulture);
            }
        }
        
        public static string block_aerotran_2nphase_2 {
            get {
                return ResourceManager.GetString("block_aerotran_2nphase_2", resourceCulture);
            }
        }
        
        public static string block_aerotran_2nphase_3 {
            get {
                return ResourceManager.GetString("block_aerotran_2nphase_3", resourceCulture);
            }
        }
        
        public static string block_aerotran_2phase_l {
            get {
                return ResourceManager.GetString("block_aerotran_2phase_l", resourceCulture);
            }
        }
        
        public static string block_aerotran_2phase_s {
            get {
                return ResourceManager.GetString("block_aerotran_2phase_s", resourceCulture);
            }
        }
        
        public static string block_aerotran_2phase_v {
            get {
                return ResourceManager.GetString("block_aerotran_2phase_v", resourceCulture);
            }
        }
        
        public static string block_aerotran_jaldevik_units_metric {
            get {
                return ResourceManager.GetString("block_aerotran_jaldevik_units_metric", resourceCulture);
            }
        }
        
        public static string block_aerotran_jaldevik_units_si {
            get {
                return ResourceManager.GetString("block_aerotran_jaldevik_units_si", resourceCulture);
            }
        }
        
        public static string block_aerotran_jaldevik_units_us {
            get {
                return ResourceManager.GetString("block_aerotran_jaldevik_units_us", resourceCulture);
            }
        }
        
        public static string block_aerotran_cctype_isobaric {
            get {
                return ResourceManager.GetString("block_aerotran_cctype_isobaric", resourceCulture);
            }
        }
        
        public static string block_aerotran_cctype_multi_isobar {
            get {
                return ResourceManager.GetString("block_aerotran_cctype_multi_isobar", resourceCulture);
            }
        }
        
        public static string block_aerotran_cctype_non_isobaric {
            get {
                return ResourceManager.GetString("block_aerotran_cctype_non_isobaric", resourceCulture);
            }
        }
        
        public static string block_aerotran_cgenerate_no {
            get {
                return ResourceManager.GetString("block_aerotran_cgenerate_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_cgenerate_yes {
            get {
                return ResourceManager.GetString("block_aerotran_cgenerate_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_create_file_no {
            get {
                return ResourceManager.GetString("block_aerotran_create_file_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_create_file_yes {
            get {
                return ResourceManager.GetString("block_aerotran_create_file_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_csave_curve_no {
            get {
                return ResourceManager.GetString("block_aerotran_csave_curve_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_csave_curve_yes {
            get {
                return ResourceManager.GetString("block_aerotran_csave_curve_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolids_in_liquid {
            get {
                return ResourceManager.GetString("block_aerotran_csolids_in_liquid", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolids_in_vapor {
            get {
                return ResourceManager.GetString("block_aerotran_csolids_in_vapor", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolu_water_0 {
            get {
                return ResourceManager.GetString("block_aerotran_csolu_water_0", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolu_water_1 {
            get {
                return ResourceManager.GetString("block_aerotran_csolu_water_1", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolu_water_2 {
            get {
                return ResourceManager.GetString("block_aerotran_csolu_water_2", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolu_water_3 {
            get {
                return ResourceManager.GetString("block_aerotran_csolu_water_3", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolu_water_4 {
            get {
                return ResourceManager.GetString("block_aerotran_csolu_water_4", resourceCulture);
            }
        }
        
        public static string block_aerotran_csolu_water_5 {
            get {
                return ResourceManager.GetString("block_aerotran_csolu_water_5", resourceCulture);
            }
        }
        
        public static string block_aerotran_ctrue_comps_no {
            get {
                return ResourceManager.GetString("block_aerotran_ctrue_comps_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_ctrue_comps_yes {
            get {
                return ResourceManager.GetString("block_aerotran_ctrue_comps_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_cupdate_always {
            get {
                return ResourceManager.GetString("block_aerotran_cupdate_always", resourceCulture);
            }
        }
        
        public static string block_aerotran_cupdate_as_needed {
            get {
                return ResourceManager.GetString("block_aerotran_cupdate_as_needed", resourceCulture);
            }
        }
        
        public static string block_aerotran_hctype_isobaric {
            get {
                return ResourceManager.GetString("block_aerotran_hctype_isobaric", resourceCulture);
            }
        }
        
        public static string block_aerotran_hctype_multi_isobar {
            get {
                return ResourceManager.GetString("block_aerotran_hctype_multi_isobar", resourceCulture);
            }
        }
        
        public static string block_aerotran_hctype_non_isobaric {
            get {
                return ResourceManager.GetString("block_aerotran_hctype_non_isobaric", resourceCulture);
            }
        }
        
        public static string block_aerotran_hgenerate_no {
            get {
                return ResourceManager.GetString("block_aerotran_hgenerate_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_hgenerate_yes {
            get {
                return ResourceManager.GetString("block_aerotran_hgenerate_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsave_curve_no {
            get {
                return ResourceManager.GetString("block_aerotran_hsave_curve_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsave_curve_yes {
            get {
                return ResourceManager.GetString("block_aerotran_hsave_curve_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolids_in_liquid {
            get {
                return ResourceManager.GetString("block_aerotran_hsolids_in_liquid", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolids_in_vapor {
            get {
                return ResourceManager.GetString("block_aerotran_hsolids_in_vapor", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolu_water_0 {
            get {
                return ResourceManager.GetString("block_aerotran_hsolu_water_0", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolu_water_1 {
            get {
                return ResourceManager.GetString("block_aerotran_hsolu_water_1", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolu_water_2 {
            get {
                return ResourceManager.GetString("block_aerotran_hsolu_water_2", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolu_water_3 {
            get {
                return ResourceManager.GetString("block_aerotran_hsolu_water_3", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolu_water_4 {
            get {
                return ResourceManager.GetString("block_aerotran_hsolu_water_4", resourceCulture);
            }
        }
        
        public static string block_aerotran_hsolu_water_5 {
            get {
                return ResourceManager.GetString("block_aerotran_hsolu_water_5", resourceCulture);
            }
        }
        
        public static string block_aerotran_htrue_comps_no {
            get {
                return ResourceManager.GetString("block_aerotran_htrue_comps_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_htrue_comps_yes {
            get {
                return ResourceManager.GetString("block_aerotran_htrue_comps_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_hupdate_always {
            get {
                return ResourceManager.GetString("block_aerotran_hupdate_always", resourceCulture);
            }
        }
        
        public static string block_aerotran_hupdate_as_needed {
            get {
                return ResourceManager.GetString("block_aerotran_hupdate_as_needed", resourceCulture);
            }
        }
        
        public static string block_aerotran_program_mode_design {
            get {
                return ResourceManager.GetString("block_aerotran_program_mode_design", resourceCulture);
            }
        }
        
        public static string block_aerotran_program_mode_rating {
            get {
                return ResourceManager.GetString("block_aerotran_program_mode_rating", resourceCulture);
            }
        }
        
        public static string block_aerotran_program_mode_simulation {
            get {
                return ResourceManager.GetString("block_aerotran_program_mode_simulation", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_ana_parm_no {
            get {
                return ResourceManager.GetString("block_aerotran_sav_ana_parm_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_ana_parm_yes {
            get {
                return ResourceManager.GetString("block_aerotran_sav_ana_parm_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_cld_strm_no {
            get {
                return ResourceManager.GetString("block_aerotran_sav_cld_strm_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_cld_strm_yes {
            get {
                return ResourceManager.GetString("block_aerotran_sav_cld_strm_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_dsg_parm_no {
            get {
                return ResourceManager.GetString("block_aerotran_sav_dsg_parm_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_dsg_parm_yes {
            get {
                return ResourceManager.GetString("block_aerotran_sav_dsg_parm_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_hot_strm_no {
            get {
                return ResourceManager.GetString("block_aerotran_sav_hot_strm_no", resourceCulture);
            }
        }
        
        public static string block_aerotran_sav_hot_strm_yes {
            get {
                return ResourceManager.GetString("block_aerotran_sav_hot_strm_yes", resourceCulture);
            }
        }
        
        public static string block_aerotran_side_var_cold {
            get {
                return ResourceManager.GetString("block_aerotran_side_var_cold", resourceCulture);
            }
        }
        
        public static string block_aerotran_side_var_hot {
            get {
                return ResourceManager.GetString("block_aerotran_side_var_hot", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_area {
            get {
                return ResourceManager.GetString("block_aerotran_spec_area", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_decr_hot {
            get {
                return ResourceManager.GetString("block_aerotran_spec_decr_hot", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_degsub_hot {
            get {
                return ResourceManager.GetString("block_aerotran_spec_degsub_hot", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_degsup_cold {
            get {
                return ResourceManager.GetString("block_aerotran_spec_degsup_cold", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_delt_cold {
            get {
                return ResourceManager.GetString("block_aerotran_spec_delt_cold", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_delt_hot {
            get {
                return ResourceManager.GetString("block_aerotran_spec_delt_hot", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_duty {
            get {
                return ResourceManager.GetString("block_aerotran_spec_duty", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_geometry {
            get {
                return ResourceManager.GetString("block_aerotran_spec_geometry", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_incr_cold {
            get {
                return ResourceManager.GetString("block_aerotran_spec_incr_cold", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_t_cold {
            get {
                return ResourceManager.GetString("block_aerotran_spec_t_cold", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_t_hot {
            get {
                return ResourceManager.GetString("block_aerotran_spec_t_hot", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_vfrac_cold {
            get {
                return ResourceManager.GetString("block_aerotran_spec_vfrac_cold", resourceCulture);
            }
        }
        
        public static string block_aerotran_spec_vfrac_hot {
            get {
                return ResourceManager.GetString("block_aerotran_spec_vfrac_hot", resourceCulture);
            }
        }
        
        public static string block_aerotran_vendor_b_jac {
            get {
                return ResourceManager.GetString("block_aerotran_vendor_b_jac", resourceCulture);
            }
        }
        
        public static string block_aerotran_vendor_htfs {
            get {
                return ResourceManager.GetString("block_aerotran_vendor_htfs", resourceCulture);
            }
        }
        
        public static string block_aerotran_vendor_htri {
            get {
                return ResourceManager.GetString("block_aerotran_vendor_htri", resourceCulture);
            }
        }
        
        public static string block_analyzer_nphase_1 {
            get {
                return ResourceManager.GetString("block_analyzer_nphase_1", resourceCulture);
            }
        }
        
        public static string block_analyzer_nphase_2 {
            get {
                return ResourceManager.GetString("block_analyzer_nphase_2", resourceCulture);
            }
        }
        
        public static string block_analyzer_nphase_3 {
            get {
                return ResourceManager.GetString("block_analyzer_nphase_3", resourceCulture);
            }
        }
        
        public static string block_analyzer_phase_l {
            get {
                return ResourceManager.GetString("block_analyzer_phase_l", resourceCulture);
            }
        }
        
        public static string block_analyzer_phase_s {
            get {
                return ResourceManager.GetString("block_analyzer_phase_s", resourceCulture);
            }
        }
        
        public static string block_analyzer_phase_v {
            get {
                return ResourceManager.GetString("block_analyzer_phase_v", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_dpi_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_dpi_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_dpi_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_dpi_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mass_flo_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mass_flo_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mass_flo_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mass_flo_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mass_fra_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mass_fra_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mass_fra_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mass_fra_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mole_flo_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mole_flo_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mole_flo_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mole_flo_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mole_fra_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mole_fra_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_mole_fra_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_mole_fra_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_pres_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_pres_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_pres_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_pres_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_props_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_props_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_props_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_props_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_stdv_flo_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_stdv_flo_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_stdv_flo_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_stdv_flo_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_stdv_fra_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_stdv_fra_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_stdv_fra_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_stdv_fra_yes", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_temp_no {
            get {
                return ResourceManager.GetString("block_analyzer_spc_temp_no", resourceCulture);
            }
        }
        
        public static string block_analyzer_spc_temp_yes {
            get {
                return ResourceManager.GetString("block_analyzer_spc_temp_yes", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_gpprof_gpprof {
            get {
                return ResourceManager.GetString("block_batchcrystal_gpprof_gpprof", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_gpprof_nogpprof {
            get {
                return ResourceManager.GetString("block_batchcrystal_gpprof_nogpprof", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_nphase_1 {
            get {
                return ResourceManager.GetString("block_batchcrystal_nphase_1", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_nphase_2 {
            get {
                return ResourceManager.GetString("block_batchcrystal_nphase_2", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_salt_in_no {
            get {
                return ResourceManager.GetString("block_batchcrystal_salt_in_no", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_salt_in_yes {
            get {
                return ResourceManager.GetString("block_batchcrystal_salt_in_yes", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_salt_out_no {
            get {
                return ResourceManager.GetString("block_batchcrystal_salt_out_no", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_salt_out_yes {
            get {
                return ResourceManager.GetString("block_batchcrystal_salt_out_yes", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_sat_method_chemistry {
            get {
                return ResourceManager.GetString("block_batchcrystal_sat_method_chemistry", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_sat_method_solubility {
            get {
                return ResourceManager.GetString("block_batchcrystal_sat_method_solubility", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_sat_method_user_subr {
            get {
                return ResourceManager.GetString("block_batchcrystal_sat_method_user_subr", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_seed_gr_type_mass_group {
            get {
                return ResourceManager.GetString("block_batchcrystal_seed_gr_type_mass_group", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_seed_gr_type_number_group {
            get {
                return ResourceManager.GetString("block_batchcrystal_seed_gr_type_number_group", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_type_duty_profile {
            get {
                return ResourceManager.GetString("block_batchcrystal_type_duty_profile", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_type_t_curve {
            get {
                return ResourceManager.GetString("block_batchcrystal_type_t_curve", resourceCulture);
            }
        }
        
        public static string block_batchcrystal_type_t_profile {
            get {
                return ResourceManager.GetString("block_batchcrystal_type_t_profile", resourceCulture);
            }
        }
        
        public static string block_batchfrac_acctype_differential {
            get {
                return ResourceManager.GetString("block_batchfrac_acctype_differential", resourceCulture);
            }
        }
        
        public static string block_batchfrac_acctype_standard {
            get {
                return ResourceManager.GetString("block_batchfrac_acctype_standard", resourceCulture);
            }
        }
        
        public static string block_batchfrac_algorithm_newton {
            get {
                return ResourceManager.GetString("block_batchfrac_algorithm_newton", resourceCulture);
            }
        }
        
        public static string block_batchfrac_algorithm_standard {
            get {
                return ResourceManager.GetString("block_batchfrac_algorithm_standard", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cnt_switch_off {
            get {
                return ResourceManager.GetString("block_batchfrac_cnt_switch_off", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cnt_switch_on {
            get {
                return ResourceManager.GetString("block_batchfrac_cnt_switch_on", resourceCulture);
            }
        }
        
        public static string block_batchfrac_comps_comps {
            get {
                return ResourceManager.GetString("block_batchfrac_comps_comps", resourceCulture);
            }
        }
        
        public static string block_batchfrac_comps_nocomps {
            get {
                return ResourceManager.GetString("block_batchfrac_comps_nocomps", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_dump_col_contents {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_dump_col_contents", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_dump_distillate {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_dump_distillate", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_type_2_phase {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_type_2_phase", resourceCulture);
            }
        }
        
        public static string block_batchfrac_cond_type_3_phase {
            get {
                return ResourceManager.GetString("block_batchfrac_cond_type_3_phase", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_partial_v {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_partial_v", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_partial_vl {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_partial_vl", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_subcooled {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_subcooled", resourceCulture);
            }
        }
        
        public static string block_batchfrac_condenser_total {
            get {
                return ResourceManager.GetString("block_batchfrac_condenser_total", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_partial_v {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_partial_v", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_partial_vl {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_partial_vl", resourceCulture);
            }
        }
        
        public static string block_batchfrac_dm_conden_subcooled {
            get {
                return ResourceManager.GetString("block_batchfrac_dm_conden_subcooled", resourceCulture);
            }
        }
    }
}
