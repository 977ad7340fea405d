namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string eo_conv_opti_isrchc_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_isrchc_1", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_3 {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_3", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_4 {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_4", resourceCulture);
            }
        }

        public static string eo_conv_opti_ixscs_5 {
            get {
                return ResourceManager.GetString("eo_conv_opti_ixscs_5", resourceCulture);
            }
        }

        public static string eo_conv_opti_kmudec_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_kmudec_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_kmudec_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_kmudec_1", resourceCulture);
            }
        }

        public static string eo_conv_opti_kmudec_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_kmudec_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_lchbas_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_lchbas_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_lchbas_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_lchbas_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_lewbas_coordinate {
            get {
                return ResourceManager.GetString("eo_conv_opti_lewbas_coordinate", resourceCulture);
            }
        }

        public static string eo_conv_opti_lewbas_orthogonal {
            get {
                return ResourceManager.GetString("eo_conv_opti_lewbas_orthogonal", resourceCulture);
            }
        }

        public static string eo_conv_opti_lincst_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_lincst_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_lincst_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_lincst_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_3 {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_3", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesearch_4 {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesearch_4", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrchopt_filter {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrchopt_filter", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrchopt_penalty {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrchopt_penalty", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrcmode_aggressive {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrcmode_aggressive", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrcmode_conservative {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrcmode_conservative", resourceCulture);
            }
        }

        public static string eo_conv_opti_linesrcmode_normal {
            get {
                return ResourceManager.GetString("eo_conv_opti_linesrcmode_normal", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_1", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_3 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_3", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_4 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_4", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_5 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_5", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_6 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_6", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_7 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_7", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_8 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_8", resourceCulture);
            }
        }

        public static string eo_conv_opti_lscopt_9 {
            get {
                return ResourceManager.GetString("eo_conv_opti_lscopt_9", resourceCulture);
            }
        }

        public static string eo_conv_opti_lsizeb1_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_lsizeb1_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_lsizeb1_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_lsizeb1_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_lsizeb2_identity {
            get {
                return ResourceManager.GetString("eo_conv_opti_lsizeb2_identity", resourceCulture);
            }
        }

        public static string eo_conv_opti_lsizeb2_scaled {
            get {
                return ResourceManager.GetString("eo_conv_opti_lsizeb2_scaled", resourceCulture);
            }
        }

        public static string eo_conv_opti_lubnds_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_lubnds_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_lubnds_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_lubnds_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_lustats_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_lustats_off", resourceCulture);
            }
        }

        public static string eo_conv_opti_lustats_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_lustats_on", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_3 {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_3", resourceCulture);
            }
        }

        public static string eo_conv_opti_mdhess_4 {
            get {
                return ResourceManager.GetString("eo_conv_opti_mdhess_4", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_default {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_default", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_l_default {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_l_default", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_l_optimization {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_l_optimization", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_l_parameter_estimation {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_l_parameter_estimation", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_l_reconciliation {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_l_reconciliation", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_l_simulation {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_l_simulation", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_optimization {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_optimization", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_parameter_estimation {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_parameter_estimation", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_reconciliation {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_reconciliation", resourceCulture);
            }
        }

        public static string eo_conv_opti_mode_simulation {
            get {
                return ResourceManager.GetString("eo_conv_opti_mode_simulation", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_1", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_msfreq_3 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msfreq_3", resourceCulture);
            }
        }

        public static string eo_conv_opti_msmeth_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msmeth_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_msmeth_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msmeth_1", resourceCulture);
            }
        }

        public static string eo_conv_opti_msmeth_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_msmeth_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_nsolve_mode_default {
            get {
                return ResourceManager.GetString("eo_conv_opti_nsolve_mode_default", resourceCulture);
            }
        }

        public static string eo_conv_opti_nsolve_mode_parameter_estimation {
            get {
                return ResourceManager.GetString("eo_conv_opti_nsolve_mode_parameter_estimation", resourceCulture);
            }
        }

        public static string eo_conv_opti_nsolve_mode_simulation {
            get {
                return ResourceManager.GetString("eo_conv_opti_nsolve_mode_simulation", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_0", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_1", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_2 {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_2", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_3 {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_3", resourceCulture);
            }
        }

        public static string eo_conv_opti_numder_4 {
            get {
                return ResourceManager.GetString("eo_conv_opti_numder_4", resourceCulture);
            }
        }

        public static string eo_conv_opti_pivotanal_high {
            get {
                return ResourceManager.GetString("eo_conv_opti_pivotanal_high", resourceCulture);
            }
        }

        public static string eo_conv_opti_pivotanal_low {
            get {
                return ResourceManager.GetString("eo_conv_opti_pivotanal_low", resourceCulture);
            }
        }

        public static string eo_conv_opti_pivotanal_medium {
            get {
                return ResourceManager.GetString("eo_conv_opti_pivotanal_medium", resourceCulture);
            }
        }

        public static string eo_conv_opti_postsolveuse_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_postsolveuse_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_postsolveuse_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_postsolveuse_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_presolveops_371 {
            get {
                return ResourceManager.GetString("eo_conv_opti_presolveops_371", resourceCulture);
            }
        }

        public static string eo_conv_opti_presolveops_375 {
            get {
                return ResourceManager.GetString("eo_conv_opti_presolveops_375", resourceCulture);
            }
        }

        public static string eo_conv_opti_presolveops_511 {
            get {
                return ResourceManager.GetString("eo_conv_opti_presolveops_511", resourceCulture);
            }
        }

        public static string eo_conv_opti_presolveuse_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_presolveuse_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_presolveuse_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_presolveuse_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_printlevel_brief {
            get {
                return ResourceManager.GetString("eo_conv_opti_printlevel_brief", resourceCulture);
            }
        }

        public static string eo_conv_opti_printlevel_full {
            get {
                return ResourceManager.GetString("eo_conv_opti_printlevel_full", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpdepdiags_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpdepdiags_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpdepdiags_out {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpdepdiags_out", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpdepdiags_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpdepdiags_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpmicroinf_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpmicroinf_off", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpmicroinf_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpmicroinf_on", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpstats_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpstats_off", resourceCulture);
            }
        }

        public static string eo_conv_opti_qpstats_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_qpstats_on", resourceCulture);
            }
        }

        public static string eo_conv_opti_screenform_file {
            get {
                return ResourceManager.GetString("eo_conv_opti_screenform_file", resourceCulture);
            }
        }

        public static string eo_conv_opti_screenform_terminal {
            get {
                return ResourceManager.GetString("eo_conv_opti_screenform_terminal", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_advanced {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_advanced", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_aggressive {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_aggressive", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_normal {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_normal", resourceCulture);
            }
        }

        public static string eo_conv_opti_searchmode_scaled {
            get {
                return ResourceManager.GetString("eo_conv_opti_searchmode_scaled", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_active {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_active", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_none {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_none", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_normal {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_normal", resourceCulture);
            }
        }

        public static string eo_conv_opti_singularhand_structural {
            get {
                return ResourceManager.GetString("eo_conv_opti_singularhand_structural", resourceCulture);
            }
        }

        public static string eo_conv_opti_skip_init_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_skip_init_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_skip_init_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_skip_init_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_solver_dmo {
            get {
                return ResourceManager.GetString("eo_conv_opti_solver_dmo", resourceCulture);
            }
        }

        public static string eo_conv_opti_solver_lssqp {
            get {
                return ResourceManager.GetString("eo_conv_opti_solver_lssqp", resourceCulture);
            }
        }

        public static string eo_conv_opti_solver_nsolve {
            get {
                return ResourceManager.GetString("eo_conv_opti_solver_nsolve", resourceCulture);
            }
        }

        public static string eo_conv_opti_solver_xslp {
            get {
                return ResourceManager.GetString("eo_conv_opti_solver_xslp", resourceCulture);
            }
        }

        public static string eo_conv_opti_stepmode_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_stepmode_no", resourceCulture);
            }
        }

        public static string eo_conv_opti_stepmode_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_stepmode_yes", resourceCulture);
            }
        }

        public static string eo_conv_opti_tracelevel_high {
            get {
                return ResourceManager.GetString("eo_conv_opti_tracelevel_high", resourceCulture);
            }
        }

        public static string eo_conv_opti_tracelevel_low {
            get {
                return ResourceManager.GetString("eo_conv_opti_tracelevel_low", resourceCulture);
            }
        }

        public static string eo_conv_opti_tracelevel_medium {
            get {
                return ResourceManager.GetString("eo_conv_opti_tracelevel_medium", resourceCulture);
            }
        }

        public static string eo_conv_opti_tracelevel_none {
            get {
                return ResourceManager.GetString("eo_conv_opti_tracelevel_none", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_off", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_on", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_x_full {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_x_full", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_x_global {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_x_global", resourceCulture);
            }
        }

        public static string eo_conv_opti_trustmode_x_none {
            get {
                return ResourceManager.GetString("eo_conv_opti_trustmode_x_none", resourceCulture);
            }
        }

        public static string eo_conv_opti_usedroptol_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_usedroptol_off", resourceCulture);
            }
        }

        public static string eo_conv_opti_usedroptol_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_usedroptol_on", resourceCulture);
            }
        }

        public static string eo_conv_opti_varscale_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_varscale_off", resourceCulture);
            }
        }

        public static string eo_conv_opti_varscale_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_varscale_on", resourceCulture);
            }
        }

        public static string eo_conv_opti_xslp_mode_default {
            get {
                return ResourceManager.GetString("eo_conv_opti_xslp_mode_default", resourceCulture);
            }
        }

        public static string eo_conv_opti_xslp_mode_optimization {
            get {
                return ResourceManager.GetString("eo_conv_opti_xslp_mode_optimization", resourceCulture);
            }
        }

        public static string eo_conv_opti_xslp_mode_parameter_estimation {
            get {
                return ResourceManager.GetString("eo_conv_opti_xslp_mode_parameter_estimation", resourceCulture);
            }
        }

        public static string eo_conv_opti_xslp_mode_reconciliation {
            get {
                return ResourceManager.GetString("eo_conv_opti_xslp_mode_reconciliation", resourceCulture);
            }
        }

        public static string eo_conv_opti_xslp_mode_simulation {
            get {
                return ResourceManager.GetString("eo_conv_opti_xslp_mode_simulation", resourceCulture);
            }
        }

        public static string eo_options_always_inst_no {
            get {
                return ResourceManager.GetString("eo_options_always_inst_no", resourceCulture);
            }
        }

        public static string eo_options_always_inst_yes {
            get {
                return ResourceManager.GetString("eo_options_always_inst_yes", resourceCulture);
            }
        }

        public static string eo_options_auto_comps_always {
            get {
                return ResourceManager.GetString("eo_options_auto_comps_always", resourceCulture);
            }
        }

        public static string eo_options_auto_comps_if_no_comps {
            get {
                return ResourceManager.GetString("eo_options_auto_comps_if_no_comps", resourceCulture);
            }
        }

        public static string eo_options_auto_comps_never {
            get {
                return ResourceManager.GetString("eo_options_auto_comps_never", resourceCulture);
            }
        }

        public static string eo_options_auto_phase_no {
            get {
                return ResourceManager.GetString("eo_options_auto_phase_no", resourceCulture);
            }
        }

        public static string eo_options_auto_phase_yes {
            get {
                return ResourceManager.GetString("eo_options_auto_phase_yes", resourceCulture);
            }
        }

        public static string eo_options_check_free_w_no {
            get {
                return ResourceManager.GetString("eo_options_check_free_w_no", resourceCulture);
            }
        }

        public static string eo_options_check_free_w_yes {
            get {
                return ResourceManager.GetString("eo_options_check_free_w_yes", resourceCulture);
            }
        }

        public static string eo_options_chem_method_no {
            get {
                return ResourceManager.GetString("eo_options_chem_method_no", resourceCulture);
            }
        }

        public static string eo_options_chem_method_yes {
            get {
                return ResourceManager.GetString("eo_options_chem_method_yes", resourceCulture);
            }
        }

        public static string eo_options_chem_method_yes_log {
            get {
                return ResourceManager.GetString("eo_options_chem_method_yes_log", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_analytical {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_analytical", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_numerical {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_numerical", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_update_analy {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_update_analy", resourceCulture);
            }
        }

        public static string eo_options_deriv_method_update_numer {
            get {
                return ResourceManager.GetString("eo_options_deriv_method_update_numer", resourceCulture);
            }
        }

        public static string eo_options_eo_form_eopml {
            get {
                return ResourceManager.GetString("eo_options_eo_form_eopml", resourceCulture);
            }
        }

        public static string eo_options_eo_form_moleflow {
            get {
                return ResourceManager.GetString("eo_options_eo_form_moleflow", resourceCulture);
            }
        }

        public static string eo_options_eo_form_molefrac {
            get {
                return ResourceManager.GetString("eo_options_eo_form_molefrac", resourceCulture);
            }
        }

        public static string eo_options_eo_form_standard {
            get {
                return ResourceManager.GetString("eo_options_eo_form_standard", resourceCulture);
            }
        }

        public static string eo_options_flash_form_pml {
            get {
                return ResourceManager.GetString("eo_options_flash_form_pml", resourceCulture);
            }
        }

        public static string eo_options_flash_form_smoothing {
            get {
                return ResourceManager.GetString("eo_options_flash_form_smoothing", resourceCulture);
            }
        }

        public static string eo_options_inlet_phase_l {
            get {
                return ResourceManager.GetString("eo_options_inlet_phase_l", resourceCulture);
            }
        }

        public static string eo_options_inlet_phase_mixed {
            get {
                return ResourceManager.GetString("eo_options_inlet_phase_mixed", resourceCulture);
            }
        }

        public static string eo_options_inlet_phase_v {
            get {
                return ResourceManager.GetString("eo_options_inlet_phase_v", resourceCulture);
            }
        }

        public static string eo_options_interactive_no {
            get {
                return ResourceManager.GetString("eo_options_interactive_no", resourceCulture);
            }
        }

        public static string eo_options_interactive_yes {
            get {
                return ResourceManager.GetString("eo_options_interactive_yes", resourceCulture);
            }
        }

        public static string eo_options_l2_comp_mode_auto {
            get {
                return ResourceManager.GetString("eo_options_l2_comp_mode_auto", resourceCulture);
            }
        }

        public static string eo_options_l2_comp_mode_compid {
            get {
                return ResourceManager.GetString("eo_options_l2_comp_mode_compid", resourceCulture);
            }
        }

        public static string eo_options_l2_comp_mode_none {
            get {
                return ResourceManager.GetString("eo_options_l2_comp_mode_none", resourceCulture);
            }
        }

        public static string eo_options_min_pres_first {
            get {
                return ResourceManager.GetString("eo_options_min_pres_first", resourceCulture);
            }
        }

        public static string eo_options_min_pres_no {
            get {
                return ResourceManager.GetString("eo_options_min_pres_no", resourceCulture);
            }
        }

        public static string eo_options_min_pres_yes {
            get {
                return ResourceManager.GetString("eo_options_min_pres_yes", resourceCulture);
            }
        }

        public static string eo_options_mo_always_in_no {
            get {
                return ResourceManager.GetString("eo_options_mo_always_in_no", resourceCulture);
            }
        }

        public static string eo_options_mo_always_in_yes {
            get {
                return ResourceManager.GetString("eo_options_mo_always_in_yes", resourceCulture);
            }
        }

        public static string eo_options_mo_au_comps_always {
            get {
                return ResourceManager.GetString("eo_options_mo_au_comps_always", resourceCulture);
            }
        }

        public static string eo_options_mo_au_comps_if_no_comps {
            get {
                return ResourceManager.GetString("eo_options_mo_au_comps_if_no_comps", resourceCulture);
            }
        }

        public static string eo_options_mo_au_comps_never {
            get {
                return ResourceManager.GetString("eo_options_mo_au_comps_never", resourceCulture);
            }
        }

        public static string eo_options_mo_au_phase_no {
            get {
                return ResourceManager.GetString("eo_options_mo_au_phase_no", resourceCulture);
            }
        }

        public static string eo_options_mo_au_phase_yes {
            get {
                return ResourceManager.GetString("eo_options_mo_au_phase_yes", resourceCulture);
            }
        }

        public static string eo_options_mo_check_fw_no {
            get {
                return ResourceManager.GetString("eo_options_mo_check_fw_no", resourceCulture);
            }
        }

        public static string eo_options_mo_check_fw_yes {
            get {
                return ResourceManager.GetString("eo_options_mo_check_fw_yes", resourceCulture);
            }
        }

        public static string eo_options_mo_chem_meth_no {
            get {
                return ResourceManager.GetString("eo_options_mo_chem_meth_no", resourceCulture);
            }
        }

        public static string eo_options_mo_chem_meth_yes {
            get {
                return ResourceManager.GetString("eo_options_mo_chem_meth_yes", resourceCulture);
            }
        }

        public static string eo_options_mo_chem_meth_yes_log {
            get {
                return ResourceManager.GetString("eo_options_mo_chem_meth_yes_log", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_analytical {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_analytical", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_numerical {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_numerical", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_update_analy {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_update_analy", resourceCulture);
            }
        }

        public static string eo_options_mo_deriv_mth_update_numer {
            get {
                return ResourceManager.GetString("eo_options_mo_deriv_mth_update_numer", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_eopml {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_eopml", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_moleflow {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_moleflow", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_molefrac {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_molefrac", resourceCulture);
            }
        }

        public static string eo_options_mo_eo_form_standard {
            get {
                return ResourceManager.GetString("eo_options_mo_eo_form_standard", resourceCulture);
            }
        }

        public static string eo_options_mo_flash_fo_pml {
            get {
                return ResourceManager.GetString("eo_options_mo_flash_fo_pml", resourceCulture);
            }
        }

        public static string eo_options_mo_flash_fo_smoothing {
            get {
                return ResourceManager.GetString("eo_options_mo_flash_fo_smoothing", resourceCulture);
            }
        }

        public static string eo_options_mo_inlet_pha_l {
            get {
                return ResourceManager.GetString("eo_options_mo_inlet_pha_l", resourceCulture);
            }
        }

        public static string eo_options_mo_inlet_pha_mixed {
            get {
                return ResourceManager.GetString("eo_options_mo_inlet_pha_mixed", resourceCulture);
            }
        }

        public static string eo_options_mo_inlet_pha_v {
            get {
                return ResourceManager.GetString("eo_options_mo_inlet_pha_v", resourceCulture);
            }
        }

        public static string eo_options_mo_l2_comp_m_auto {
            get {
                return ResourceManager.GetString("eo_options_mo_l2_comp_m_auto", resourceCulture);
            }
        }

        public static string eo_options_mo_l2_comp_m_compid {
            get {
                return ResourceManager.GetString("eo_options_mo_l2_comp_m_compid", resourceCulture);
            }
        }

        public static string eo_options_mo_l2_comp_m_none {
            get {
                return ResourceManager.GetString("eo_options_mo_l2_comp_m_none", resourceCulture);
            }
        }

        public static string eo_options_mo_min_pres_first {
            get {
                return ResourceManager.GetString("eo_options_mo_min_pres_first", resourceCulture);
            }
        }

        public static string eo_options_mo_min_pres_no {
            get {
                return ResourceManager.GetString("eo_options_mo_min_pres_no", resourceCulture);
            }
        }

        public static string eo_options_mo_min_pres_yes {
            get {
                return ResourceManager.GetString("eo_options_mo_min_pres_yes", resourceCulture);
            }
        }

        public static string eo_options_mo_on_smeo_d_use_closed {
            get {
                return ResourceManager.GetString("eo_options_mo_on_smeo_d_use_closed", resourceCulture);
            }
        }
    }
}
