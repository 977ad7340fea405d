#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorComboResource {
        
        public static string block_esp_class_char_velocity {
            get {
                return ResourceManager.GetString("block_esp_class_char_velocity", resourceCulture);
            }
        }
        
        public static string block_esp_mode_design {
            get {
                return ResourceManager.GetString("block_esp_mode_design", resourceCulture);
            }
        }
        
        public static string block_esp_mode_simulation {
            get {
                return ResourceManager.GetString("block_esp_mode_simulation", resourceCulture);
            }
        }
        
        public static string block_esp_model_crawford {
            get {
                return ResourceManager.GetString("block_esp_model_crawford", resourceCulture);
            }
        }
        
        public static string block_esp_model_deutsch {
            get {
                return ResourceManager.GetString("block_esp_model_deutsch", resourceCulture);
            }
        }
        
        public static string block_esp_model_svarovsky {
            get {
                return ResourceManager.GetString("block_esp_model_svarovsky", resourceCulture);
            }
        }
        
        public static string block_esp_nphase_1 {
            get {
                return ResourceManager.GetString("block_esp_nphase_1", resourceCulture);
            }
        }
        
        public static string block_esp_nphase_2 {
            get {
                return ResourceManager.GetString("block_esp_nphase_2", resourceCulture);
            }
        }
        
        public static string block_esp_nphase_3 {
            get {
                return ResourceManager.GetString("block_esp_nphase_3", resourceCulture);
            }
        }
        
        public static string block_esp_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_esp_opt_operate_opt_delt", resourceCulture);
            }
        }
        
        public static string block_esp_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_esp_opt_operate_opt_heatdu", resourceCulture);
            }
        }
        
        public static string block_esp_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_esp_opt_operate_opt_temp", resourceCulture);
            }
        }
        
        public static string block_esp_pdrop_opt_constant {
            get {
                return ResourceManager.GetString("block_esp_pdrop_opt_constant", resourceCulture);
            }
        }
        
        public static string block_esp_pdrop_opt_from_rhov2 {
            get {
                return ResourceManager.GetString("block_esp_pdrop_opt_from_rhov2", resourceCulture);
            }
        }
        
        public static string block_esp_pdrop_opt_vel_function {
            get {
                return ResourceManager.GetString("block_esp_pdrop_opt_vel_function", resourceCulture);
            }
        }
        
        public static string block_esp_phase_l {
            get {
                return ResourceManager.GetString("block_esp_phase_l", resourceCulture);
            }
        }
        
        public static string block_esp_phase_s {
            get {
                return ResourceManager.GetString("block_esp_phase_s", resourceCulture);
            }
        }
        
        public static string block_esp_phase_v {
            get {
                return ResourceManager.GetString("block_esp_phase_v", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_llsl {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_llsl", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_lpsl {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_lpsl", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_spll {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_spll", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_splp {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_splp", resourceCulture);
            }
        }
        
        public static string block_esp_phasep_opt_spsl {
            get {
                return ResourceManager.GetString("block_esp_phasep_opt_spsl", resourceCulture);
            }
        }
        
        public static string block_esp_type_plate {
            get {
                return ResourceManager.GetString("block_esp_type_plate", resourceCulture);
            }
        }
        
        public static string block_esp_type_solids_sep {
            get {
                return ResourceManager.GetString("block_esp_type_solids_sep", resourceCulture);
            }
        }
        
        public static string block_esp_type_tubular {
            get {
                return ResourceManager.GetString("block_esp_type_tubular", resourceCulture);
            }
        }
        
        public static string block_extract_comps_comps {
            get {
                return ResourceManager.GetString("block_extract_comps_comps", resourceCulture);
            }
        }
        
        public static string block_extract_comps_nocomps {
            get {
                return ResourceManager.GetString("block_extract_comps_nocomps", resourceCulture);
            }
        }
        
        public static string block_extract_enth_enth {
            get {
                return ResourceManager.GetString("block_extract_enth_enth", resourceCulture);
            }
        }
        
        public static string block_extract_enth_noenth {
            get {
                return ResourceManager.GetString("block_extract_enth_noenth", resourceCulture);
            }
        }
        
        public static string block_extract_format_combined {
            get {
                return ResourceManager.GetString("block_extract_format_combined", resourceCulture);
            }
        }
        
        public static string block_extract_format_profile {
            get {
                return ResourceManager.GetString("block_extract_format_profile", resourceCulture);
            }
        }
        
        public static string block_extract_format_stage {
            get {
                return ResourceManager.GetString("block_extract_format_stage", resourceCulture);
            }
        }
        
        public static string block_extract_ilmeth_broyden {
            get {
                return ResourceManager.GetString("block_extract_ilmeth_broyden", resourceCulture);
            }
        }
        
        public static string block_extract_ilmeth_combined {
            get {
                return ResourceManager.GetString("block_extract_ilmeth_combined", resourceCulture);
            }
        }
        
        public static string block_extract_ilmeth_wegstein {
            get {
                return ResourceManager.GetString("block_extract_ilmeth_wegstein", resourceCulture);
            }
        }
        
        public static string block_extract_kll_basis_mass {
            get {
                return ResourceManager.GetString("block_extract_kll_basis_mass", resourceCulture);
            }
        }
        
        public static string block_extract_kll_basis_mole {
            get {
                return ResourceManager.GetString("block_extract_kll_basis_mole", resourceCulture);
            }
        }
        
        public static string block_extract_kll_basis_stdvol {
            get {
                return ResourceManager.GetString("block_extract_kll_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_extract_llratio_rep_no {
            get {
                return ResourceManager.GetString("block_extract_llratio_rep_no", resourceCulture);
            }
        }
        
        public static string block_extract_llratio_rep_yes {
            get {
                return ResourceManager.GetString("block_extract_llratio_rep_yes", resourceCulture);
            }
        }
        
        public static string block_extract_olmeth_broyden {
            get {
                return ResourceManager.GetString("block_extract_olmeth_broyden", resourceCulture);
            }
        }
        
        public static string block_extract_olmeth_wegstein {
            get {
                return ResourceManager.GetString("block_extract_olmeth_wegstein", resourceCulture);
            }
        }
        
        public static string block_extract_opt_eff_meth_component {
            get {
                return ResourceManager.GetString("block_extract_opt_eff_meth_component", resourceCulture);
            }
        }
        
        public static string block_extract_opt_eff_meth_stage {
            get {
                return ResourceManager.GetString("block_extract_opt_eff_meth_stage", resourceCulture);
            }
        }
        
        public static string block_extract_opt_kll_coefficient {
            get {
                return ResourceManager.GetString("block_extract_opt_kll_coefficient", resourceCulture);
            }
        }
        
        public static string block_extract_opt_kll_propmeth {
            get {
                return ResourceManager.GetString("block_extract_opt_kll_propmeth", resourceCulture);
            }
        }
        
        public static string block_extract_opt_kll_subroutine {
            get {
                return ResourceManager.GetString("block_extract_opt_kll_subroutine", resourceCulture);
            }
        }
        
        public static string block_extract_opt_plot_no {
            get {
                return ResourceManager.GetString("block_extract_opt_plot_no", resourceCulture);
            }
        }
        
        public static string block_extract_opt_plot_yes {
            get {
                return ResourceManager.GetString("block_extract_opt_plot_yes", resourceCulture);
            }
        }
        
        public static string block_extract_opt_thermal_adiabatic {
            get {
                return ResourceManager.GetString("block_extract_opt_thermal_adiabatic", resourceCulture);
            }
        }
        
        public static string block_extract_opt_thermal_duty {
            get {
                return ResourceManager.GetString("block_extract_opt_thermal_duty", resourceCulture);
            }
        }
        
        public static string block_extract_opt_thermal_temp {
            get {
                return ResourceManager.GetString("block_extract_opt_thermal_temp", resourceCulture);
            }
        }
        
        public static string block_extract_order_bottom_up {
            get {
                return ResourceManager.GetString("block_extract_order_bottom_up", resourceCulture);
            }
        }
        
        public static string block_extract_order_top_down {
            get {
                return ResourceManager.GetString("block_extract_order_top_down", resourceCulture);
            }
        }
        
        public static string block_extract_p_s_n {
            get {
                return ResourceManager.GetString("block_extract_p_s_n", resourceCulture);
            }
        }
        
        public static string block_extract_p_s_y {
            get {
                return ResourceManager.GetString("block_extract_p_s_y", resourceCulture);
            }
        }
        
        public static string block_extract_pl_cd_props_kll {
            get {
                return ResourceManager.GetString("block_extract_pl_cd_props_kll", resourceCulture);
            }
        }
        
        public static string block_extract_pl_cd_props_x1 {
            get {
                return ResourceManager.GetString("block_extract_pl_cd_props_x1", resourceCulture);
            }
        }
        
        public static string block_extract_pl_cd_props_x2 {
            get {
                return ResourceManager.GetString("block_extract_pl_cd_props_x2", resourceCulture);
            }
        }
        
        public static string block_extract_pl_wide_no {
            get {
                return ResourceManager.GetString("block_extract_pl_wide_no", resourceCulture);
            }
        }
        
        public static string block_extract_pl_wide_yes {
            get {
                return ResourceManager.GetString("block_extract_pl_wide_yes", resourceCulture);
            }
        }
        
        public static string block_extract_plot_basis_mass {
            get {
                return ResourceManager.GetString("block_extract_plot_basis_mass", resourceCulture);
            }
        }
        
        public static string block_extract_plot_basis_mole {
            get {
                return ResourceManager.GetString("block_extract_plot_basis_mole", resourceCulture);
            }
        }
        
        public static string block_extract_plot_basis_stdvol {
            get {
                return ResourceManager.GetString("block_extract_plot_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_extract_plot_order_bottom_up {
            get {
                return ResourceManager.GetString("block_extract_plot_order_bottom_up", resourceCulture);
            }
        }
        
        public static string block_extract_plot_order_top_down {
            get {
                return ResourceManager.GetString("block_extract_plot_order_top_down", resourceCulture);
            }
        }
        
        public static string block_extract_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_extract_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_extract_prod_phase_l2 {
            get {
                return ResourceManager.GetString("block_extract_prod_phase_l2", resourceCulture);
            }
        }
        
        public static string block_extract_profile_noprofile {
            get {
                return ResourceManager.GetString("block_extract_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_extract_profile_profile {
            get {
                return ResourceManager.GetString("block_extract_profile_profile", resourceCulture);
            }
        }
        
        public static string block_extract_pseudo_phase_l1 {
            get {
                return ResourceManager.GetString("block_extract_pseudo_phase_l1", resourceCulture);
            }
        }
        
        public static string block_extract_pseudo_phase_l2 {
            get {
                return ResourceManager.GetString("block_extract_pseudo_phase_l2", resourceCulture);
            }
        }
        
        public static string block_extract_tr_wide_no {
            get {
                return ResourceManager.GetString("block_extract_tr_wide_no", resourceCulture);
            }
        }
        
        public static string block_extract_tr_wide_yes {
            get {
                return ResourceManager.GetString("block_extract_tr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_extract_tray_option_all_trays {
            get {
                return ResourceManager.GetString("block_extract_tray_option_all_trays", resourceCulture);
            }
        }
        
        public static string block_extract_tray_option_brief {
            get {
                return ResourceManager.GetString("block_extract_tray_option_brief", resourceCulture);
            }
        }
        
        public static string block_extract_tray_option_incl_trays {
            get {
                return ResourceManager.GetString("block_extract_tray_option_incl_trays", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_acratio {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_acratio", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_baghous {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_baghous", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_pdrop {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_pdrop", resourceCulture);
            }
        }
        
        public static string block_fabfl_area_opt_from_vgas {
            get {
                return ResourceManager.GetString("block_fabfl_area_opt_from_vgas", resourceCulture);
            }
        }
        
        public static string block_fabfl_calculate_pressure {
            get {
                return ResourceManager.GetString("block_fabfl_calculate_pressure", resourceCulture);
            }
        }
        
        public static string block_fabfl_calculate_time {
            get {
                return ResourceManager.GetString("block_fabfl_calculate_time", resourceCulture);
            }
        }
        
        public static string block_fabfl_class_char_size {
            get {
                return ResourceManager.GetString("block_fabfl_class_char_size", resourceCulture);
            }
        }
        
        public static string block_fabfl_class_char_velocity {
            get {
                return ResourceManager.GetString("block_fabfl_class_char_velocity", resourceCulture);
            }
        }
        
        public static string block_fabfl_copy_pres_no {
            get {
                return ResourceManager.GetString("block_fabfl_copy_pres_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_copy_pres_yes {
            get {
                return ResourceManager.GetString("block_fabfl_copy_pres_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_dpmed_opt_filter_pdrop {
            get {
                return ResourceManager.GetString("block_fabfl_dpmed_opt_filter_pdrop", resourceCulture);
            }
        }
        
        public static string block_fabfl_dpmed_opt_medium_res {
            get {
                return ResourceManager.GetString("block_fabfl_dpmed_opt_medium_res", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_90_at_500nm {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_90_at_500nm", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_95_at_500nm {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_95_at_500nm", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_curve_params {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_curve_params", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_ideal {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_ideal", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_piecewise {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_piecewise", resourceCulture);
            }
        }
        
        public static string block_fabfl_eff_opt_tabular {
            get {
                return ResourceManager.GetString("block_fabfl_eff_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_fabfl_field_high_conc {
            get {
                return ResourceManager.GetString("block_fabfl_field_high_conc", resourceCulture);
            }
        }
        
        public static string block_fabfl_field_low_conc {
            get {
                return ResourceManager.GetString("block_fabfl_field_low_conc", resourceCulture);
            }
        }
        
        public static string block_fabfl_field_med_conc {
            get {
                return ResourceManager.GetString("block_fabfl_field_med_conc", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_bags {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_bags", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_multi_bag {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_multi_bag", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_pockets {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_pockets", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_med_single_bag {
            get {
                return ResourceManager.GetString("block_fabfl_filter_med_single_bag", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_sys_direct_pulse {
            get {
                return ResourceManager.GetString("block_fabfl_filter_sys_direct_pulse", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_sys_jet_venturi {
            get {
                return ResourceManager.GetString("block_fabfl_filter_sys_jet_venturi", resourceCulture);
            }
        }
        
        public static string block_fabfl_filter_sys_shaker {
            get {
                return ResourceManager.GetString("block_fabfl_filter_sys_shaker", resourceCulture);
            }
        }
        
        public static string block_fabfl_gas_upflow_no {
            get {
                return ResourceManager.GetString("block_fabfl_gas_upflow_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_gas_upflow_yes {
            get {
                return ResourceManager.GetString("block_fabfl_gas_upflow_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_hygroscopic_no {
            get {
                return ResourceManager.GetString("block_fabfl_hygroscopic_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_hygroscopic_yes {
            get {
                return ResourceManager.GetString("block_fabfl_hygroscopic_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_fitting {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_fitting", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_linear {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_fabfl_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_fabfl_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_fabfl_method_fab_filter {
            get {
                return ResourceManager.GetString("block_fabfl_method_fab_filter", resourceCulture);
            }
        }
        
        public static string block_fabfl_method_solids_sep {
            get {
                return ResourceManager.GetString("block_fabfl_method_solids_sep", resourceCulture);
            }
        }
        
        public static string block_fabfl_mode_design {
            get {
                return ResourceManager.GetString("block_fabfl_mode_design", resourceCulture);
            }
        }
        
        public static string block_fabfl_mode_simulation {
            get {
                return ResourceManager.GetString("block_fabfl_mode_simulation", resourceCulture);
            }
        }
        
        public static string block_fabfl_nphase_1 {
            get {
                return ResourceManager.GetString("block_fabfl_nphase_1", resourceCulture);
            }
        }
        
        public static string block_fabfl_nphase_2 {
            get {
                return ResourceManager.GetString("block_fabfl_nphase_2", resourceCulture);
            }
        }
        
        public static string block_fabfl_nphase_3 {
            get {
                return ResourceManager.GetString("block_fabfl_nphase_3", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_fabflexp_no {
            get {
                return ResourceManager.GetString("block_fabfl_opt_fabflexp_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_fabflexp_yes {
            get {
                return ResourceManager.GetString("block_fabfl_opt_fabflexp_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_molerus_no {
            get {
                return ResourceManager.GetString("block_fabfl_opt_molerus_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_molerus_yes {
            get {
                return ResourceManager.GetString("block_fabfl_opt_molerus_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_fabfl_opt_operate_opt_delt", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_fabfl_opt_operate_opt_heatdu", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_fabfl_opt_operate_opt_temp", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_plitt_no {
            get {
                return ResourceManager.GetString("block_fabfl_opt_plitt_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_plitt_yes {
            get {
                return ResourceManager.GetString("block_fabfl_opt_plitt_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_rogers_no {
            get {
                return ResourceManager.GetString("block_fabfl_opt_rogers_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_rogers_yes {
            get {
                return ResourceManager.GetString("block_fabfl_opt_rogers_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_whiten_no {
            get {
                return ResourceManager.GetString("block_fabfl_opt_whiten_no", resourceCulture);
            }
        }
        
        public static string block_fabfl_opt_whiten_yes {
            get {
                return ResourceManager.GetString("block_fabfl_opt_whiten_yes", resourceCulture);
            }
        }
        
        public static string block_fabfl_pdrop_opt_constant {
            get {
                return ResourceManager.GetString("block_fabfl_pdrop_opt_constant", resourceCulture);
            }
        }
        
        public static string block_fabfl_pdrop_opt_from_res {
            get {
                return ResourceManager.GetString("block_fabfl_pdrop_opt_from_res", resourceCulture);
            }
        }
        
        public static string block_fabfl_pdrop_opt_vel_function {
            get {
                return ResourceManager.GetString("block_fabfl_pdrop_opt_vel_function", resourceCulture);
            }
        }
        
        public static string block_fabfl_phase_l {
            get {
                return ResourceManager.GetString("block_fabfl_phase_l", resourceCulture);
            }
        }
        
        public static string block_fabfl_phase_s {
            get {
                return ResourceManager.GetString("block_fabfl_phase_s", resourceCulture);
            }
        }
        
        public static string block_fabfl_phase_v {
            get {
                return ResourceManager.GetString("block_fabfl_phase_v", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_lpsl {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_lpsl", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_spll {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_spll", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_splp {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_splp", resourceCulture);
            }
        }
        
        public static string block_fabfl_phasep_opt_spsl {
            get {
                return ResourceManager.GetString("block_fabfl_phasep_opt_spsl", resourceCulture);
            }
        }
        
        public static string block_fabfl_res_opt_cake_res {
            get {
                return ResourceManager.GetString("block_fabfl_res_opt_cake_res", resourceCulture);
            }
        }
        
        public static string block_fabfl_res_opt_dust_res {
            get {
                return ResourceManager.GetString("block_fabfl_res_opt_dust_res", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_ambient {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_ambient", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_inlet {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_inlet", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_pdrop {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_pdrop", resourceCulture);
            }
        }
        
        public static string block_fabfl_solidp_opt_user {
            get {
                return ResourceManager.GetString("block_fabfl_solidp_opt_user", resourceCulture);
            }
        }
        
        public static string block_fabfl_vel_opt_from_area {
            get {
                return ResourceManager.GetString("block_fabfl_vel_opt_from_area", resourceCulture);
            }
        }
        
        public static string block_fabfl_vel_opt_from_baghous {
            get {
                return ResourceManager.GetString("block_fabfl_vel_opt_from_baghous", resourceCulture);
            }
        }
        
        public static string block_feedbl_nphase_1 {
            get {
                return ResourceManager.GetString("block_feedbl_nphase_1", resourceCulture);
            }
        }
        
        public static string block_feedbl_nphase_2 {
            get {
                return ResourceManager.GetString("block_feedbl_nphase_2", resourceCulture);
            }
        }
        
        public static string block_feedbl_nphase_3 {
            get {
                return ResourceManager.GetString("block_feedbl_nphase_3", resourceCulture);
            }
        }
        
        public static string block_feedbl_phase_l {
            get {
                return ResourceManager.GetString("block_feedbl_phase_l", resourceCulture);
            }
        }
        
        public static string block_feedbl_phase_v {
            get {
                return ResourceManager.GetString("block_feedbl_phase_v", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_dpi_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_dpi_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_dpi_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_dpi_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mass_flo_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mass_flo_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mass_flo_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mass_flo_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mass_fra_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mass_fra_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mass_fra_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mass_fra_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mole_flo_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mole_flo_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mole_flo_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mole_flo_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mole_fra_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mole_fra_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_mole_fra_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_mole_fra_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_pres_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_pres_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_pres_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_pres_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_props_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_props_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_props_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_props_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_stdv_flo_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_stdv_flo_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_stdv_flo_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_stdv_flo_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_stdv_fra_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_stdv_fra_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_stdv_fra_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_stdv_fra_yes", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_temp_no {
            get {
                return ResourceManager.GetString("block_feedbl_spc_temp_no", resourceCulture);
            }
        }
        
        public static string block_feedbl_spc_temp_yes {
            get {
                return ResourceManager.GetString("block_feedbl_spc_temp_yes", resourceCulture);
            }
        }
        
        public static string block_filter_angdep_opt_filt_angle {
            get {
                return ResourceManager.GetString("block_filter_angdep_opt_filt_angle", resourceCulture);
            }
        }
        
        public static string block_filter_angdep_opt_imm_depth {
            get {
                return ResourceManager.GetString("block_filter_angdep_opt_imm_depth", resourceCulture);
            }
        }
        
        public static string block_filter_caprwet_opt_cap_pres1 {
            get {
                return ResourceManager.GetString("block_filter_caprwet_opt_cap_pres1", resourceCulture);
            }
        }
        
        public static string block_filter_caprwet_opt_wet_angle1 {
            get {
                return ResourceManager.GetString("block_filter_caprwet_opt_wet_angle1", resourceCulture);
            }
        }
        
        public static string block_filter_class_char_size {
            get {
                return ResourceManager.GetString("block_filter_class_char_size", resourceCulture);
            }
        }
        
        public static string block_filter_class_char_velocity {
            get {
                return ResourceManager.GetString("block_filter_class_char_velocity", resourceCulture);
            }
        }
        
        public static string block_filter_comp_model_comp_a {
            get {
                return ResourceManager.GetString("block_filter_comp_model_comp_a", resourceCulture);
            }
        }
        
        public static string block_filter_comp_model_comp_b {
            get {
                return ResourceManager.GetString("block_filter_comp_model_comp_b", resourceCulture);
            }
        }
        
        public static string block_filter_comp_model_incomp {
            get {
                return ResourceManager.GetString("block_filter_comp_model_incomp", resourceCulture);
            }
        }
        
        public static string block_filter_deliq_model_nicolaou {
            get {
                return ResourceManager.GetString("block_filter_deliq_model_nicolaou", resourceCulture);
            }
        }
        
        public static string block_filter_deliq_model_schubert {
            get {
                return ResourceManager.GetString("block_filter_deliq_model_schubert", resourceCulture);
            }
        }
        
        public static string block_filter_feed_type_gas_in {
            get {
                return ResourceManager.GetString("block_filter_feed_type_gas_in", resourceCulture);
            }
        }
        
        public static string block_filter_feed_type_wash_in {
            get {
                return ResourceManager.GetString("block_filter_feed_type_wash_in", resourceCulture);
            }
        }
        
        public static string block_filter_ign_hspres_no {
            get {
                return ResourceManager.GetString("block_filter_ign_hspres_no", resourceCulture);
            }
        }
        
        public static string block_filter_ign_hspres_yes {
            get {
                return ResourceManager.GetString("block_filter_ign_hspres_yes", resourceCulture);
            }
        }
        
        public static string block_filter_mat_law_form_local {
            get {
                return ResourceManager.GetString("block_filter_mat_law_form_local", resourceCulture);
            }
        }
        
        public static string block_filter_mat_law_form_mean {
            get {
                return ResourceManager.GetString("block_filter_mat_law_form_mean", resourceCulture);
            }
        }
        
        public static string block_filter_mode_design {
            get {
                return ResourceManager.GetString("block_filter_mode_design", resourceCulture);
            }
        }
        
        public static string block_filter_mode_simulation {
            get {
                return ResourceManager.GetString("block_filter_mode_simulation", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
