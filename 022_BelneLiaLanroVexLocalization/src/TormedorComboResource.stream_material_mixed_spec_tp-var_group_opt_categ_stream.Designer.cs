namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string stream_material_mixed_spec_tp {
            get {
                return ResourceManager.GetString("stream_material_mixed_spec_tp", resourceCulture);
            }
        }
        
        public static string stream_material_mixed_spec_tv {
            get {
                return ResourceManager.GetString("stream_material_mixed_spec_tv", resourceCulture);
            }
        }
        
        public static string stream_material_nphase_1 {
            get {
                return ResourceManager.GetString("stream_material_nphase_1", resourceCulture);
            }
        }
        
        public static string stream_material_nphase_2 {
            get {
                return ResourceManager.GetString("stream_material_nphase_2", resourceCulture);
            }
        }
        
        public static string stream_material_nphase_3 {
            get {
                return ResourceManager.GetString("stream_material_nphase_3", resourceCulture);
            }
        }
        
        public static string stream_material_on_smeo_diff_use_closed {
            get {
                return ResourceManager.GetString("stream_material_on_smeo_diff_use_closed", resourceCulture);
            }
        }
        
        public static string stream_material_on_smeo_diff_use_open {
            get {
                return ResourceManager.GetString("stream_material_on_smeo_diff_use_open", resourceCulture);
            }
        }
        
        public static string stream_material_pass_through_no {
            get {
                return ResourceManager.GetString("stream_material_pass_through_no", resourceCulture);
            }
        }
        
        public static string stream_material_pass_through_yes {
            get {
                return ResourceManager.GetString("stream_material_pass_through_yes", resourceCulture);
            }
        }
        
        public static string stream_material_phase_l {
            get {
                return ResourceManager.GetString("stream_material_phase_l", resourceCulture);
            }
        }
        
        public static string stream_material_phase_s {
            get {
                return ResourceManager.GetString("stream_material_phase_s", resourceCulture);
            }
        }
        
        public static string stream_material_phase_v {
            get {
                return ResourceManager.GetString("stream_material_phase_v", resourceCulture);
            }
        }
        
        public static string stream_material_rebwiz_no {
            get {
                return ResourceManager.GetString("stream_material_rebwiz_no", resourceCulture);
            }
        }
        
        public static string stream_material_rebwiz_yes {
            get {
                return ResourceManager.GetString("stream_material_rebwiz_yes", resourceCulture);
            }
        }
        
        public static string stream_material_solve_method_do_not_creat {
            get {
                return ResourceManager.GetString("stream_material_solve_method_do_not_creat", resourceCulture);
            }
        }
        
        public static string stream_material_solve_method_open_nopert {
            get {
                return ResourceManager.GetString("stream_material_solve_method_open_nopert", resourceCulture);
            }
        }
        
        public static string stream_material_solve_method_open_pert_in {
            get {
                return ResourceManager.GetString("stream_material_solve_method_open_pert_in", resourceCulture);
            }
        }
        
        public static string stream_material_solve_method_open_pert_wa {
            get {
                return ResourceManager.GetString("stream_material_solve_method_open_pert_wa", resourceCulture);
            }
        }
        
        public static string stream_material_solve_method_perturbation {
            get {
                return ResourceManager.GetString("stream_material_solve_method_perturbation", resourceCulture);
            }
        }
        
        public static string stream_material_solve_open_no {
            get {
                return ResourceManager.GetString("stream_material_solve_open_no", resourceCulture);
            }
        }
        
        public static string stream_material_solve_open_yes {
            get {
                return ResourceManager.GetString("stream_material_solve_open_yes", resourceCulture);
            }
        }
        
        public static string stream_material_subsatt_opt_cum_frac {
            get {
                return ResourceManager.GetString("stream_material_subsatt_opt_cum_frac", resourceCulture);
            }
        }
        
        public static string stream_material_subsatt_opt_frac {
            get {
                return ResourceManager.GetString("stream_material_subsatt_opt_frac", resourceCulture);
            }
        }
        
        public static string stream_material_type_ggs {
            get {
                return ResourceManager.GetString("stream_material_type_ggs", resourceCulture);
            }
        }
        
        public static string stream_material_type_log_normal {
            get {
                return ResourceManager.GetString("stream_material_type_log_normal", resourceCulture);
            }
        }
        
        public static string stream_material_type_normal {
            get {
                return ResourceManager.GetString("stream_material_type_normal", resourceCulture);
            }
        }
        
        public static string stream_material_type_rrsb {
            get {
                return ResourceManager.GetString("stream_material_type_rrsb", resourceCulture);
            }
        }
        
        public static string stream_material_wtfrac_opt_function {
            get {
                return ResourceManager.GetString("stream_material_wtfrac_opt_function", resourceCulture);
            }
        }
        
        public static string stream_material_wtfrac_opt_user {
            get {
                return ResourceManager.GetString("stream_material_wtfrac_opt_user", resourceCulture);
            }
        }
        
        public static string stream_price_hier_stream_no {
            get {
                return ResourceManager.GetString("stream_price_hier_stream_no", resourceCulture);
            }
        }
        
        public static string stream_price_hier_stream_yes {
            get {
                return ResourceManager.GetString("stream_price_hier_stream_yes", resourceCulture);
            }
        }
        
        public static string stream_work_always_inst_no {
            get {
                return ResourceManager.GetString("stream_work_always_inst_no", resourceCulture);
            }
        }
        
        public static string stream_work_always_inst_yes {
            get {
                return ResourceManager.GetString("stream_work_always_inst_yes", resourceCulture);
            }
        }
        
        public static string stream_work_deriv_method_analytical {
            get {
                return ResourceManager.GetString("stream_work_deriv_method_analytical", resourceCulture);
            }
        }
        
        public static string stream_work_deriv_method_numerical {
            get {
                return ResourceManager.GetString("stream_work_deriv_method_numerical", resourceCulture);
            }
        }
        
        public static string stream_work_deriv_method_update_analy {
            get {
                return ResourceManager.GetString("stream_work_deriv_method_update_analy", resourceCulture);
            }
        }
        
        public static string stream_work_deriv_method_update_numer {
            get {
                return ResourceManager.GetString("stream_work_deriv_method_update_numer", resourceCulture);
            }
        }
        
        public static string stream_work_pass_through_no {
            get {
                return ResourceManager.GetString("stream_work_pass_through_no", resourceCulture);
            }
        }
        
        public static string stream_work_pass_through_yes {
            get {
                return ResourceManager.GetString("stream_work_pass_through_yes", resourceCulture);
            }
        }
        
        public static string stream_work_solve_method_do_not_creat {
            get {
                return ResourceManager.GetString("stream_work_solve_method_do_not_creat", resourceCulture);
            }
        }
        
        public static string stream_work_solve_method_open_nopert {
            get {
                return ResourceManager.GetString("stream_work_solve_method_open_nopert", resourceCulture);
            }
        }
        
        public static string stream_work_solve_method_open_pert_in {
            get {
                return ResourceManager.GetString("stream_work_solve_method_open_pert_in", resourceCulture);
            }
        }
        
        public static string stream_work_solve_method_open_pert_wa {
            get {
                return ResourceManager.GetString("stream_work_solve_method_open_pert_wa", resourceCulture);
            }
        }
        
        public static string stream_work_solve_method_perturbation {
            get {
                return ResourceManager.GetString("stream_work_solve_method_perturbation", resourceCulture);
            }
        }
        
        public static string submit_getridof_no {
            get {
                return ResourceManager.GetString("submit_getridof_no", resourceCulture);
            }
        }
        
        public static string submit_getridof_yes {
            get {
                return ResourceManager.GetString("submit_getridof_yes", resourceCulture);
            }
        }
        
        public static string submit_mode_background {
            get {
                return ResourceManager.GetString("submit_mode_background", resourceCulture);
            }
        }
        
        public static string submit_mode_foreground {
            get {
                return ResourceManager.GetString("submit_mode_foreground", resourceCulture);
            }
        }
        
        public static string submit_savemod_no {
            get {
                return ResourceManager.GetString("submit_savemod_no", resourceCulture);
            }
        }
        
        public static string submit_savemod_yes {
            get {
                return ResourceManager.GetString("submit_savemod_yes", resourceCulture);
            }
        }
        
        public static string task_active_no {
            get {
                return ResourceManager.GetString("task_active_no", resourceCulture);
            }
        }
        
        public static string task_active_yes {
            get {
                return ResourceManager.GetString("task_active_yes", resourceCulture);
            }
        }
        
        public static string task_opt_categ_all {
            get {
                return ResourceManager.GetString("task_opt_categ_all", resourceCulture);
            }
        }
        
        public static string task_opt_categ_block {
            get {
                return ResourceManager.GetString("task_opt_categ_block", resourceCulture);
            }
        }
        
        public static string task_opt_categ_cost {
            get {
                return ResourceManager.GetString("task_opt_categ_cost", resourceCulture);
            }
        }
        
        public static string task_opt_categ_modut {
            get {
                return ResourceManager.GetString("task_opt_categ_modut", resourceCulture);
            }
        }
        
        public static string task_opt_categ_prop {
            get {
                return ResourceManager.GetString("task_opt_categ_prop", resourceCulture);
            }
        }
        
        public static string task_opt_categ_react {
            get {
                return ResourceManager.GetString("task_opt_categ_react", resourceCulture);
            }
        }
        
        public static string task_opt_categ_stream {
            get {
                return ResourceManager.GetString("task_opt_categ_stream", resourceCulture);
            }
        }
        
        public static string tear_state_h {
            get {
                return ResourceManager.GetString("tear_state_h", resourceCulture);
            }
        }
        
        public static string tear_state_none {
            get {
                return ResourceManager.GetString("tear_state_none", resourceCulture);
            }
        }
        
        public static string tear_state_p {
            get {
                return ResourceManager.GetString("tear_state_p", resourceCulture);
            }
        }
        
        public static string tear_state_ph {
            get {
                return ResourceManager.GetString("tear_state_ph", resourceCulture);
            }
        }
        
        public static string transfer_blkopfrewat_no {
            get {
                return ResourceManager.GetString("transfer_blkopfrewat_no", resourceCulture);
            }
        }
        
        public static string transfer_blkopfrewat_yes {
            get {
                return ResourceManager.GetString("transfer_blkopfrewat_yes", resourceCulture);
            }
        }
        
        public static string transfer_free_water_dirty {
            get {
                return ResourceManager.GetString("transfer_free_water_dirty", resourceCulture);
            }
        }
        
        public static string transfer_free_water_no {
            get {
                return ResourceManager.GetString("transfer_free_water_no", resourceCulture);
            }
        }
        
        public static string transfer_free_water_yes {
            get {
                return ResourceManager.GetString("transfer_free_water_yes", resourceCulture);
            }
        }
        
        public static string transfer_kode_noflash {
            get {
                return ResourceManager.GetString("transfer_kode_noflash", resourceCulture);
            }
        }
        
        public static string transfer_kode_ph {
            get {
                return ResourceManager.GetString("transfer_kode_ph", resourceCulture);
            }
        }
        
        public static string transfer_kode_pv {
            get {
                return ResourceManager.GetString("transfer_kode_pv", resourceCulture);
            }
        }
        
        public static string transfer_kode_th {
            get {
                return ResourceManager.GetString("transfer_kode_th", resourceCulture);
            }
        }
        
        public static string transfer_kode_tp {
            get {
                return ResourceManager.GetString("transfer_kode_tp", resourceCulture);
            }
        }
        
        public static string transfer_kode_tv {
            get {
                return ResourceManager.GetString("transfer_kode_tv", resourceCulture);
            }
        }
        
        public static string transfer_nphase_1 {
            get {
                return ResourceManager.GetString("transfer_nphase_1", resourceCulture);
            }
        }
        
        public static string transfer_nphase_2 {
            get {
                return ResourceManager.GetString("transfer_nphase_2", resourceCulture);
            }
        }
        
        public static string transfer_nphase_3 {
            get {
                return ResourceManager.GetString("transfer_nphase_3", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_all {
            get {
                return ResourceManager.GetString("transfer_opt_categ_all", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_block {
            get {
                return ResourceManager.GetString("transfer_opt_categ_block", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_cost {
            get {
                return ResourceManager.GetString("transfer_opt_categ_cost", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_modut {
            get {
                return ResourceManager.GetString("transfer_opt_categ_modut", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_prop {
            get {
                return ResourceManager.GetString("transfer_opt_categ_prop", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_react {
            get {
                return ResourceManager.GetString("transfer_opt_categ_react", resourceCulture);
            }
        }
        
        public static string transfer_opt_categ_stream {
            get {
                return ResourceManager.GetString("transfer_opt_categ_stream", resourceCulture);
            }
        }
        
        public static string transfer_opt_copy_entstrm {
            get {
                return ResourceManager.GetString("transfer_opt_copy_entstrm", resourceCulture);
            }
        }
        
        public static string transfer_opt_copy_oblock {
            get {
                return ResourceManager.GetString("transfer_opt_copy_oblock", resourceCulture);
            }
        }
        
        public static string transfer_opt_copy_strm {
            get {
                return ResourceManager.GetString("transfer_opt_copy_strm", resourceCulture);
            }
        }
        
        public static string transfer_opt_copy_substrm {
            get {
                return ResourceManager.GetString("transfer_opt_copy_substrm", resourceCulture);
            }
        }
        
        public static string transfer_phase_l {
            get {
                return ResourceManager.GetString("transfer_phase_l", resourceCulture);
            }
        }
        
        public static string transfer_phase_s {
            get {
                return ResourceManager.GetString("transfer_phase_s", resourceCulture);
            }
        }
        
        public static string transfer_phase_v {
            get {
                return ResourceManager.GetString("transfer_phase_v", resourceCulture);
            }
        }
        
        public static string transfer_when_after {
            get {
                return ResourceManager.GetString("transfer_when_after", resourceCulture);
            }
        }
        
        public static string transfer_when_automatic {
            get {
                return ResourceManager.GetString("transfer_when_automatic", resourceCulture);
            }
        }
        
        public static string transfer_when_before {
            get {
                return ResourceManager.GetString("transfer_when_before", resourceCulture);
            }
        }
        
        public static string transfer_when_first {
            get {
                return ResourceManager.GetString("transfer_when_first", resourceCulture);
            }
        }
        
        public static string transfer_when_last {
            get {
                return ResourceManager.GetString("transfer_when_last", resourceCulture);
            }
        }
        
        public static string unit_proc_active_no {
            get {
                return ResourceManager.GetString("unit_proc_active_no", resourceCulture);
            }
        }
        
        public static string unit_proc_active_yes {
            get {
                return ResourceManager.GetString("unit_proc_active_yes", resourceCulture);
            }
        }
        
        public static string unit_proc_activestep_no {
            get {
                return ResourceManager.GetString("unit_proc_activestep_no", resourceCulture);
            }
        }
        
        public static string unit_proc_activestep_yes {
            get {
                return ResourceManager.GetString("unit_proc_activestep_yes", resourceCulture);
            }
        }
        
        public static string unit_proc_end_option_continue {
            get {
                return ResourceManager.GetString("unit_proc_end_option_continue", resourceCulture);
            }
        }
        
        public static string unit_proc_end_option_restart {
            get {
                return ResourceManager.GetString("unit_proc_end_option_restart", resourceCulture);
            }
        }
        
        public static string unit_proc_end_option_stop {
            get {
                return ResourceManager.GetString("unit_proc_end_option_stop", resourceCulture);
            }
        }
        
        public static string unit_proc_ramp_type_linear {
            get {
                return ResourceManager.GetString("unit_proc_ramp_type_linear", resourceCulture);
            }
        }
        
        public static string unit_proc_ramp_type_sinusoidal {
            get {
                return ResourceManager.GetString("unit_proc_ramp_type_sinusoidal", resourceCulture);
            }
        }
        
        public static string unit_proc_start_from_above {
            get {
                return ResourceManager.GetString("unit_proc_start_from_above", resourceCulture);
            }
        }
        
        public static string unit_proc_start_from_below {
            get {
                return ResourceManager.GetString("unit_proc_start_from_below", resourceCulture);
            }
        }
        
        public static string unit_proc_start_option_time {
            get {
                return ResourceManager.GetString("unit_proc_start_option_time", resourceCulture);
            }
        }
        
        public static string unit_proc_start_option_variable {
            get {
                return ResourceManager.GetString("unit_proc_start_option_variable", resourceCulture);
            }
        }
        
        public static string unit_proc_stop_from_above {
            get {
                return ResourceManager.GetString("unit_proc_stop_from_above", resourceCulture);
            }
        }
        
        public static string unit_proc_stop_from_below {
            get {
                return ResourceManager.GetString("unit_proc_stop_from_below", resourceCulture);
            }
        }
        
        public static string unit_proc_stop_option_duration {
            get {
                return ResourceManager.GetString("unit_proc_stop_option_duration", resourceCulture);
            }
        }
        
        public static string unit_proc_stop_option_stop_time {
            get {
                return ResourceManager.GetString("unit_proc_stop_option_stop_time", resourceCulture);
            }
        }
        
        public static string unit_proc_stop_option_variable {
            get {
                return ResourceManager.GetString("unit_proc_stop_option_variable", resourceCulture);
            }
        }
        
        public static string utility_always_inst_no {
            get {
                return ResourceManager.GetString("utility_always_inst_no", resourceCulture);
            }
        }
        
        public static string utility_always_inst_yes {
            get {
                return ResourceManager.GetString("utility_always_inst_yes", resourceCulture);
            }
        }
        
        public static string utility_basis_mass {
            get {
                return ResourceManager.GetString("utility_basis_mass", resourceCulture);
            }
        }
        
        public static string utility_basis_mole {
            get {
                return ResourceManager.GetString("utility_basis_mole", resourceCulture);
            }
        }
        
        public static string utility_basis_stdvol {
            get {
                return ResourceManager.GetString("utility_basis_stdvol", resourceCulture);
            }
        }
        
        public static string utility_calcco2_no {
            get {
                return ResourceManager.GetString("utility_calcco2_no", resourceCulture);
            }
        }
        
        public static string utility_calcco2_yes {
            get {
                return ResourceManager.GetString("utility_calcco2_yes", resourceCulture);
            }
        }
        
        public static string utility_calopt_duty {
            get {
                return ResourceManager.GetString("utility_calopt_duty", resourceCulture);
            }
        }
        
        public static string utility_calopt_flash {
            get {
                return ResourceManager.GetString("utility_calopt_flash", resourceCulture);
            }
        }
        
        public static string utility_const_check_error {
            get {
                return ResourceManager.GetString("utility_const_check_error", resourceCulture);
            }
        }
        
        public static string utility_const_check_ignore {
            get {
                return ResourceManager.GetString("utility_const_check_ignore", resourceCulture);
            }
        }
        
        public static string utility_const_check_information {
            get {
                return ResourceManager.GetString("utility_const_check_information", resourceCulture);
            }
        }
        
        public static string utility_const_check_warning {
            get {
                return ResourceManager.GetString("utility_const_check_warning", resourceCulture);
            }
        }
        
        public static string utility_embasis_mass {
            get {
                return ResourceManager.GetString("utility_embasis_mass", resourceCulture);
            }
        }
        
        public static string utility_embasis_mole {
            get {
                return ResourceManager.GetString("utility_embasis_mole", resourceCulture);
            }
        }
        
        public static string utility_embasis_stdvol {
            get {
                return ResourceManager.GetString("utility_embasis_stdvol", resourceCulture);
            }
        }
        
        public static string utility_flow_dir_cocurrent {
            get {
                return ResourceManager.GetString("utility_flow_dir_cocurrent", resourceCulture);
            }
        }
        
        public static string utility_flow_dir_countercurrent {
            get {
                return ResourceManager.GetString("utility_flow_dir_countercurrent", resourceCulture);
            }
        }
        
        public static string utility_index_type_building {
            get {
                return ResourceManager.GetString("utility_index_type_building", resourceCulture);
            }
        }
        
        public static string utility_index_type_chemical {
            get {
                return ResourceManager.GetString("utility_index_type_chemical", resourceCulture);
            }
        }
        
        public static string utility_index_type_commodity {
            get {
                return ResourceManager.GetString("utility_index_type_commodity", resourceCulture);
            }
        }
        
        public static string utility_index_type_equipment {
            get {
                return ResourceManager.GetString("utility_index_type_equipment", resourceCulture);
            }
        }
        
        public static string utility_index_type_fabricated {
            get {
                return ResourceManager.GetString("utility_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string utility_index_type_fuel {
            get {
                return ResourceManager.GetString("utility_index_type_fuel", resourceCulture);
            }
        }
        
        public static string utility_index_type_labor {
            get {
                return ResourceManager.GetString("utility_index_type_labor", resourceCulture);
            }
        }
        
        public static string utility_index_type_oper_lab {
            get {
                return ResourceManager.GetString("utility_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string utility_index_type_oper_mat {
            get {
                return ResourceManager.GetString("utility_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string utility_index_type_pump_compr {
            get {
                return ResourceManager.GetString("utility_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string utility_index_type_user1 {
            get {
                return ResourceManager.GetString("utility_index_type_user1", resourceCulture);
            }
        }
        
        public static string utility_index_type_user2 {
            get {
                return ResourceManager.GetString("utility_index_type_user2", resourceCulture);
            }
        }
        
        public static string utility_index_type_user3 {
            get {
                return ResourceManager.GetString("utility_index_type_user3", resourceCulture);
            }
        }
        
        public static string utility_index_type_user4 {
            get {
                return ResourceManager.GetString("utility_index_type_user4", resourceCulture);
            }
        }
        
        public static string utility_index_type_user5 {
            get {
                return ResourceManager.GetString("utility_index_type_user5", resourceCulture);
            }
        }
        
        public static string utility_month_april {
            get {
                return ResourceManager.GetString("utility_month_april", resourceCulture);
            }
        }
        
        public static string utility_month_august {
            get {
                return ResourceManager.GetString("utility_month_august", resourceCulture);
            }
        }
        
        public static string utility_month_december {
            get {
                return ResourceManager.GetString("utility_month_december", resourceCulture);
            }
        }
        
        public static string utility_month_february {
            get {
                return ResourceManager.GetString("utility_month_february", resourceCulture);
            }
        }
        
        public static string utility_month_january {
            get {
                return ResourceManager.GetString("utility_month_january", resourceCulture);
            }
        }
        
        public static string utility_month_july {
            get {
                return ResourceManager.GetString("utility_month_july", resourceCulture);
            }
        }
        
        public static string utility_month_june {
            get {
                return ResourceManager.GetString("utility_month_june", resourceCulture);
            }
        }
        
        public static string utility_month_march {
            get {
                return ResourceManager.GetString("utility_month_march", resourceCulture);
            }
        }
        
        public static string utility_month_may {
            get {
                return ResourceManager.GetString("utility_month_may", resourceCulture);
            }
        }
        
        public static string utility_month_november {
            get {
                return ResourceManager.GetString("utility_month_november", resourceCulture);
            }
        }
        
        public static string utility_month_october {
            get {
                return ResourceManager.GetString("utility_month_october", resourceCulture);
            }
        }
        
        public static string utility_month_september {
            get {
                return ResourceManager.GetString("utility_month_september", resourceCulture);
            }
        }
        
        public static string utility_nphase_1 {
            get {
                return ResourceManager.GetString("utility_nphase_1", resourceCulture);
            }
        }
        
        public static string utility_nphase_2 {
            get {
                return ResourceManager.GetString("utility_nphase_2", resourceCulture);
            }
        }
        
        public static string utility_nphase_3 {
            get {
                return ResourceManager.GetString("utility_nphase_3", resourceCulture);
            }
        }
        
        public static string utility_opt_ene_anal_htc_specify {
            get {
                return ResourceManager.GetString("utility_opt_ene_anal_htc_specify", resourceCulture);
            }
        }
        
        public static string utility_opt_ene_anal_pro_specify {
            get {
                return ResourceManager.GetString("utility_opt_ene_anal_pro_specify", resourceCulture);
            }
        }
        
        public static string utility_opt_uti_cost_energ_price {
            get {
                return ResourceManager.GetString("utility_opt_uti_cost_energ_price", resourceCulture);
            }
        }
        
        public static string utility_opt_uti_cost_purch_price {
            get {
                return ResourceManager.GetString("utility_opt_uti_cost_purch_price", resourceCulture);
            }
        }
        
        public static string utility_opt_utl_reqd_no {
            get {
                return ResourceManager.GetString("utility_opt_utl_reqd_no", resourceCulture);
            }
        }
        
        public static string utility_opt_utl_reqd_yes {
            get {
                return ResourceManager.GetString("utility_opt_utl_reqd_yes", resourceCulture);
            }
        }
        
        public static string utility_phase_l {
            get {
                return ResourceManager.GetString("utility_phase_l", resourceCulture);
            }
        }
        
        public static string utility_phase_s {
            get {
                return ResourceManager.GetString("utility_phase_s", resourceCulture);
            }
        }
        
        public static string utility_phase_v {
            get {
                return ResourceManager.GetString("utility_phase_v", resourceCulture);
            }
        }
        
        public static string utility_solu_water_0 {
            get {
                return ResourceManager.GetString("utility_solu_water_0", resourceCulture);
            }
        }
        
        public static string utility_solu_water_1 {
            get {
                return ResourceManager.GetString("utility_solu_water_1", resourceCulture);
            }
        }
        
        public static string utility_solu_water_2 {
            get {
                return ResourceManager.GetString("utility_solu_water_2", resourceCulture);
            }
        }
        
        public static string utility_solu_water_3 {
            get {
                return ResourceManager.GetString("utility_solu_water_3", resourceCulture);
            }
        }
        
        public static string utility_solu_water_4 {
            get {
                return ResourceManager.GetString("utility_solu_water_4", resourceCulture);
            }
        }
        
        public static string utility_solu_water_5 {
            get {
                return ResourceManager.GetString("utility_solu_water_5", resourceCulture);
            }
        }
        
        public static string utility_solve_method_do_not_creat {
            get {
                return ResourceManager.GetString("utility_solve_method_do_not_creat", resourceCulture);
            }
        }
        
        public static string utility_solve_method_open_pert_in {
            get {
                return ResourceManager.GetString("utility_solve_method_open_pert_in", resourceCulture);
            }
        }
        
        public static string utility_true_comps_no {
            get {
                return ResourceManager.GetString("utility_true_comps_no", resourceCulture);
            }
        }
        
        public static string utility_true_comps_yes {
            get {
                return ResourceManager.GetString("utility_true_comps_yes", resourceCulture);
            }
        }
        
        public static string utility_utility_type_coal {
            get {
                return ResourceManager.GetString("utility_utility_type_coal", resourceCulture);
            }
        }
        
        public static string utility_utility_type_electricity {
            get {
                return ResourceManager.GetString("utility_utility_type_electricity", resourceCulture);
            }
        }
        
        public static string utility_utility_type_gas {
            get {
                return ResourceManager.GetString("utility_utility_type_gas", resourceCulture);
            }
        }
        
        public static string utility_utility_type_general {
            get {
                return ResourceManager.GetString("utility_utility_type_general", resourceCulture);
            }
        }
        
        public static string utility_utility_type_oil {
            get {
                return ResourceManager.GetString("utility_utility_type_oil", resourceCulture);
            }
        }
        
        public static string utility_utility_type_refrigeratio {
            get {
                return ResourceManager.GetString("utility_utility_type_refrigeratio", resourceCulture);
            }
        }
        
        public static string utility_utility_type_steam {
            get {
                return ResourceManager.GetString("utility_utility_type_steam", resourceCulture);
            }
        }
        
        public static string utility_utility_type_water {
            get {
                return ResourceManager.GetString("utility_utility_type_water", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_all {
            get {
                return ResourceManager.GetString("var_group_opt_categ_all", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_block {
            get {
                return ResourceManager.GetString("var_group_opt_categ_block", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_cost {
            get {
                return ResourceManager.GetString("var_group_opt_categ_cost", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_modut {
            get {
                return ResourceManager.GetString("var_group_opt_categ_modut", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_prop {
            get {
                return ResourceManager.GetString("var_group_opt_categ_prop", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_react {
            get {
                return ResourceManager.GetString("var_group_opt_categ_react", resourceCulture);
            }
        }
        
        public static string var_group_opt_categ_stream {
            get {
                return ResourceManager.GetString("var_group_opt_categ_stream", resourceCulture);
            }
        }
    }
}
