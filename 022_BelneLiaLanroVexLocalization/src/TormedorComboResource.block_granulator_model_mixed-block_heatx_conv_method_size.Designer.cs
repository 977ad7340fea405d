namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string block_granulator_model_mixed {
            get {
                return ResourceManager.GetString("block_granulator_model_mixed", resourceCulture);
            }
        }

        public static string block_granulator_model_plug_flow {
            get {
                return ResourceManager.GetString("block_granulator_model_plug_flow", resourceCulture);
            }
        }

        public static string block_granulator_moist_basis_dry {
            get {
                return ResourceManager.GetString("block_granulator_moist_basis_dry", resourceCulture);
            }
        }

        public static string block_granulator_moist_basis_wet {
            get {
                return ResourceManager.GetString("block_granulator_moist_basis_wet", resourceCulture);
            }
        }

        public static string block_granulator_nphase_1 {
            get {
                return ResourceManager.GetString("block_granulator_nphase_1", resourceCulture);
            }
        }

        public static string block_granulator_nphase_2 {
            get {
                return ResourceManager.GetString("block_granulator_nphase_2", resourceCulture);
            }
        }

        public static string block_granulator_nphase_3 {
            get {
                return ResourceManager.GetString("block_granulator_nphase_3", resourceCulture);
            }
        }

        public static string block_granulator_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_granulator_opt_operate_opt_delt", resourceCulture);
            }
        }

        public static string block_granulator_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_granulator_opt_operate_opt_heatdu", resourceCulture);
            }
        }

        public static string block_granulator_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_granulator_opt_operate_opt_temp", resourceCulture);
            }
        }

        public static string block_granulator_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_granulator_opt_overall_distfun", resourceCulture);
            }
        }

        public static string block_granulator_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_granulator_opt_overall_tabular", resourceCulture);
            }
        }

        public static string block_granulator_opt_prefac_detpref {
            get {
                return ResourceManager.GetString("block_granulator_opt_prefac_detpref", resourceCulture);
            }
        }

        public static string block_granulator_opt_prefac_speknlpref {
            get {
                return ResourceManager.GetString("block_granulator_opt_prefac_speknlpref", resourceCulture);
            }
        }

        public static string block_granulator_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_granulator_opt_subpsd_overall", resourceCulture);
            }
        }

        public static string block_granulator_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_granulator_opt_subpsd_subsid", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_ggs", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_log_normal", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_normal", resourceCulture);
            }
        }

        public static string block_granulator_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_granulator_ov_distfun_rrsb", resourceCulture);
            }
        }

        public static string block_granulator_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_granulator_ov_meshopt_local", resourceCulture);
            }
        }

        public static string block_granulator_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_granulator_ov_meshopt_predef", resourceCulture);
            }
        }

        public static string block_granulator_phase_l {
            get {
                return ResourceManager.GetString("block_granulator_phase_l", resourceCulture);
            }
        }

        public static string block_granulator_phase_s {
            get {
                return ResourceManager.GetString("block_granulator_phase_s", resourceCulture);
            }
        }

        public static string block_granulator_phase_v {
            get {
                return ResourceManager.GetString("block_granulator_phase_v", resourceCulture);
            }
        }

        public static string block_granulator_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_granulator_s_distfun_ggs", resourceCulture);
            }
        }

        public static string block_granulator_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_granulator_s_distfun_log_normal", resourceCulture);
            }
        }

        public static string block_granulator_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_granulator_s_distfun_normal", resourceCulture);
            }
        }

        public static string block_granulator_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_granulator_s_distfun_rrsb", resourceCulture);
            }
        }

        public static string block_granulator_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_granulator_s_meshopt_local", resourceCulture);
            }
        }

        public static string block_granulator_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_granulator_s_meshopt_predef", resourceCulture);
            }
        }

        public static string block_granulator_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_granulator_s_opt_distfun", resourceCulture);
            }
        }

        public static string block_granulator_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_granulator_s_opt_tabular", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50eder", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50ggs", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50gmv", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50rrsb", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d50sv", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63d50", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63eder", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63ggs", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63gmv", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63rrsb", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_d63sv", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_md50", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_md63", resourceCulture);
            }
        }

        public static string block_granulator_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_granulator_spec_ovopt_mggs", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50eder", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50ggs", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50gmv", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50rrsb", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d50sv", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63d50", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63eder", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63ggs", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63gmv", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63rrsb", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_d63sv", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_md50", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_md63", resourceCulture);
            }
        }

        public static string block_granulator_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_granulator_spec_subopt_mggs", resourceCulture);
            }
        }

        public static string block_heater_dpparmopt_no {
            get {
                return ResourceManager.GetString("block_heater_dpparmopt_no", resourceCulture);
            }
        }

        public static string block_heater_dpparmopt_yes {
            get {
                return ResourceManager.GetString("block_heater_dpparmopt_yes", resourceCulture);
            }
        }

        public static string block_heater_eqphcp_no {
            get {
                return ResourceManager.GetString("block_heater_eqphcp_no", resourceCulture);
            }
        }

        public static string block_heater_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_heater_eqphcp_yes", resourceCulture);
            }
        }

        public static string block_heater_heatopt_condensing {
            get {
                return ResourceManager.GetString("block_heater_heatopt_condensing", resourceCulture);
            }
        }

        public static string block_heater_heatopt_const_duty {
            get {
                return ResourceManager.GetString("block_heater_heatopt_const_duty", resourceCulture);
            }
        }

        public static string block_heater_heatopt_const_proces_temp {
            get {
                return ResourceManager.GetString("block_heater_heatopt_const_proces_temp", resourceCulture);
            }
        }

        public static string block_heater_heatopt_const_temp {
            get {
                return ResourceManager.GetString("block_heater_heatopt_const_temp", resourceCulture);
            }
        }

        public static string block_heater_heatopt_dynlmtd {
            get {
                return ResourceManager.GetString("block_heater_heatopt_dynlmtd", resourceCulture);
            }
        }

        public static string block_heater_heatopt_evaporating {
            get {
                return ResourceManager.GetString("block_heater_heatopt_evaporating", resourceCulture);
            }
        }

        public static string block_heater_heatopt_lmtd {
            get {
                return ResourceManager.GetString("block_heater_heatopt_lmtd", resourceCulture);
            }
        }

        public static string block_heater_high_prec_high {
            get {
                return ResourceManager.GetString("block_heater_high_prec_high", resourceCulture);
            }
        }

        public static string block_heater_high_prec_std {
            get {
                return ResourceManager.GetString("block_heater_high_prec_std", resourceCulture);
            }
        }

        public static string block_heater_htrtype_dynamic {
            get {
                return ResourceManager.GetString("block_heater_htrtype_dynamic", resourceCulture);
            }
        }

        public static string block_heater_htrtype_instantaneous {
            get {
                return ResourceManager.GetString("block_heater_htrtype_instantaneous", resourceCulture);
            }
        }

        public static string block_heater_indep_var_duty {
            get {
                return ResourceManager.GetString("block_heater_indep_var_duty", resourceCulture);
            }
        }

        public static string block_heater_indep_var_temp {
            get {
                return ResourceManager.GetString("block_heater_indep_var_temp", resourceCulture);
            }
        }

        public static string block_heater_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_heater_indep_var_vfrac", resourceCulture);
            }
        }

        public static string block_heater_lmtdflowdir_cocurrent {
            get {
                return ResourceManager.GetString("block_heater_lmtdflowdir_cocurrent", resourceCulture);
            }
        }

        public static string block_heater_lmtdflowdir_countercurrent {
            get {
                return ResourceManager.GetString("block_heater_lmtdflowdir_countercurrent", resourceCulture);
            }
        }

        public static string block_heater_lmtdflowdir_mixed {
            get {
                return ResourceManager.GetString("block_heater_lmtdflowdir_mixed", resourceCulture);
            }
        }

        public static string block_heater_nphase_1 {
            get {
                return ResourceManager.GetString("block_heater_nphase_1", resourceCulture);
            }
        }

        public static string block_heater_nphase_2 {
            get {
                return ResourceManager.GetString("block_heater_nphase_2", resourceCulture);
            }
        }

        public static string block_heater_nphase_3 {
            get {
                return ResourceManager.GetString("block_heater_nphase_3", resourceCulture);
            }
        }

        public static string block_heater_opt_range_increment {
            get {
                return ResourceManager.GetString("block_heater_opt_range_increment", resourceCulture);
            }
        }

        public static string block_heater_opt_range_list {
            get {
                return ResourceManager.GetString("block_heater_opt_range_list", resourceCulture);
            }
        }

        public static string block_heater_opt_range_npoint {
            get {
                return ResourceManager.GetString("block_heater_opt_range_npoint", resourceCulture);
            }
        }

        public static string block_heater_phase_l {
            get {
                return ResourceManager.GetString("block_heater_phase_l", resourceCulture);
            }
        }

        public static string block_heater_phase_s {
            get {
                return ResourceManager.GetString("block_heater_phase_s", resourceCulture);
            }
        }

        public static string block_heater_phase_v {
            get {
                return ResourceManager.GetString("block_heater_phase_v", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_constant {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_constant", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_constant2 {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_constant2", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_constant3 {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_constant3", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_inlet {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_inlet", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_linear {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_linear", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_linear2 {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_linear2", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_linear3 {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_linear3", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_mid_point {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_mid_point", resourceCulture);
            }
        }

        public static string block_heater_pres_profile_outlet {
            get {
                return ResourceManager.GetString("block_heater_pres_profile_outlet", resourceCulture);
            }
        }

        public static string block_heater_spc_dpi_no {
            get {
                return ResourceManager.GetString("block_heater_spc_dpi_no", resourceCulture);
            }
        }

        public static string block_heater_spc_dpi_yes {
            get {
                return ResourceManager.GetString("block_heater_spc_dpi_yes", resourceCulture);
            }
        }

        public static string block_heater_spc_hduty_no {
            get {
                return ResourceManager.GetString("block_heater_spc_hduty_no", resourceCulture);
            }
        }

        public static string block_heater_spc_hduty_yes {
            get {
                return ResourceManager.GetString("block_heater_spc_hduty_yes", resourceCulture);
            }
        }

        public static string block_heater_spc_pml_no {
            get {
                return ResourceManager.GetString("block_heater_spc_pml_no", resourceCulture);
            }
        }

        public static string block_heater_spc_pml_yes {
            get {
                return ResourceManager.GetString("block_heater_spc_pml_yes", resourceCulture);
            }
        }

        public static string block_heater_spc_pres_no {
            get {
                return ResourceManager.GetString("block_heater_spc_pres_no", resourceCulture);
            }
        }

        public static string block_heater_spc_pres_yes {
            get {
                return ResourceManager.GetString("block_heater_spc_pres_yes", resourceCulture);
            }
        }

        public static string block_heater_spc_temp_no {
            get {
                return ResourceManager.GetString("block_heater_spc_temp_no", resourceCulture);
            }
        }

        public static string block_heater_spc_temp_yes {
            get {
                return ResourceManager.GetString("block_heater_spc_temp_yes", resourceCulture);
            }
        }

        public static string block_heater_spc_vfrac_no {
            get {
                return ResourceManager.GetString("block_heater_spc_vfrac_no", resourceCulture);
            }
        }

        public static string block_heater_spc_vfrac_yes {
            get {
                return ResourceManager.GetString("block_heater_spc_vfrac_yes", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_ddpparm {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_ddpparm", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_degsubdpparm {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_degsubdpparm", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_degsupdpparm {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_degsupdpparm", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dpparmq {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dpparmq", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtd {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtd", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtdpparm {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtdpparm", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtq {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtq", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_dtv {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_dtv", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pd {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pd", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pdegsub {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pdegsub", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pdegsup {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pdegsup", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pdt {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pdt", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pq {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pq", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_pv {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_pv", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_td {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_td", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tdpparm {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tdpparm", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tp {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tp", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tq {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tq", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_tv {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_tv", resourceCulture);
            }
        }

        public static string block_heater_spec_opt_vdpparm {
            get {
                return ResourceManager.GetString("block_heater_spec_opt_vdpparm", resourceCulture);
            }
        }

        public static string block_heater_wide_no {
            get {
                return ResourceManager.GetString("block_heater_wide_no", resourceCulture);
            }
        }

        public static string block_heater_wide_yes {
            get {
                return ResourceManager.GetString("block_heater_wide_yes", resourceCulture);
            }
        }

        public static string block_heatx_1freewat_dirty {
            get {
                return ResourceManager.GetString("block_heatx_1freewat_dirty", resourceCulture);
            }
        }

        public static string block_heatx_1freewat_no {
            get {
                return ResourceManager.GetString("block_heatx_1freewat_no", resourceCulture);
            }
        }

        public static string block_heatx_1freewat_yes {
            get {
                return ResourceManager.GetString("block_heatx_1freewat_yes", resourceCulture);
            }
        }

        public static string block_heatx_1nphase_1 {
            get {
                return ResourceManager.GetString("block_heatx_1nphase_1", resourceCulture);
            }
        }

        public static string block_heatx_1nphase_2 {
            get {
                return ResourceManager.GetString("block_heatx_1nphase_2", resourceCulture);
            }
        }

        public static string block_heatx_1nphase_3 {
            get {
                return ResourceManager.GetString("block_heatx_1nphase_3", resourceCulture);
            }
        }

        public static string block_heatx_1phase_l {
            get {
                return ResourceManager.GetString("block_heatx_1phase_l", resourceCulture);
            }
        }

        public static string block_heatx_1phase_s {
            get {
                return ResourceManager.GetString("block_heatx_1phase_s", resourceCulture);
            }
        }

        public static string block_heatx_1phase_v {
            get {
                return ResourceManager.GetString("block_heatx_1phase_v", resourceCulture);
            }
        }

        public static string block_heatx_2freewat_dirty {
            get {
                return ResourceManager.GetString("block_heatx_2freewat_dirty", resourceCulture);
            }
        }

        public static string block_heatx_2freewat_no {
            get {
                return ResourceManager.GetString("block_heatx_2freewat_no", resourceCulture);
            }
        }

        public static string block_heatx_2freewat_yes {
            get {
                return ResourceManager.GetString("block_heatx_2freewat_yes", resourceCulture);
            }
        }

        public static string block_heatx_2nphase_1 {
            get {
                return ResourceManager.GetString("block_heatx_2nphase_1", resourceCulture);
            }
        }

        public static string block_heatx_2nphase_2 {
            get {
                return ResourceManager.GetString("block_heatx_2nphase_2", resourceCulture);
            }
        }

        public static string block_heatx_2nphase_3 {
            get {
                return ResourceManager.GetString("block_heatx_2nphase_3", resourceCulture);
            }
        }

        public static string block_heatx_2phase_l {
            get {
                return ResourceManager.GetString("block_heatx_2phase_l", resourceCulture);
            }
        }

        public static string block_heatx_2phase_s {
            get {
                return ResourceManager.GetString("block_heatx_2phase_s", resourceCulture);
            }
        }

        public static string block_heatx_2phase_v {
            get {
                return ResourceManager.GetString("block_heatx_2phase_v", resourceCulture);
            }
        }

        public static string block_heatx_algorithm_broyden {
            get {
                return ResourceManager.GetString("block_heatx_algorithm_broyden", resourceCulture);
            }
        }

        public static string block_heatx_algorithm_newton {
            get {
                return ResourceManager.GetString("block_heatx_algorithm_newton", resourceCulture);
            }
        }

        public static string block_heatx_allow_tcross_no {
            get {
                return ResourceManager.GetString("block_heatx_allow_tcross_no", resourceCulture);
            }
        }

        public static string block_heatx_allow_tcross_yes {
            get {
                return ResourceManager.GetString("block_heatx_allow_tcross_yes", resourceCulture);
            }
        }

        public static string block_heatx_baffle_type_rod {
            get {
                return ResourceManager.GetString("block_heatx_baffle_type_rod", resourceCulture);
            }
        }

        public static string block_heatx_baffle_type_segmental {
            get {
                return ResourceManager.GetString("block_heatx_baffle_type_segmental", resourceCulture);
            }
        }

        public static string block_heatx_bypass_no {
            get {
                return ResourceManager.GetString("block_heatx_bypass_no", resourceCulture);
            }
        }

        public static string block_heatx_bypass_yes {
            get {
                return ResourceManager.GetString("block_heatx_bypass_yes", resourceCulture);
            }
        }

        public static string block_heatx_calc_nshells_no {
            get {
                return ResourceManager.GetString("block_heatx_calc_nshells_no", resourceCulture);
            }
        }

        public static string block_heatx_calc_nshells_yes {
            get {
                return ResourceManager.GetString("block_heatx_calc_nshells_yes", resourceCulture);
            }
        }

        public static string block_heatx_cc_dis_type_eq_dist {
            get {
                return ResourceManager.GetString("block_heatx_cc_dis_type_eq_dist", resourceCulture);
            }
        }

        public static string block_heatx_cc_dis_type_eq_dist_2ph {
            get {
                return ResourceManager.GetString("block_heatx_cc_dis_type_eq_dist_2ph", resourceCulture);
            }
        }

        public static string block_heatx_cc_dis_type_specified {
            get {
                return ResourceManager.GetString("block_heatx_cc_dis_type_specified", resourceCulture);
            }
        }

        public static string block_heatx_cctype_isobaric {
            get {
                return ResourceManager.GetString("block_heatx_cctype_isobaric", resourceCulture);
            }
        }

        public static string block_heatx_cctype_multi_isobar {
            get {
                return ResourceManager.GetString("block_heatx_cctype_multi_isobar", resourceCulture);
            }
        }

        public static string block_heatx_cdp_option_constant {
            get {
                return ResourceManager.GetString("block_heatx_cdp_option_constant", resourceCulture);
            }
        }

        public static string block_heatx_cdp_option_flow {
            get {
                return ResourceManager.GetString("block_heatx_cdp_option_flow", resourceCulture);
            }
        }

        public static string block_heatx_cdp_option_geometry {
            get {
                return ResourceManager.GetString("block_heatx_cdp_option_geometry", resourceCulture);
            }
        }

        public static string block_heatx_cdpparmop_no {
            get {
                return ResourceManager.GetString("block_heatx_cdpparmop_no", resourceCulture);
            }
        }

        public static string block_heatx_cdpparmop_yes {
            get {
                return ResourceManager.GetString("block_heatx_cdpparmop_yes", resourceCulture);
            }
        }

        public static string block_heatx_cgenerate_no {
            get {
                return ResourceManager.GetString("block_heatx_cgenerate_no", resourceCulture);
            }
        }

        public static string block_heatx_cgenerate_yes {
            get {
                return ResourceManager.GetString("block_heatx_cgenerate_yes", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_constant {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_constant", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_geometry {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_geometry", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_phase {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_phase", resourceCulture);
            }
        }

        public static string block_heatx_ch_option_power_law {
            get {
                return ResourceManager.GetString("block_heatx_ch_option_power_law", resourceCulture);
            }
        }

        public static string block_heatx_chigh_prec_high {
            get {
                return ResourceManager.GetString("block_heatx_chigh_prec_high", resourceCulture);
            }
        }

        public static string block_heatx_chigh_prec_std {
            get {
                return ResourceManager.GetString("block_heatx_chigh_prec_std", resourceCulture);
            }
        }

        public static string block_heatx_cindep_var_duty {
            get {
                return ResourceManager.GetString("block_heatx_cindep_var_duty", resourceCulture);
            }
        }

        public static string block_heatx_cindep_var_temp {
            get {
                return ResourceManager.GetString("block_heatx_cindep_var_temp", resourceCulture);
            }
        }

        public static string block_heatx_cindep_var_vfrac {
            get {
                return ResourceManager.GetString("block_heatx_cindep_var_vfrac", resourceCulture);
            }
        }

        public static string block_heatx_circ_type_find_flow {
            get {
                return ResourceManager.GetString("block_heatx_circ_type_find_flow", resourceCulture);
            }
        }

        public static string block_heatx_circ_type_fixed_flow {
            get {
                return ResourceManager.GetString("block_heatx_circ_type_fixed_flow", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l1 {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l1", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l1l2 {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l1l2", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_l2 {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_l2", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_lw {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_lw", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_v {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_v", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_vl {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_vl", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_vl1 {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_vl1", resourceCulture);
            }
        }

        public static string block_heatx_cold_phase_w {
            get {
                return ResourceManager.GetString("block_heatx_cold_phase_w", resourceCulture);
            }
        }

        public static string block_heatx_conv_method_geometry {
            get {
                return ResourceManager.GetString("block_heatx_conv_method_geometry", resourceCulture);
            }
        }

        public static string block_heatx_conv_method_size {
            get {
                return ResourceManager.GetString("block_heatx_conv_method_size", resourceCulture);
            }
        }
    }
}
