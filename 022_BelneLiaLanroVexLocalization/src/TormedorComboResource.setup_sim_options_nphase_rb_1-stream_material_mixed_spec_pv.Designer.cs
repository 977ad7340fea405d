namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string setup_sim_options_nphase_rb_1 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_rb_1", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_rb_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_rb_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_nphase_rb_3 {
            get {
                return ResourceManager.GetString("setup_sim_options_nphase_rb_3", resourceCulture);
            }
        }
        
        public static string setup_sim_options_old_databank_no {
            get {
                return ResourceManager.GetString("setup_sim_options_old_databank_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_old_databank_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_old_databank_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_packing_db_latest {
            get {
                return ResourceManager.GetString("setup_sim_options_packing_db_latest", resourceCulture);
            }
        }
        
        public static string setup_sim_options_packing_db_v2006 {
            get {
                return ResourceManager.GetString("setup_sim_options_packing_db_v2006", resourceCulture);
            }
        }
        
        public static string setup_sim_options_packing_db_v2006_5 {
            get {
                return ResourceManager.GetString("setup_sim_options_packing_db_v2006_5", resourceCulture);
            }
        }
        
        public static string setup_sim_options_packing_db_v7 {
            get {
                return ResourceManager.GetString("setup_sim_options_packing_db_v7", resourceCulture);
            }
        }
        
        public static string setup_sim_options_packing_db_v7_2 {
            get {
                return ResourceManager.GetString("setup_sim_options_packing_db_v7_2", resourceCulture);
            }
        }
        
        public static string setup_sim_options_packing_db_v9_0 {
            get {
                return ResourceManager.GetString("setup_sim_options_packing_db_v9_0", resourceCulture);
            }
        }
        
        public static string setup_sim_options_paradigm_eo {
            get {
                return ResourceManager.GetString("setup_sim_options_paradigm_eo", resourceCulture);
            }
        }
        
        public static string setup_sim_options_paradigm_mixed {
            get {
                return ResourceManager.GetString("setup_sim_options_paradigm_mixed", resourceCulture);
            }
        }
        
        public static string setup_sim_options_paradigm_sm {
            get {
                return ResourceManager.GetString("setup_sim_options_paradigm_sm", resourceCulture);
            }
        }
        
        public static string setup_sim_options_peq_check_error {
            get {
                return ResourceManager.GetString("setup_sim_options_peq_check_error", resourceCulture);
            }
        }
        
        public static string setup_sim_options_peq_check_information {
            get {
                return ResourceManager.GetString("setup_sim_options_peq_check_information", resourceCulture);
            }
        }
        
        public static string setup_sim_options_peq_check_none {
            get {
                return ResourceManager.GetString("setup_sim_options_peq_check_none", resourceCulture);
            }
        }
        
        public static string setup_sim_options_peq_check_warning {
            get {
                return ResourceManager.GetString("setup_sim_options_peq_check_warning", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_hi_l {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_hi_l", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_hi_v {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_hi_v", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_l {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_l", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_rb_l {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_rb_l", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_rb_v {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_rb_v", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_rc_l {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_rc_l", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_rc_v {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_rc_v", resourceCulture);
            }
        }
        
        public static string setup_sim_options_phase_v {
            get {
                return ResourceManager.GetString("setup_sim_options_phase_v", resourceCulture);
            }
        }
        
        public static string setup_sim_options_prop_deriv_analytical {
            get {
                return ResourceManager.GetString("setup_sim_options_prop_deriv_analytical", resourceCulture);
            }
        }
        
        public static string setup_sim_options_prop_deriv_numerical {
            get {
                return ResourceManager.GetString("setup_sim_options_prop_deriv_numerical", resourceCulture);
            }
        }
        
        public static string setup_sim_options_refp_flash_no {
            get {
                return ResourceManager.GetString("setup_sim_options_refp_flash_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_refp_flash_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_refp_flash_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_restart_no {
            get {
                return ResourceManager.GetString("setup_sim_options_restart_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_restart_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_restart_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_solid_deriv_no {
            get {
                return ResourceManager.GetString("setup_sim_options_solid_deriv_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_solid_deriv_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_solid_deriv_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_01 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_01", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_02 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_02", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_03 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_03", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_04 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_04", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_05 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_05", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_06 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_06", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_07 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_07", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_08 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_08", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_09 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_09", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_10 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_10", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_11 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_11", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_12 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_12", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_13 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_13", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_14 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_14", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_15 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_15", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_16 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_16", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_17 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_17", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_18 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_18", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_19 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_19", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_20 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_20", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_21 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_21", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_22 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_22", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_23 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_23", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_24 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_24", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_25 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_25", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_26 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_26", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_27 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_27", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_28 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_28", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_29 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_29", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_30 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_30", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_day_31 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_day_31", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_apr {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_apr", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_aug {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_aug", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_dec {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_dec", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_feb {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_feb", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_jan {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_jan", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_jul {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_jul", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_jun {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_jun", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_mar {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_mar", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_may {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_may", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_nov {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_nov", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_oct {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_oct", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_month_sep {
            get {
                return ResourceManager.GetString("setup_sim_options_start_month_sep", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2010 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2010", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2011 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2011", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2012 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2012", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2013 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2013", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2014 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2014", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2015 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2015", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2016 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2016", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2017 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2017", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2018 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2018", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2019 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2019", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2020 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2020", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2021 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2021", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2022 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2022", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2023 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2023", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2024 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2024", resourceCulture);
            }
        }
        
        public static string setup_sim_options_start_year_2025 {
            get {
                return ResourceManager.GetString("setup_sim_options_start_year_2025", resourceCulture);
            }
        }
        
        public static string setup_sim_options_stoic_mb_che_error {
            get {
                return ResourceManager.GetString("setup_sim_options_stoic_mb_che_error", resourceCulture);
            }
        }
        
        public static string setup_sim_options_stoic_mb_che_warning {
            get {
                return ResourceManager.GetString("setup_sim_options_stoic_mb_che_warning", resourceCulture);
            }
        }
        
        public static string setup_sim_options_utl_reqd_no {
            get {
                return ResourceManager.GetString("setup_sim_options_utl_reqd_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_utl_reqd_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_utl_reqd_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vapor_no {
            get {
                return ResourceManager.GetString("setup_sim_options_vapor_no", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vapor_yes {
            get {
                return ResourceManager.GetString("setup_sim_options_vapor_yes", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vle_check_error {
            get {
                return ResourceManager.GetString("setup_sim_options_vle_check_error", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vle_check_information {
            get {
                return ResourceManager.GetString("setup_sim_options_vle_check_information", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vle_check_none {
            get {
                return ResourceManager.GetString("setup_sim_options_vle_check_none", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vle_check_warning {
            get {
                return ResourceManager.GetString("setup_sim_options_vle_check_warning", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vlle_check_error {
            get {
                return ResourceManager.GetString("setup_sim_options_vlle_check_error", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vlle_check_information {
            get {
                return ResourceManager.GetString("setup_sim_options_vlle_check_information", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vlle_check_none {
            get {
                return ResourceManager.GetString("setup_sim_options_vlle_check_none", resourceCulture);
            }
        }
        
        public static string setup_sim_options_vlle_check_warning {
            get {
                return ResourceManager.GetString("setup_sim_options_vlle_check_warning", resourceCulture);
            }
        }
        
        public static string setup_sys_options_block_check_no {
            get {
                return ResourceManager.GetString("setup_sys_options_block_check_no", resourceCulture);
            }
        }
        
        public static string setup_sys_options_block_check_yes {
            get {
                return ResourceManager.GetString("setup_sys_options_block_check_yes", resourceCulture);
            }
        }
        
        public static string setup_sys_options_interpret_no {
            get {
                return ResourceManager.GetString("setup_sys_options_interpret_no", resourceCulture);
            }
        }
        
        public static string setup_sys_options_interpret_yes {
            get {
                return ResourceManager.GetString("setup_sys_options_interpret_yes", resourceCulture);
            }
        }
        
        public static string setup_sys_options_trace_no {
            get {
                return ResourceManager.GetString("setup_sys_options_trace_no", resourceCulture);
            }
        }
        
        public static string setup_sys_options_trace_yes {
            get {
                return ResourceManager.GetString("setup_sys_options_trace_yes", resourceCulture);
            }
        }
        
        public static string solve_method_eo {
            get {
                return ResourceManager.GetString("solve_method_eo", resourceCulture);
            }
        }
        
        public static string solve_method_sm {
            get {
                return ResourceManager.GetString("solve_method_sm", resourceCulture);
            }
        }
        
        public static string solve_mode_opt {
            get {
                return ResourceManager.GetString("solve_mode_opt", resourceCulture);
            }
        }
        
        public static string solve_mode_par {
            get {
                return ResourceManager.GetString("solve_mode_par", resourceCulture);
            }
        }
        
        public static string solve_mode_rec {
            get {
                return ResourceManager.GetString("solve_mode_rec", resourceCulture);
            }
        }
        
        public static string solve_mode_sim {
            get {
                return ResourceManager.GetString("solve_mode_sim", resourceCulture);
            }
        }
        
        public static string solve_process_batch {
            get {
                return ResourceManager.GetString("solve_process_batch", resourceCulture);
            }
        }
        
        public static string solve_process_continuous {
            get {
                return ResourceManager.GetString("solve_process_continuous", resourceCulture);
            }
        }
        
        public static string solve_process_dynamic {
            get {
                return ResourceManager.GetString("solve_process_dynamic", resourceCulture);
            }
        }
        
        public static string solve_process_steady_state {
            get {
                return ResourceManager.GetString("solve_process_steady_state", resourceCulture);
            }
        }
        
        public static string solve_sepseq_no {
            get {
                return ResourceManager.GetString("solve_sepseq_no", resourceCulture);
            }
        }
        
        public static string solve_sepseq_yes {
            get {
                return ResourceManager.GetString("solve_sepseq_yes", resourceCulture);
            }
        }
        
        public static string solve_sm_strategy_1_pass {
            get {
                return ResourceManager.GetString("solve_sm_strategy_1_pass", resourceCulture);
            }
        }
        
        public static string solve_sm_strategy_all {
            get {
                return ResourceManager.GetString("solve_sm_strategy_all", resourceCulture);
            }
        }
        
        public static string solve_sm_strategy_edited {
            get {
                return ResourceManager.GetString("solve_sm_strategy_edited", resourceCulture);
            }
        }
        
        public static string specgroups_enabled_no {
            get {
                return ResourceManager.GetString("specgroups_enabled_no", resourceCulture);
            }
        }
        
        public static string specgroups_enabled_yes {
            get {
                return ResourceManager.GetString("specgroups_enabled_yes", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_calc {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_calc", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_const {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_const", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_indep {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_indep", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_initial {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_initial", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_meas {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_meas", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_optim {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_optim", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_param {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_param", resourceCulture);
            }
        }
        
        public static string specgroups_sg_spec_recon {
            get {
                return ResourceManager.GetString("specgroups_sg_spec_recon", resourceCulture);
            }
        }
        
        public static string stream_class_subs_attr_psd_gmesh_no {
            get {
                return ResourceManager.GetString("stream_class_subs_attr_psd_gmesh_no", resourceCulture);
            }
        }
        
        public static string stream_class_subs_attr_psd_gmesh_yes {
            get {
                return ResourceManager.GetString("stream_class_subs_attr_psd_gmesh_yes", resourceCulture);
            }
        }
        
        public static string stream_class_subs_attr_psd_type_equidistant {
            get {
                return ResourceManager.GetString("stream_class_subs_attr_psd_type_equidistant", resourceCulture);
            }
        }
        
        public static string stream_class_subs_attr_psd_type_geometric {
            get {
                return ResourceManager.GetString("stream_class_subs_attr_psd_type_geometric", resourceCulture);
            }
        }
        
        public static string stream_class_subs_attr_psd_type_logarithmic {
            get {
                return ResourceManager.GetString("stream_class_subs_attr_psd_type_logarithmic", resourceCulture);
            }
        }
        
        public static string stream_class_subs_attr_psd_type_user {
            get {
                return ResourceManager.GetString("stream_class_subs_attr_psd_type_user", resourceCulture);
            }
        }
        
        public static string stream_group_condition_name {
            get {
                return ResourceManager.GetString("stream_group_condition_name", resourceCulture);
            }
        }
        
        public static string stream_group_condition_property {
            get {
                return ResourceManager.GetString("stream_group_condition_property", resourceCulture);
            }
        }
        
        public static string stream_group_operator_ {
            get {
                return ResourceManager.GetString("stream_group_operator_", resourceCulture);
            }
        }
        
        public static string stream_group_operator_between {
            get {
                return ResourceManager.GetString("stream_group_operator_between", resourceCulture);
            }
        }
        
        public static string stream_group_selection_conditional {
            get {
                return ResourceManager.GetString("stream_group_selection_conditional", resourceCulture);
            }
        }
        
        public static string stream_group_selection_selected {
            get {
                return ResourceManager.GetString("stream_group_selection_selected", resourceCulture);
            }
        }
        
        public static string stream_heat_always_inst_no {
            get {
                return ResourceManager.GetString("stream_heat_always_inst_no", resourceCulture);
            }
        }
        
        public static string stream_heat_always_inst_yes {
            get {
                return ResourceManager.GetString("stream_heat_always_inst_yes", resourceCulture);
            }
        }
        
        public static string stream_heat_deriv_method_analytical {
            get {
                return ResourceManager.GetString("stream_heat_deriv_method_analytical", resourceCulture);
            }
        }
        
        public static string stream_heat_deriv_method_numerical {
            get {
                return ResourceManager.GetString("stream_heat_deriv_method_numerical", resourceCulture);
            }
        }
        
        public static string stream_heat_deriv_method_update_analy {
            get {
                return ResourceManager.GetString("stream_heat_deriv_method_update_analy", resourceCulture);
            }
        }
        
        public static string stream_heat_deriv_method_update_numer {
            get {
                return ResourceManager.GetString("stream_heat_deriv_method_update_numer", resourceCulture);
            }
        }
        
        public static string stream_heat_pass_through_no {
            get {
                return ResourceManager.GetString("stream_heat_pass_through_no", resourceCulture);
            }
        }
        
        public static string stream_heat_pass_through_yes {
            get {
                return ResourceManager.GetString("stream_heat_pass_through_yes", resourceCulture);
            }
        }
        
        public static string stream_heat_solve_method_do_not_creat {
            get {
                return ResourceManager.GetString("stream_heat_solve_method_do_not_creat", resourceCulture);
            }
        }
        
        public static string stream_heat_solve_method_open_nopert {
            get {
                return ResourceManager.GetString("stream_heat_solve_method_open_nopert", resourceCulture);
            }
        }
        
        public static string stream_heat_solve_method_open_pert_in {
            get {
                return ResourceManager.GetString("stream_heat_solve_method_open_pert_in", resourceCulture);
            }
        }
        
        public static string stream_heat_solve_method_open_pert_wa {
            get {
                return ResourceManager.GetString("stream_heat_solve_method_open_pert_wa", resourceCulture);
            }
        }
        
        public static string stream_heat_solve_method_perturbation {
            get {
                return ResourceManager.GetString("stream_heat_solve_method_perturbation", resourceCulture);
            }
        }
        
        public static string stream_lib_state_pv {
            get {
                return ResourceManager.GetString("stream_lib_state_pv", resourceCulture);
            }
        }
        
        public static string stream_lib_state_tp {
            get {
                return ResourceManager.GetString("stream_lib_state_tp", resourceCulture);
            }
        }
        
        public static string stream_lib_state_tv {
            get {
                return ResourceManager.GetString("stream_lib_state_tv", resourceCulture);
            }
        }
        
        public static string stream_lib_str_opt_all {
            get {
                return ResourceManager.GetString("stream_lib_str_opt_all", resourceCulture);
            }
        }
        
        public static string stream_lib_str_opt_include {
            get {
                return ResourceManager.GetString("stream_lib_str_opt_include", resourceCulture);
            }
        }
        
        public static string stream_material_always_inst_no {
            get {
                return ResourceManager.GetString("stream_material_always_inst_no", resourceCulture);
            }
        }
        
        public static string stream_material_always_inst_yes {
            get {
                return ResourceManager.GetString("stream_material_always_inst_yes", resourceCulture);
            }
        }
        
        public static string stream_material_auto_comps_always {
            get {
                return ResourceManager.GetString("stream_material_auto_comps_always", resourceCulture);
            }
        }
        
        public static string stream_material_auto_comps_if_no_comps {
            get {
                return ResourceManager.GetString("stream_material_auto_comps_if_no_comps", resourceCulture);
            }
        }
        
        public static string stream_material_auto_comps_never {
            get {
                return ResourceManager.GetString("stream_material_auto_comps_never", resourceCulture);
            }
        }
        
        public static string stream_material_auto_phase_no {
            get {
                return ResourceManager.GetString("stream_material_auto_phase_no", resourceCulture);
            }
        }
        
        public static string stream_material_auto_phase_yes {
            get {
                return ResourceManager.GetString("stream_material_auto_phase_yes", resourceCulture);
            }
        }
        
        public static string stream_material_check_free_w_no {
            get {
                return ResourceManager.GetString("stream_material_check_free_w_no", resourceCulture);
            }
        }
        
        public static string stream_material_check_free_w_yes {
            get {
                return ResourceManager.GetString("stream_material_check_free_w_yes", resourceCulture);
            }
        }
        
        public static string stream_material_chem_method_no {
            get {
                return ResourceManager.GetString("stream_material_chem_method_no", resourceCulture);
            }
        }
        
        public static string stream_material_chem_method_yes {
            get {
                return ResourceManager.GetString("stream_material_chem_method_yes", resourceCulture);
            }
        }
        
        public static string stream_material_chem_method_yes_log {
            get {
                return ResourceManager.GetString("stream_material_chem_method_yes_log", resourceCulture);
            }
        }
        
        public static string stream_material_deriv_method_analytical {
            get {
                return ResourceManager.GetString("stream_material_deriv_method_analytical", resourceCulture);
            }
        }
        
        public static string stream_material_deriv_method_numerical {
            get {
                return ResourceManager.GetString("stream_material_deriv_method_numerical", resourceCulture);
            }
        }
        
        public static string stream_material_deriv_method_update_analy {
            get {
                return ResourceManager.GetString("stream_material_deriv_method_update_analy", resourceCulture);
            }
        }
        
        public static string stream_material_deriv_method_update_numer {
            get {
                return ResourceManager.GetString("stream_material_deriv_method_update_numer", resourceCulture);
            }
        }
        
        public static string stream_material_eo_form_moleflow {
            get {
                return ResourceManager.GetString("stream_material_eo_form_moleflow", resourceCulture);
            }
        }
        
        public static string stream_material_eo_form_molefrac {
            get {
                return ResourceManager.GetString("stream_material_eo_form_molefrac", resourceCulture);
            }
        }
        
        public static string stream_material_fl_option_noflash {
            get {
                return ResourceManager.GetString("stream_material_fl_option_noflash", resourceCulture);
            }
        }
        
        public static string stream_material_flash_form_pml {
            get {
                return ResourceManager.GetString("stream_material_flash_form_pml", resourceCulture);
            }
        }
        
        public static string stream_material_flash_form_smoothing {
            get {
                return ResourceManager.GetString("stream_material_flash_form_smoothing", resourceCulture);
            }
        }
        
        public static string stream_material_free_water_dirty {
            get {
                return ResourceManager.GetString("stream_material_free_water_dirty", resourceCulture);
            }
        }
        
        public static string stream_material_free_water_no {
            get {
                return ResourceManager.GetString("stream_material_free_water_no", resourceCulture);
            }
        }
        
        public static string stream_material_free_water_yes {
            get {
                return ResourceManager.GetString("stream_material_free_water_yes", resourceCulture);
            }
        }
        
        public static string stream_material_inlet_phase_l {
            get {
                return ResourceManager.GetString("stream_material_inlet_phase_l", resourceCulture);
            }
        }
        
        public static string stream_material_inlet_phase_mixed {
            get {
                return ResourceManager.GetString("stream_material_inlet_phase_mixed", resourceCulture);
            }
        }
        
        public static string stream_material_inlet_phase_v {
            get {
                return ResourceManager.GetString("stream_material_inlet_phase_v", resourceCulture);
            }
        }
        
        public static string stream_material_interactive_no {
            get {
                return ResourceManager.GetString("stream_material_interactive_no", resourceCulture);
            }
        }
        
        public static string stream_material_interactive_yes {
            get {
                return ResourceManager.GetString("stream_material_interactive_yes", resourceCulture);
            }
        }
        
        public static string stream_material_l2_comp_mode_auto {
            get {
                return ResourceManager.GetString("stream_material_l2_comp_mode_auto", resourceCulture);
            }
        }
        
        public static string stream_material_l2_comp_mode_compid {
            get {
                return ResourceManager.GetString("stream_material_l2_comp_mode_compid", resourceCulture);
            }
        }
        
        public static string stream_material_l2_comp_mode_none {
            get {
                return ResourceManager.GetString("stream_material_l2_comp_mode_none", resourceCulture);
            }
        }
        
        public static string stream_material_mixed_spec_pv {
            get {
                return ResourceManager.GetString("stream_material_mixed_spec_pv", resourceCulture);
            }
        }
    }
}
