#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string report_unit_repor_option2_nounitlabsum {
            get {
                return ResourceManager.GetString("report_unit_repor_option2_nounitlabsum", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option2_unitlabsum {
            get {
                return ResourceManager.GetString("report_unit_repor_option2_unitlabsum", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option3_nounitdircos {
            get {
                return ResourceManager.GetString("report_unit_repor_option3_nounitdircos", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option3_unitdircost {
            get {
                return ResourceManager.GetString("report_unit_repor_option3_unitdircost", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option4_eqpdircost {
            get {
                return ResourceManager.GetString("report_unit_repor_option4_eqpdircost", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option4_noeqpdircost {
            get {
                return ResourceManager.GetString("report_unit_repor_option4_noeqpdircost", resourceCulture);
            }
        }
        
        public static string report_unit_repor_options_nosort {
            get {
                return ResourceManager.GetString("report_unit_repor_options_nosort", resourceCulture);
            }
        }
        
        public static string report_unit_repor_options_sort {
            get {
                return ResourceManager.GetString("report_unit_repor_options_sort", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__1 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__1", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__10 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__10", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__100 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__100", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__1000 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__1000", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__10000 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__10000", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__100000 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__100000", resourceCulture);
            }
        }
        
        public static string report_utilit_repor___round__1000000 {
            get {
                return ResourceManager.GetString("report_utilit_repor___round__1000000", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_1_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_1_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_10_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_10_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_100_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_100_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_1000_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_1000_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_10000_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_10000_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_100000_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_100000_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_hr_round_1000000_hr {
            get {
                return ResourceManager.GetString("report_utilit_repor_hr_round_1000000_hr", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_options_nosort {
            get {
                return ResourceManager.GetString("report_utilit_repor_options_nosort", resourceCulture);
            }
        }
        
        public static string report_utilit_repor_options_sort {
            get {
                return ResourceManager.GetString("report_utilit_repor_options_sort", resourceCulture);
            }
        }
        
        public static string sensitivity_active_no {
            get {
                return ResourceManager.GetString("sensitivity_active_no", resourceCulture);
            }
        }
        
        public static string sensitivity_active_yes {
            get {
                return ResourceManager.GetString("sensitivity_active_yes", resourceCulture);
            }
        }
        
        public static string sensitivity_base_case_first {
            get {
                return ResourceManager.GetString("sensitivity_base_case_first", resourceCulture);
            }
        }
        
        public static string sensitivity_base_case_last {
            get {
                return ResourceManager.GetString("sensitivity_base_case_last", resourceCulture);
            }
        }
        
        public static string sensitivity_base_case_no {
            get {
                return ResourceManager.GetString("sensitivity_base_case_no", resourceCulture);
            }
        }
        
        public static string sensitivity_cases_no {
            get {
                return ResourceManager.GetString("sensitivity_cases_no", resourceCulture);
            }
        }
        
        public static string sensitivity_cases_yes {
            get {
                return ResourceManager.GetString("sensitivity_cases_yes", resourceCulture);
            }
        }
        
        public static string sensitivity_high_precisi_high {
            get {
                return ResourceManager.GetString("sensitivity_high_precisi_high", resourceCulture);
            }
        }
        
        public static string sensitivity_high_precisi_std {
            get {
                return ResourceManager.GetString("sensitivity_high_precisi_std", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_all {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_all", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_block {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_block", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_cost {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_cost", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_modut {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_modut", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_prop {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_prop", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_react {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_react", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_categ_stream {
            get {
                return ResourceManager.GetString("sensitivity_opt_categ_stream", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_list_logarithmic {
            get {
                return ResourceManager.GetString("sensitivity_opt_list_logarithmic", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_list_olist {
            get {
                return ResourceManager.GetString("sensitivity_opt_list_olist", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_list_range {
            get {
                return ResourceManager.GetString("sensitivity_opt_list_range", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_range_incr {
            get {
                return ResourceManager.GetString("sensitivity_opt_range_incr", resourceCulture);
            }
        }
        
        public static string sensitivity_opt_range_npoint {
            get {
                return ResourceManager.GetString("sensitivity_opt_range_npoint", resourceCulture);
            }
        }
        
        public static string sensitivity_series_no {
            get {
                return ResourceManager.GetString("sensitivity_series_no", resourceCulture);
            }
        }
        
        public static string sensitivity_series_yes {
            get {
                return ResourceManager.GetString("sensitivity_series_yes", resourceCulture);
            }
        }
        
        public static string sensitivity_sort_no {
            get {
                return ResourceManager.GetString("sensitivity_sort_no", resourceCulture);
            }
        }
        
        public static string sensitivity_sort_yes {
            get {
                return ResourceManager.GetString("sensitivity_sort_yes", resourceCulture);
            }
        }
        
        public static string sensitivity_ta_wide_no {
            get {
                return ResourceManager.GetString("sensitivity_ta_wide_no", resourceCulture);
            }
        }
        
        public static string sensitivity_ta_wide_yes {
            get {
                return ResourceManager.GetString("sensitivity_ta_wide_yes", resourceCulture);
            }
        }
        
        public static string sensitivity_togbl_all {
            get {
                return ResourceManager.GetString("sensitivity_togbl_all", resourceCulture);
            }
        }
        
        public static string sensitivity_togbl_include {
            get {
                return ResourceManager.GetString("sensitivity_togbl_include", resourceCulture);
            }
        }
        
        public static string sensitivity_togbl_none {
            get {
                return ResourceManager.GetString("sensitivity_togbl_none", resourceCulture);
            }
        }
        
        public static string sensitivity_togst_all {
            get {
                return ResourceManager.GetString("sensitivity_togst_all", resourceCulture);
            }
        }
        
        public static string sensitivity_togst_include {
            get {
                return ResourceManager.GetString("sensitivity_togst_include", resourceCulture);
            }
        }
        
        public static string sensitivity_togst_none {
            get {
                return ResourceManager.GetString("sensitivity_togst_none", resourceCulture);
            }
        }
        
        public static string sensitivity_wide_no {
            get {
                return ResourceManager.GetString("sensitivity_wide_no", resourceCulture);
            }
        }
        
        public static string sensitivity_wide_yes {
            get {
                return ResourceManager.GetString("sensitivity_wide_yes", resourceCulture);
            }
        }
        
        public static string sequence_return_begin {
            get {
                return ResourceManager.GetString("sequence_return_begin", resourceCulture);
            }
        }
        
        public static string sequence_return_returnto {
            get {
                return ResourceManager.GetString("sequence_return_returnto", resourceCulture);
            }
        }
        
        public static string setup_diagnostics_insert_no {
            get {
                return ResourceManager.GetString("setup_diagnostics_insert_no", resourceCulture);
            }
        }
        
        public static string setup_diagnostics_insert_yes {
            get {
                return ResourceManager.GetString("setup_diagnostics_insert_yes", resourceCulture);
            }
        }
        
        public static string setup_diagnostics_sorted_no {
            get {
                return ResourceManager.GetString("setup_diagnostics_sorted_no", resourceCulture);
            }
        }
        
        public static string setup_diagnostics_sorted_yes {
            get {
                return ResourceManager.GetString("setup_diagnostics_sorted_yes", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_broyden {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_broyden", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_complex {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_complex", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_direct {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_direct", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_fortran {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_fortran", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_newton {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_newton", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_secant {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_secant", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_sensitivity {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_sensitivity", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_sqp {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_sqp", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_transfer {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_transfer", resourceCulture);
            }
        }
        
        public static string setup_genmod_methodname_wegstein {
            get {
                return ResourceManager.GetString("setup_genmod_methodname_wegstein", resourceCulture);
            }
        }
        
        public static string setup_main_free_water_dirty {
            get {
                return ResourceManager.GetString("setup_main_free_water_dirty", resourceCulture);
            }
        }
        
        public static string setup_main_free_water_no {
            get {
                return ResourceManager.GetString("setup_main_free_water_no", resourceCulture);
            }
        }
        
        public static string setup_main_free_water_yes {
            get {
                return ResourceManager.GetString("setup_main_free_water_yes", resourceCulture);
            }
        }
        
        public static string setup_main_input_mode_dynamic {
            get {
                return ResourceManager.GetString("setup_main_input_mode_dynamic", resourceCulture);
            }
        }
        
        public static string setup_main_input_mode_steady_state {
            get {
                return ResourceManager.GetString("setup_main_input_mode_steady_state", resourceCulture);
            }
        }
        
        public static string setup_main_interactive_no {
            get {
                return ResourceManager.GetString("setup_main_interactive_no", resourceCulture);
            }
        }
        
        public static string setup_main_interactive_yes {
            get {
                return ResourceManager.GetString("setup_main_interactive_yes", resourceCulture);
            }
        }
        
        public static string setup_main_massflow_massflow {
            get {
                return ResourceManager.GetString("setup_main_massflow_massflow", resourceCulture);
            }
        }
        
        public static string setup_main_massflow_nomassflow {
            get {
                return ResourceManager.GetString("setup_main_massflow_nomassflow", resourceCulture);
            }
        }
        
        public static string setup_main_massfrac_massfrac {
            get {
                return ResourceManager.GetString("setup_main_massfrac_massfrac", resourceCulture);
            }
        }
        
        public static string setup_main_massfrac_nomassfrac {
            get {
                return ResourceManager.GetString("setup_main_massfrac_nomassfrac", resourceCulture);
            }
        }
        
        public static string setup_main_moleflow_moleflow {
            get {
                return ResourceManager.GetString("setup_main_moleflow_moleflow", resourceCulture);
            }
        }
        
        public static string setup_main_moleflow_nomoleflow {
            get {
                return ResourceManager.GetString("setup_main_moleflow_nomoleflow", resourceCulture);
            }
        }
        
        public static string setup_main_molefrac_molefrac {
            get {
                return ResourceManager.GetString("setup_main_molefrac_molefrac", resourceCulture);
            }
        }
        
        public static string setup_main_molefrac_nomolefrac {
            get {
                return ResourceManager.GetString("setup_main_molefrac_nomolefrac", resourceCulture);
            }
        }
        
        public static string setup_main_nphase_1 {
            get {
                return ResourceManager.GetString("setup_main_nphase_1", resourceCulture);
            }
        }
        
        public static string setup_main_nphase_2 {
            get {
                return ResourceManager.GetString("setup_main_nphase_2", resourceCulture);
            }
        }
        
        public static string setup_main_nphase_3 {
            get {
                return ResourceManager.GetString("setup_main_nphase_3", resourceCulture);
            }
        }
        
        public static string setup_main_phase_l {
            get {
                return ResourceManager.GetString("setup_main_phase_l", resourceCulture);
            }
        }
        
        public static string setup_main_phase_s {
            get {
                return ResourceManager.GetString("setup_main_phase_s", resourceCulture);
            }
        }
        
        public static string setup_main_phase_v {
            get {
                return ResourceManager.GetString("setup_main_phase_v", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_ada {
            get {
                return ResourceManager.GetString("setup_main_run_class_ada", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_cost {
            get {
                return ResourceManager.GetString("setup_main_run_class_cost", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_drs {
            get {
                return ResourceManager.GetString("setup_main_run_class_drs", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_flowsheet {
            get {
                return ResourceManager.GetString("setup_main_run_class_flowsheet", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_pces {
            get {
                return ResourceManager.GetString("setup_main_run_class_pces", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_prop {
            get {
                return ResourceManager.GetString("setup_main_run_class_prop", resourceCulture);
            }
        }
        
        public static string setup_main_run_class_tgs {
            get {
                return ResourceManager.GetString("setup_main_run_class_tgs", resourceCulture);
            }
        }
        
        public static string setup_main_stdvolflow_novolflow {
            get {
                return ResourceManager.GetString("setup_main_stdvolflow_novolflow", resourceCulture);
            }
        }
        
        public static string setup_main_stdvolflow_stdvolflow {
            get {
                return ResourceManager.GetString("setup_main_stdvolflow_stdvolflow", resourceCulture);
            }
        }
        
        public static string setup_main_stdvolfrac_novolfrac {
            get {
                return ResourceManager.GetString("setup_main_stdvolfrac_novolfrac", resourceCulture);
            }
        }
        
        public static string setup_main_stdvolfrac_stdvolfrac {
            get {
                return ResourceManager.GetString("setup_main_stdvolfrac_stdvolfrac", resourceCulture);
            }
        }
        
        public static string setup_model_option_algorithm_newton {
            get {
                return ResourceManager.GetString("setup_model_option_algorithm_newton", resourceCulture);
            }
        }
        
        public static string setup_model_option_algorithm_nonideal {
            get {
                return ResourceManager.GetString("setup_model_option_algorithm_nonideal", resourceCulture);
            }
        }
        
        public static string setup_model_option_algorithm_standard {
            get {
                return ResourceManager.GetString("setup_model_option_algorithm_standard", resourceCulture);
            }
        }
        
        public static string setup_model_option_algorithm_sum_rates {
            get {
                return ResourceManager.GetString("setup_model_option_algorithm_sum_rates", resourceCulture);
            }
        }
        
        public static string setup_model_option_cdpparmop_no {
            get {
                return ResourceManager.GetString("setup_model_option_cdpparmop_no", resourceCulture);
            }
        }
        
        public static string setup_model_option_cdpparmop_yes {
            get {
                return ResourceManager.GetString("setup_model_option_cdpparmop_yes", resourceCulture);
            }
        }
        
        public static string setup_model_option_compr_nphase_1 {
            get {
                return ResourceManager.GetString("setup_model_option_compr_nphase_1", resourceCulture);
            }
        }
        
        public static string setup_model_option_compr_nphase_2 {
            get {
                return ResourceManager.GetString("setup_model_option_compr_nphase_2", resourceCulture);
            }
        }
        
        public static string setup_model_option_compr_nphase_3 {
            get {
                return ResourceManager.GetString("setup_model_option_compr_nphase_3", resourceCulture);
            }
        }
        
        public static string setup_model_option_cooler_nphas_1 {
            get {
                return ResourceManager.GetString("setup_model_option_cooler_nphas_1", resourceCulture);
            }
        }
        
        public static string setup_model_option_cooler_nphas_2 {
            get {
                return ResourceManager.GetString("setup_model_option_cooler_nphas_2", resourceCulture);
            }
        }
        
        public static string setup_model_option_cooler_nphas_3 {
            get {
                return ResourceManager.GetString("setup_model_option_cooler_nphas_3", resourceCulture);
            }
        }
        
        public static string setup_model_option_curve_no {
            get {
                return ResourceManager.GetString("setup_model_option_curve_no", resourceCulture);
            }
        }
        
        public static string setup_model_option_curve_yes {
            get {
                return ResourceManager.GetString("setup_model_option_curve_yes", resourceCulture);
            }
        }
        
        public static string setup_model_option_damping_medium {
            get {
                return ResourceManager.GetString("setup_model_option_damping_medium", resourceCulture);
            }
        }
        
        public static string setup_model_option_damping_mild {
            get {
                return ResourceManager.GetString("setup_model_option_damping_mild", resourceCulture);
            }
        }
        
        public static string setup_model_option_damping_none {
            get {
                return ResourceManager.GetString("setup_model_option_damping_none", resourceCulture);
            }
        }
        
        public static string setup_model_option_damping_severe {
            get {
                return ResourceManager.GetString("setup_model_option_damping_severe", resourceCulture);
            }
        }
        
        public static string setup_model_option_dpparmopt_no {
            get {
                return ResourceManager.GetString("setup_model_option_dpparmopt_no", resourceCulture);
            }
        }
        
        public static string setup_model_option_dpparmopt_yes {
            get {
                return ResourceManager.GetString("setup_model_option_dpparmopt_yes", resourceCulture);
            }
        }
        
        public static string setup_model_option_hdpparmop_no {
            get {
                return ResourceManager.GetString("setup_model_option_hdpparmop_no", resourceCulture);
            }
        }
        
        public static string setup_model_option_hdpparmop_yes {
            get {
                return ResourceManager.GetString("setup_model_option_hdpparmop_yes", resourceCulture);
            }
        }
        
        public static string setup_model_option_mcompr_nphas_1 {
            get {
                return ResourceManager.GetString("setup_model_option_mcompr_nphas_1", resourceCulture);
            }
        }
        
        public static string setup_model_option_mcompr_nphas_2 {
            get {
                return ResourceManager.GetString("setup_model_option_mcompr_nphas_2", resourceCulture);
            }
        }
        
        public static string setup_model_option_mcompr_nphas_3 {
            get {
                return ResourceManager.GetString("setup_model_option_mcompr_nphas_3", resourceCulture);
            }
        }
        
        public static string setup_model_option_mh_dpparmopt_no {
            get {
                return ResourceManager.GetString("setup_model_option_mh_dpparmopt_no", resourceCulture);
            }
        }
        
        public static string setup_model_option_mh_dpparmopt_yes {
            get {
                return ResourceManager.GetString("setup_model_option_mh_dpparmopt_yes", resourceCulture);
            }
        }
        
        public static string setup_plot_options_wide_no {
            get {
                return ResourceManager.GetString("setup_plot_options_wide_no", resourceCulture);
            }
        }
        
        public static string setup_plot_options_wide_yes {
            get {
                return ResourceManager.GetString("setup_plot_options_wide_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_adscnvg_no {
            get {
                return ResourceManager.GetString("setup_sim_options_adscnvg_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_adscnvg_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_adscnvg_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_bypass_prop_no {
            get {
                return ResourceManager.GetString("setup_sim_options_bypass_prop_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_bypass_prop_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_bypass_prop_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_dn_required_no {
            get {
                return ResourceManager.GetString("setup_sim_options_dn_required_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_dn_required_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_dn_required_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_dumpxml_no {
            get {
                return ResourceManager.GetString("setup_sim_options_dumpxml_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_dumpxml_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_dumpxml_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_dx_required_no {
            get {
                return ResourceManager.GetString("setup_sim_options_dx_required_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_dx_required_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_dx_required_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_energy_bal_no {
            get {
                return ResourceManager.GetString("setup_sim_options_energy_bal_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_energy_bal_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_energy_bal_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_eng_elecpar_no {
            get {
                return ResourceManager.GetString("setup_sim_options_eng_elecpar_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_eng_elecpar_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_eng_elecpar_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_enggui_syn_no {
            get {
                return ResourceManager.GetString("setup_sim_options_enggui_syn_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_enggui_syn_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_enggui_syn_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_method_gibbs {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_method_gibbs", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_method_inside_out {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_method_inside_out", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_method_user {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_method_user", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_pseudo_error {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_pseudo_error", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_pseudo_information {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_pseudo_information", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_pseudo_none {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_pseudo_none", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash_pseudo_warning {
            get {
                return ResourceManager.GetString("setup_sim_options_flash_pseudo_warning", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash3_opt_3phase {
            get {
                return ResourceManager.GetString("setup_sim_options_flash3_opt_3phase", resourceCulture);
            }
        }
        
        public static string setup_sim_options_flash3_opt_4phase {
            get {
                return ResourceManager.GetString("setup_sim_options_flash3_opt_4phase", resourceCulture);
            }
        }
        
        public static string setup_sim_options_free_water_dirty {
            get {
                return ResourceManager.GetString("setup_sim_options_free_water_dirty", resourceCulture);
            }
        }
        
        public static string setup_sim_options_free_water_no {
            get {
                return ResourceManager.GetString("setup_sim_options_free_water_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_free_water_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_free_water_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_gamma_basis_symmetric {
            get {
                return ResourceManager.GetString("setup_sim_options_gamma_basis_symmetric", resourceCulture);
            }
        }
        
        public static string setup_sim_options_gamma_basis_unsymmetric {
            get {
                return ResourceManager.GetString("setup_sim_options_gamma_basis_unsymmetric", resourceCulture);
            }
        }
        
        public static string setup_sim_options_gamus_basis_aqueous {
            get {
                return ResourceManager.GetString("setup_sim_options_gamus_basis_aqueous", resourceCulture);
            }
        }
        
        public static string setup_sim_options_gamus_basis_mixed_solvent {
            get {
                return ResourceManager.GetString("setup_sim_options_gamus_basis_mixed_solvent", resourceCulture);
            }
        }
        
        public static string setup_sim_options_ghg_standard_ipcc_1995 {
            get {
                return ResourceManager.GetString("setup_sim_options_ghg_standard_ipcc_1995", resourceCulture);
            }
        }
        
        public static string setup_sim_options_ghg_standard_ipcc_2007 {
            get {
                return ResourceManager.GetString("setup_sim_options_ghg_standard_ipcc_2007", resourceCulture);
            }
        }
        
        public static string setup_sim_options_ghg_standard_none {
            get {
                return ResourceManager.GetString("setup_sim_options_ghg_standard_none", resourceCulture);
            }
        }
        
        public static string setup_sim_options_ghg_standard_usepa_2009 {
            get {
                return ResourceManager.GetString("setup_sim_options_ghg_standard_usepa_2009", resourceCulture);
            }
        }
        
        public static string setup_sim_options_hf_fl3_damp_no {
            get {
                return ResourceManager.GetString("setup_sim_options_hf_fl3_damp_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_hf_fl3_damp_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_hf_fl3_damp_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_mass_bal_che_no {
            get {
                return ResourceManager.GetString("setup_sim_options_mass_bal_che_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_mass_bal_che_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_mass_bal_che_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_maxsol_check_no {
            get {
                return ResourceManager.GetString("setup_sim_options_maxsol_check_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_maxsol_check_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_maxsol_check_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_mw_calc_no {
            get {
                return ResourceManager.GetString("setup_sim_options_mw_calc_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_mw_calc_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_mw_calc_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_new_split_no {
            get {
                return ResourceManager.GetString("setup_sim_options_new_split_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_new_split_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_new_split_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_1 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_1", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_3 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_3", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_ac_1 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_ac_1", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_ac_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_ac_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_cr_1 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_cr_1", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_cr_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_cr_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_fl_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_fl_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_fl_3 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_fl_3", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_hi_1 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_hi_1", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_hi_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_hi_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_hi_3 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_hi_3", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_mc_1 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_mc_1", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_mc_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_mc_2", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
