namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {

        public static string block_crusher_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d50gmv", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d50rrsb", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d50sv", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d63d50", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d63eder", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d63ggs", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d63gmv", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d63rrsb", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_d63sv", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_md50", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_md63", resourceCulture);
            }
        }

        public static string block_crusher_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_crusher_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_algorithm_integrator {
            get {
                return ResourceManager.GetString("block_crystallizer_algorithm_integrator", resourceCulture);
            }
        }
        
        public static string block_crystallizer_algorithm_solver {
            get {
                return ResourceManager.GetString("block_crystallizer_algorithm_solver", resourceCulture);
            }
        }
        
        public static string block_crystallizer_comp_attr_no {
            get {
                return ResourceManager.GetString("block_crystallizer_comp_attr_no", resourceCulture);
            }
        }
        
        public static string block_crystallizer_comp_attr_yes {
            get {
                return ResourceManager.GetString("block_crystallizer_comp_attr_yes", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_deltad_mass {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_deltad_mass", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_crystallizer_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_crystallizer_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_crystallizer_corr_method_direct {
            get {
                return ResourceManager.GetString("block_crystallizer_corr_method_direct", resourceCulture);
            }
        }
        
        public static string block_crystallizer_corr_method_newton {
            get {
                return ResourceManager.GetString("block_crystallizer_corr_method_newton", resourceCulture);
            }
        }
        
        public static string block_crystallizer_distr_fun_ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_distr_fun_ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_distr_fun_log_normal {
            get {
                return ResourceManager.GetString("block_crystallizer_distr_fun_log_normal", resourceCulture);
            }
        }
        
        public static string block_crystallizer_distr_fun_normal {
            get {
                return ResourceManager.GetString("block_crystallizer_distr_fun_normal", resourceCulture);
            }
        }
        
        public static string block_crystallizer_distr_fun_rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_distr_fun_rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_err_method_2 {
            get {
                return ResourceManager.GetString("block_crystallizer_err_method_2", resourceCulture);
            }
        }
        
        public static string block_crystallizer_err_method_4 {
            get {
                return ResourceManager.GetString("block_crystallizer_err_method_4", resourceCulture);
            }
        }
        
        public static string block_crystallizer_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_crystallizer_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_crystallizer_interpolate_linear {
            get {
                return ResourceManager.GetString("block_crystallizer_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_crystallizer_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_crystallizer_interpolate_log_spline", resourceCulture);
            }
        }

        public static string block_crystallizer_jac_method_external {
            get {
                return ResourceManager.GetString("block_crystallizer_jac_method_external", resourceCulture);
            }
        }
        
        public static string block_crystallizer_jac_method_schubert {
            get {
                return ResourceManager.GetString("block_crystallizer_jac_method_schubert", resourceCulture);
            }
        }
        
        public static string block_crystallizer_mode_crystallize {
            get {
                return ResourceManager.GetString("block_crystallizer_mode_crystallize", resourceCulture);
            }
        }
        
        public static string block_crystallizer_mode_dissolve {
            get {
                return ResourceManager.GetString("block_crystallizer_mode_dissolve", resourceCulture);
            }
        }
        
        public static string block_crystallizer_mode_either {
            get {
                return ResourceManager.GetString("block_crystallizer_mode_either", resourceCulture);
            }
        }
        
        public static string block_crystallizer_nphase_1 {
            get {
                return ResourceManager.GetString("block_crystallizer_nphase_1", resourceCulture);
            }
        }
        
        public static string block_crystallizer_nphase_2 {
            get {
                return ResourceManager.GetString("block_crystallizer_nphase_2", resourceCulture);
            }
        }

        public static string block_crystallizer_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_crystallizer_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_overall_tabular", resourceCulture);
            }
        }

        public static string block_crystallizer_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_psd_constant", resourceCulture);
            }
        }

        public static string block_crystallizer_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_psd_copy", resourceCulture);
            }
        }

        public static string block_crystallizer_opt_psd_growth {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_psd_growth", resourceCulture);
            }
        }
        
        public static string block_crystallizer_opt_psd_mccabe {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_psd_mccabe", resourceCulture);
            }
        }
        
        public static string block_crystallizer_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_psd_spec", resourceCulture);
            }
        }

        public static string block_crystallizer_opt_rec_delt {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_rec_delt", resourceCulture);
            }
        }
        
        public static string block_crystallizer_opt_rec_flow {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_rec_flow", resourceCulture);
            }
        }
        
        public static string block_crystallizer_opt_rec_frac {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_rec_frac", resourceCulture);
            }
        }

        public static string block_crystallizer_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_crystallizer_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_crystallizer_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_crystallizer_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_crystallizer_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_crystallizer_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_crystallizer_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_crystallizer_phase_l {
            get {
                return ResourceManager.GetString("block_crystallizer_phase_l", resourceCulture);
            }
        }
        
        public static string block_crystallizer_phase_v {
            get {
                return ResourceManager.GetString("block_crystallizer_phase_v", resourceCulture);
            }
        }
        
        public static string block_crystallizer_psd_flag_no {
            get {
                return ResourceManager.GetString("block_crystallizer_psd_flag_no", resourceCulture);
            }
        }
        
        public static string block_crystallizer_psd_flag_yes {
            get {
                return ResourceManager.GetString("block_crystallizer_psd_flag_yes", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ramping_no {
            get {
                return ResourceManager.GetString("block_crystallizer_ramping_no", resourceCulture);
            }
        }
        
        public static string block_crystallizer_ramping_yes {
            get {
                return ResourceManager.GetString("block_crystallizer_ramping_yes", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_crystallizer_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_crystallizer_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_crystallizer_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_crystallizer_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_crystallizer_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_crystallizer_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_crystallizer_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_crystallizer_salt_in_no {
            get {
                return ResourceManager.GetString("block_crystallizer_salt_in_no", resourceCulture);
            }
        }
        
        public static string block_crystallizer_salt_in_yes {
            get {
                return ResourceManager.GetString("block_crystallizer_salt_in_yes", resourceCulture);
            }
        }
        
        public static string block_crystallizer_salt_out_no {
            get {
                return ResourceManager.GetString("block_crystallizer_salt_out_no", resourceCulture);
            }
        }
        
        public static string block_crystallizer_salt_out_yes {
            get {
                return ResourceManager.GetString("block_crystallizer_salt_out_yes", resourceCulture);
            }
        }

        public static string block_crystallizer_scaling_components {
            get {
                return ResourceManager.GetString("block_crystallizer_scaling_components", resourceCulture);
            }
        }
        
        public static string block_crystallizer_scaling_substreams {
            get {
                return ResourceManager.GetString("block_crystallizer_scaling_substreams", resourceCulture);
            }
        }

        public static string block_crystallizer_sol_basis_solution {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_basis_solution", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_basis_solvent {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_basis_solvent", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_method_chemistry {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_method_chemistry", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_method_solub_fun {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_method_solub_fun", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_method_solubility {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_method_solubility", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_method_user_subr {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_method_user_subr", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_type_concen {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_type_concen", resourceCulture);
            }
        }
        
        public static string block_crystallizer_sol_type_ratio {
            get {
                return ResourceManager.GetString("block_crystallizer_sol_type_ratio", resourceCulture);
            }
        }
        
        public static string block_crystallizer_solub_conc {
            get {
                return ResourceManager.GetString("block_crystallizer_solub_conc", resourceCulture);
            }
        }
        
        public static string block_crystallizer_solub_ratio {
            get {
                return ResourceManager.GetString("block_crystallizer_solub_ratio", resourceCulture);
            }
        }
        
        public static string block_crystallizer_solver_broyden {
            get {
                return ResourceManager.GetString("block_crystallizer_solver_broyden", resourceCulture);
            }
        }
        
        public static string block_crystallizer_solver_newton {
            get {
                return ResourceManager.GetString("block_crystallizer_solver_newton", resourceCulture);
            }
        }

        public static string block_crystallizer_spec_opt_d50eder {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d50eder", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d50ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d50gmv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d50rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d50sv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d50sv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d63d50 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d63d50", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d63eder {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d63eder", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d63ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d63gmv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d63rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_d63sv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_d63sv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_md50 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_md50", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_md63 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_md63", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_opt_mggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_opt_mggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_crystallizer_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_crystallizer_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_crystallizer_subs_attr_no {
            get {
                return ResourceManager.GetString("block_crystallizer_subs_attr_no", resourceCulture);
            }
        }
        
        public static string block_crystallizer_subs_attr_yes {
            get {
                return ResourceManager.GetString("block_crystallizer_subs_attr_yes", resourceCulture);
            }
        }
        
        public static string block_crystallizer_tear_method_broyden {
            get {
                return ResourceManager.GetString("block_crystallizer_tear_method_broyden", resourceCulture);
            }
        }
        
        public static string block_crystallizer_tear_method_direct {
            get {
                return ResourceManager.GetString("block_crystallizer_tear_method_direct", resourceCulture);
            }
        }
        
        public static string block_crystallizer_tear_method_wegstein {
            get {
                return ResourceManager.GetString("block_crystallizer_tear_method_wegstein", resourceCulture);
            }
        }

        public static string block_cyclone_2ndflow_no {
            get {
                return ResourceManager.GetString("block_cyclone_2ndflow_no", resourceCulture);
            }
        }

        public static string block_cyclone_2ndflow_yes {
            get {
                return ResourceManager.GetString("block_cyclone_2ndflow_yes", resourceCulture);
            }
        }

        public static string block_cyclone_blade_type_curved {
            get {
                return ResourceManager.GetString("block_cyclone_blade_type_curved", resourceCulture);
            }
        }

        public static string block_cyclone_blade_type_snail {
            get {
                return ResourceManager.GetString("block_cyclone_blade_type_snail", resourceCulture);
            }
        }

        public static string block_cyclone_blade_type_straight {
            get {
                return ResourceManager.GetString("block_cyclone_blade_type_straight", resourceCulture);
            }
        }

        public static string block_cyclone_class_char_size {
            get {
                return ResourceManager.GetString("block_cyclone_class_char_size", resourceCulture);
            }
        }

        public static string block_cyclone_class_char_velocity {
            get {
                return ResourceManager.GetString("block_cyclone_class_char_velocity", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_axial {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_axial", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_rectangular {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_rectangular", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_round {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_round", resourceCulture);
            }
        }

        public static string block_cyclone_config_inlet_spiral {
            get {
                return ResourceManager.GetString("block_cyclone_config_inlet_spiral", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_fitting {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_fitting", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_lin_spline", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_linear {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_linear", resourceCulture);
            }
        }

        public static string block_cyclone_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_cyclone_interpolate_log_spline", resourceCulture);
            }
        }

        public static string block_cyclone_method_dietz {
            get {
                return ResourceManager.GetString("block_cyclone_method_dietz", resourceCulture);
            }
        }

        public static string block_cyclone_method_lapple {
            get {
                return ResourceManager.GetString("block_cyclone_method_lapple", resourceCulture);
            }
        }

        public static string block_cyclone_method_leith_licht {
            get {
                return ResourceManager.GetString("block_cyclone_method_leith_licht", resourceCulture);
            }
        }

        public static string block_cyclone_method_mod_leith_li {
            get {
                return ResourceManager.GetString("block_cyclone_method_mod_leith_li", resourceCulture);
            }
        }

        public static string block_cyclone_method_mothes_lof {
            get {
                return ResourceManager.GetString("block_cyclone_method_mothes_lof", resourceCulture);
            }
        }

        public static string block_cyclone_method_muschelknaut {
            get {
                return ResourceManager.GetString("block_cyclone_method_muschelknaut", resourceCulture);
            }
        }

        public static string block_cyclone_method_user {
            get {
                return ResourceManager.GetString("block_cyclone_method_user", resourceCulture);
            }
        }

        public static string block_cyclone_method_user_sub {
            get {
                return ResourceManager.GetString("block_cyclone_method_user_sub", resourceCulture);
            }
        }

        public static string block_cyclone_mode_design {
            get {
                return ResourceManager.GetString("block_cyclone_mode_design", resourceCulture);
            }
        }

        public static string block_cyclone_mode_simulation {
            get {
                return ResourceManager.GetString("block_cyclone_mode_simulation", resourceCulture);
            }
        }

        public static string block_cyclone_model_cyclone {
            get {
                return ResourceManager.GetString("block_cyclone_model_cyclone", resourceCulture);
            }
        }

        public static string block_cyclone_model_solids_sep {
            get {
                return ResourceManager.GetString("block_cyclone_model_solids_sep", resourceCulture);
            }
        }

        public static string block_cyclone_nphase_1 {
            get {
                return ResourceManager.GetString("block_cyclone_nphase_1", resourceCulture);
            }
        }

        public static string block_cyclone_nphase_2 {
            get {
                return ResourceManager.GetString("block_cyclone_nphase_2", resourceCulture);
            }
        }

        public static string block_cyclone_nphase_3 {
            get {
                return ResourceManager.GetString("block_cyclone_nphase_3", resourceCulture);
            }
        }

        public static string block_cyclone_opt_molerus_no {
            get {
                return ResourceManager.GetString("block_cyclone_opt_molerus_no", resourceCulture);
            }
        }

        public static string block_cyclone_opt_molerus_yes {
            get {
                return ResourceManager.GetString("block_cyclone_opt_molerus_yes", resourceCulture);
            }
        }

        public static string block_cyclone_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_cyclone_opt_operate_opt_delt", resourceCulture);
            }
        }

        public static string block_cyclone_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_cyclone_opt_operate_opt_heatdu", resourceCulture);
            }
        }

        public static string block_cyclone_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_cyclone_opt_operate_opt_temp", resourceCulture);
            }
        }

        public static string block_cyclone_opt_plitt_no {
            get {
                return ResourceManager.GetString("block_cyclone_opt_plitt_no", resourceCulture);
            }
        }

        public static string block_cyclone_opt_plitt_yes {
            get {
                return ResourceManager.GetString("block_cyclone_opt_plitt_yes", resourceCulture);
            }
        }

        public static string block_cyclone_opt_rogers_no {
            get {
                return ResourceManager.GetString("block_cyclone_opt_rogers_no", resourceCulture);
            }
        }

        public static string block_cyclone_opt_rogers_yes {
            get {
                return ResourceManager.GetString("block_cyclone_opt_rogers_yes", resourceCulture);
            }
        }

        public static string block_cyclone_opt_whiten_no {
            get {
                return ResourceManager.GetString("block_cyclone_opt_whiten_no", resourceCulture);
            }
        }

        public static string block_cyclone_opt_whiten_yes {
            get {
                return ResourceManager.GetString("block_cyclone_opt_whiten_yes", resourceCulture);
            }
        }

        public static string block_cyclone_phase_l {
            get {
                return ResourceManager.GetString("block_cyclone_phase_l", resourceCulture);
            }
        }

        public static string block_cyclone_phase_s {
            get {
                return ResourceManager.GetString("block_cyclone_phase_s", resourceCulture);
            }
        }

        public static string block_cyclone_phase_v {
            get {
                return ResourceManager.GetString("block_cyclone_phase_v", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_llsl {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_llsl", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_lpsl {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_lpsl", resourceCulture);
            }
        }

        public static string block_cyclone_phasep_opt_spll {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_spll", resourceCulture);
            }
        }
    }
}
