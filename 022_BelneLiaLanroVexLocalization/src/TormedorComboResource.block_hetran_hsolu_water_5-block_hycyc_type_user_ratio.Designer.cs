namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_hetran_hsolu_water_5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_hsolu_water_5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_htrue_comps_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_htrue_comps_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_htrue_comps_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_htrue_comps_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_hupdate_always {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_hupdate_always", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_hupdate_as_needed {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_hupdate_as_needed", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_program_mode_design {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_program_mode_design", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_program_mode_rating {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_program_mode_rating", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_program_mode_simulation {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_program_mode_simulation", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_ana_parm_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_ana_parm_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_ana_parm_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_ana_parm_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_cld_strm_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_cld_strm_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_cld_strm_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_cld_strm_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_dsg_parm_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_dsg_parm_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_dsg_parm_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_dsg_parm_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_hot_strm_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_hot_strm_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_hot_strm_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_hot_strm_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_strm_crv_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_strm_crv_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_sav_strm_crv_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_sav_strm_crv_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_shell_tube_shell {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_shell_tube_shell", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_shell_tube_tube {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_shell_tube_tube", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_side_var_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_side_var_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_side_var_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_side_var_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_area {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_area", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_decr_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_decr_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_degsub_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_degsub_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_degsup_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_degsup_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_delt_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_delt_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_delt_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_delt_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_duty {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_duty", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_geometry {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_geometry", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_incr_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_incr_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_t_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_t_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_t_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_t_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_vfrac_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_vfrac_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_spec_vfrac_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_spec_vfrac_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_vendor_b_jac {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_vendor_b_jac", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_vendor_htfs {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_vendor_htfs", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hetran_vendor_htri {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hetran_vendor_htri", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1freewat_dirty {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1freewat_dirty", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1freewat_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1freewat_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1freewat_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1freewat_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1nphase_1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1nphase_1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1nphase_2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1nphase_2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1nphase_3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1nphase_3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1phase_l {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1phase_l", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1phase_s {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1phase_s", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_1phase_v {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_1phase_v", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2freewat_dirty {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2freewat_dirty", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2freewat_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2freewat_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2freewat_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2freewat_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2nphase_1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2nphase_1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2nphase_2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2nphase_2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2nphase_3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2nphase_3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2phase_l {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2phase_l", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2phase_s {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2phase_s", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_2phase_v {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_2phase_v", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_cgenerate_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_cgenerate_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_cgenerate_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_cgenerate_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_create_file_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_create_file_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_create_file_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_create_file_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csave_curve_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csave_curve_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csave_curve_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csave_curve_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolids_in_liquid {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolids_in_liquid", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolids_in_vapor {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolids_in_vapor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolu_water_0 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolu_water_0", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolu_water_1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolu_water_1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolu_water_2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolu_water_2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolu_water_3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolu_water_3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolu_water_4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolu_water_4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_csolu_water_5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_csolu_water_5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_ctrue_comps_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_ctrue_comps_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_ctrue_comps_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_ctrue_comps_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_cupdate_always {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_cupdate_always", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_cupdate_as_needed {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_cupdate_as_needed", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hgenerate_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hgenerate_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hgenerate_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hgenerate_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsave_curve_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsave_curve_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsave_curve_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsave_curve_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolids_in_liquid {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolids_in_liquid", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolids_in_vapor {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolids_in_vapor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolu_water_0 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolu_water_0", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolu_water_1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolu_water_1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolu_water_2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolu_water_2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolu_water_3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolu_water_3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolu_water_4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolu_water_4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hsolu_water_5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hsolu_water_5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_htri_units_metric {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_htri_units_metric", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_htri_units_si {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_htri_units_si", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_htri_units_us {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_htri_units_us", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_htrue_comps_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_htrue_comps_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_htrue_comps_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_htrue_comps_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hupdate_always {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hupdate_always", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_hupdate_as_needed {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_hupdate_as_needed", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_sav_cld_strm_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_sav_cld_strm_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_sav_cld_strm_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_sav_cld_strm_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_sav_hot_strm_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_sav_hot_strm_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_htrixist_sav_hot_strm_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_htrixist_sav_hot_strm_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_a_method_approximate {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_a_method_approximate", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_a_method_rigorous {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_a_method_rigorous", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_acalc_opt_covered {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_acalc_opt_covered", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_acalc_opt_exposed {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_acalc_opt_exposed", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_area_opt_imm_bundle {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_area_opt_imm_bundle", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_area_opt_spec {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_area_opt_spec", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_flow_dir_cocurrent {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_flow_dir_cocurrent", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_flow_dir_countercurre {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_flow_dir_countercurre", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_heat_tr_mode_convective {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_heat_tr_mode_convective", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_heat_tr_mode_radiant {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_heat_tr_mode_radiant", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_heatstrm_dir_cold_to_hot {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_heatstrm_dir_cold_to_hot", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_heatstrm_dir_hot_to_cold {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_heatstrm_dir_hot_to_cold", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_lmtd_method_approximate {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_lmtd_method_approximate", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_lmtd_method_rigorous {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_lmtd_method_rigorous", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldin_eo_variable {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_coldin_eo_variable", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldin_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_coldin_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldin_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_coldin_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldout_eo_variable {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_coldout_eo_variable", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldout_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_coldout_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_coldout_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_coldout_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_flue_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_flue_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_flue_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_flue_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotin_eo_variable {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_hotin_eo_variable", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotin_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_hotin_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotin_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_hotin_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotout_eo_variable {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_hotout_eo_variable", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotout_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_hotout_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_hotout_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_hotout_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_in_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_in_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_in_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_in_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_out_stream {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_out_stream", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_opt_out_temperature {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_opt_out_temperature", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_orientation_horizontal {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_orientation_horizontal", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_orientation_vertical {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_orientation_vertical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_sm_conn_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_sm_conn_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hxflux_sm_conn_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hxflux_sm_conn_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_cal_fishhook_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_cal_fishhook_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_cal_fishhook_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_cal_fishhook_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_calc_mode_design {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_calc_mode_design", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_calc_mode_simulation {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_calc_mode_simulation", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_class_char_size {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_class_char_size", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_class_char_velocity {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_class_char_velocity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_config_inlet_rectangular {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_config_inlet_rectangular", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_config_inlet_round {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_config_inlet_round", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_abbott {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_fsplt_mode_abbott", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_doheim {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_fsplt_mode_doheim", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_moder_dahl {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_fsplt_mode_moder_dahl", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_plitt {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_fsplt_mode_plitt", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_tarjan {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_fsplt_mode_tarjan", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_fsplt_mode_yoshioka {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_fsplt_mode_yoshioka", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_fitting {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_interpolate_fitting", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_lin_spline {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_interpolate_lin_spline", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_linear {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_interpolate_linear", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_interpolate_log_spline {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_interpolate_log_spline", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_kd_opt_vkd0 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_kd_opt_vkd0", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_kd_opt_vkd1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_kd_opt_vkd1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_kq_opt_vkq0 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_kq_opt_vkq0", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_kq_opt_vkq1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_kq_opt_vkq1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_method_bradley {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_method_bradley", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_method_mod_braun {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_method_mod_braun", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_method_nageswararao {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_method_nageswararao", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_method_plitt {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_method_plitt", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_method_user {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_method_user", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_model_hydrocyclone {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_model_hydrocyclone", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_model_solids_sep {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_model_solids_sep", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_nphase_1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_nphase_1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_nphase_2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_nphase_2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_nphase_3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_nphase_3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_molerus_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_molerus_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_molerus_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_molerus_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_operate_opt_delt {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_operate_opt_delt", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_operate_opt_heatdu {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_operate_opt_heatdu", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_operate_opt_temp {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_operate_opt_temp", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_plitt_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_plitt_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_plitt_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_plitt_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_rogers_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_rogers_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_rogers_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_rogers_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_whiten_no {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_whiten_no", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_opt_whiten_yes {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_opt_whiten_yes", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_pdrop_mode_mod_braun {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_pdrop_mode_mod_braun", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_pdrop_mode_plitt {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_pdrop_mode_plitt", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phase_l {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phase_l", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phase_s {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phase_s", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phase_v {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phase_v", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_llsl {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phasep_opt_llsl", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_lpsl {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phasep_opt_lpsl", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_spll {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phasep_opt_spll", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_splp {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phasep_opt_splp", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_phasep_opt_spsl {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_phasep_opt_spsl", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_type_bradley_rc {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_type_bradley_rc", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_type_bradley_ro {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_type_bradley_ro", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_type_rietema_rc {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_type_rietema_rc", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_type_rietema_ro {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_type_rietema_ro", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_type_user {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_type_user", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string block_hycyc_type_user_ratio {
            get {
                return TormedorComboResource.ResourceManager.GetString("block_hycyc_type_user_ratio", TormedorComboResource.resourceCulture);
            }
        }
    }
}
