namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_cyclone_phasep_opt_splp {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_splp", resourceCulture);
            }
        }
        
        public static string block_cyclone_phasep_opt_spsl {
            get {
                return ResourceManager.GetString("block_cyclone_phasep_opt_spsl", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth1_rect {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth1_rect", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth1_round {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth1_round", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth2_rect {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth2_rect", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth2_round {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth2_round", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth3_rect {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth3_rect", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth3_round {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth3_round", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_barth4 {
            get {
                return ResourceManager.GetString("block_cyclone_type_barth4", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_lapple_gp {
            get {
                return ResourceManager.GetString("block_cyclone_type_lapple_gp", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_stairmand_he {
            get {
                return ResourceManager.GetString("block_cyclone_type_stairmand_he", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_stairmand_ht {
            get {
                return ResourceManager.GetString("block_cyclone_type_stairmand_ht", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_swift_gp {
            get {
                return ResourceManager.GetString("block_cyclone_type_swift_gp", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_swift_he {
            get {
                return ResourceManager.GetString("block_cyclone_type_swift_he", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_swift_ht {
            get {
                return ResourceManager.GetString("block_cyclone_type_swift_ht", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_user {
            get {
                return ResourceManager.GetString("block_cyclone_type_user", resourceCulture);
            }
        }
        
        public static string block_cyclone_type_user_ratio {
            get {
                return ResourceManager.GetString("block_cyclone_type_user_ratio", resourceCulture);
            }
        }
        
        public static string block_decanter_basis_mass {
            get {
                return ResourceManager.GetString("block_decanter_basis_mass", resourceCulture);
            }
        }
        
        public static string block_decanter_basis_mole {
            get {
                return ResourceManager.GetString("block_decanter_basis_mole", resourceCulture);
            }
        }
        
        public static string block_decanter_basis_stdvol {
            get {
                return ResourceManager.GetString("block_decanter_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_decanter_eqphcp_no {
            get {
                return ResourceManager.GetString("block_decanter_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_decanter_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_decanter_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_decanter_high_prec_high {
            get {
                return ResourceManager.GetString("block_decanter_high_prec_high", resourceCulture);
            }
        }
        
        public static string block_decanter_high_prec_std {
            get {
                return ResourceManager.GetString("block_decanter_high_prec_std", resourceCulture);
            }
        }
        
        public static string block_decanter_ht2env_no {
            get {
                return ResourceManager.GetString("block_decanter_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_decanter_ht2env_yes {
            get {
                return ResourceManager.GetString("block_decanter_ht2env_yes", resourceCulture);
            }
        }
        
        public static string block_decanter_htype_elliptical {
            get {
                return ResourceManager.GetString("block_decanter_htype_elliptical", resourceCulture);
            }
        }
        
        public static string block_decanter_htype_flat {
            get {
                return ResourceManager.GetString("block_decanter_htype_flat", resourceCulture);
            }
        }
        
        public static string block_decanter_htype_hemispherical {
            get {
                return ResourceManager.GetString("block_decanter_htype_hemispherical", resourceCulture);
            }
        }
        
        public static string block_decanter_indep_var_duty {
            get {
                return ResourceManager.GetString("block_decanter_indep_var_duty", resourceCulture);
            }
        }
        
        public static string block_decanter_indep_var_temp {
            get {
                return ResourceManager.GetString("block_decanter_indep_var_temp", resourceCulture);
            }
        }
        
        public static string block_decanter_kll_corr_polynomial {
            get {
                return ResourceManager.GetString("block_decanter_kll_corr_polynomial", resourceCulture);
            }
        }
        
        public static string block_decanter_kll_corr_propoptset {
            get {
                return ResourceManager.GetString("block_decanter_kll_corr_propoptset", resourceCulture);
            }
        }
        
        public static string block_decanter_kll_corr_subroutine {
            get {
                return ResourceManager.GetString("block_decanter_kll_corr_subroutine", resourceCulture);
            }
        }
        
        public static string block_decanter_l1solu_water_0 {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_0", resourceCulture);
            }
        }
        
        public static string block_decanter_l1solu_water_1 {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_1", resourceCulture);
            }
        }
        
        public static string block_decanter_l1solu_water_2 {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_2", resourceCulture);
            }
        }
        
        public static string block_decanter_l1solu_water_3 {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_3", resourceCulture);
            }
        }
        
        public static string block_decanter_l1solu_water_4 {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_4", resourceCulture);
            }
        }
        
        public static string block_decanter_l1solu_water_5 {
            get {
                return ResourceManager.GetString("block_decanter_l1solu_water_5", resourceCulture);
            }
        }
        
        public static string block_decanter_l1true_comps_no {
            get {
                return ResourceManager.GetString("block_decanter_l1true_comps_no", resourceCulture);
            }
        }
        
        public static string block_decanter_l1true_comps_yes {
            get {
                return ResourceManager.GetString("block_decanter_l1true_comps_yes", resourceCulture);
            }
        }
        
        public static string block_decanter_l2solu_water_0 {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_0", resourceCulture);
            }
        }
        
        public static string block_decanter_l2solu_water_1 {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_1", resourceCulture);
            }
        }
        
        public static string block_decanter_l2solu_water_2 {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_2", resourceCulture);
            }
        }
        
        public static string block_decanter_l2solu_water_3 {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_3", resourceCulture);
            }
        }
        
        public static string block_decanter_l2solu_water_4 {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_4", resourceCulture);
            }
        }
        
        public static string block_decanter_l2solu_water_5 {
            get {
                return ResourceManager.GetString("block_decanter_l2solu_water_5", resourceCulture);
            }
        }
        
        public static string block_decanter_l2true_comps_no {
            get {
                return ResourceManager.GetString("block_decanter_l2true_comps_no", resourceCulture);
            }
        }
        
        public static string block_decanter_l2true_comps_yes {
            get {
                return ResourceManager.GetString("block_decanter_l2true_comps_yes", resourceCulture);
            }
        }
        
        public static string block_decanter_level2cont_no {
            get {
                return ResourceManager.GetString("block_decanter_level2cont_no", resourceCulture);
            }
        }
        
        public static string block_decanter_level2cont_yes {
            get {
                return ResourceManager.GetString("block_decanter_level2cont_yes", resourceCulture);
            }
        }
        
        public static string block_decanter_levelcont_no {
            get {
                return ResourceManager.GetString("block_decanter_levelcont_no", resourceCulture);
            }
        }
        
        public static string block_decanter_levelcont_yes {
            get {
                return ResourceManager.GetString("block_decanter_levelcont_yes", resourceCulture);
            }
        }
        
        public static string block_decanter_ll_meth_eq_solve {
            get {
                return ResourceManager.GetString("block_decanter_ll_meth_eq_solve", resourceCulture);
            }
        }
        
        public static string block_decanter_ll_meth_gibbs {
            get {
                return ResourceManager.GetString("block_decanter_ll_meth_gibbs", resourceCulture);
            }
        }
        
        public static string block_decanter_opt_range_increment {
            get {
                return ResourceManager.GetString("block_decanter_opt_range_increment", resourceCulture);
            }
        }
        
        public static string block_decanter_opt_range_list {
            get {
                return ResourceManager.GetString("block_decanter_opt_range_list", resourceCulture);
            }
        }
        
        public static string block_decanter_opt_range_npoint {
            get {
                return ResourceManager.GetString("block_decanter_opt_range_npoint", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_constant {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_constant", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_constant2 {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_constant2", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_constant3 {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_constant3", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_inlet {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_inlet", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_linear {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_linear", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_linear2 {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_linear2", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_linear3 {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_linear3", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_mid_point {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_mid_point", resourceCulture);
            }
        }
        
        public static string block_decanter_pres_profile_outlet {
            get {
                return ResourceManager.GetString("block_decanter_pres_profile_outlet", resourceCulture);
            }
        }
        
        public static string block_decanter_spec_opt_duty {
            get {
                return ResourceManager.GetString("block_decanter_spec_opt_duty", resourceCulture);
            }
        }
        
        public static string block_decanter_spec_opt_temp {
            get {
                return ResourceManager.GetString("block_decanter_spec_opt_temp", resourceCulture);
            }
        }
        
        public static string block_decanter_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_decanter_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_decanter_vstype_vertical {
            get {
                return ResourceManager.GetString("block_decanter_vstype_vertical", resourceCulture);
            }
        }
        
        public static string block_decanter_wide_no {
            get {
                return ResourceManager.GetString("block_decanter_wide_no", resourceCulture);
            }
        }
        
        public static string block_decanter_wide_yes {
            get {
                return ResourceManager.GetString("block_decanter_wide_yes", resourceCulture);
            }
        }
        
        public static string block_distl_cond_no {
            get {
                return ResourceManager.GetString("block_distl_cond_no", resourceCulture);
            }
        }
        
        public static string block_distl_cond_type_partial {
            get {
                return ResourceManager.GetString("block_distl_cond_type_partial", resourceCulture);
            }
        }
        
        public static string block_distl_cond_type_total {
            get {
                return ResourceManager.GetString("block_distl_cond_type_total", resourceCulture);
            }
        }
        
        public static string block_distl_cond_yes {
            get {
                return ResourceManager.GetString("block_distl_cond_yes", resourceCulture);
            }
        }
        
        public static string block_distl_reb_no {
            get {
                return ResourceManager.GetString("block_distl_reb_no", resourceCulture);
            }
        }
        
        public static string block_distl_reb_yes {
            get {
                return ResourceManager.GetString("block_distl_reb_yes", resourceCulture);
            }
        }
        
        public static string block_dryer_atomizer_hollow_cone {
            get {
                return ResourceManager.GetString("block_dryer_atomizer_hollow_cone", resourceCulture);
            }
        }
        
        public static string block_dryer_atomizer_rotary {
            get {
                return ResourceManager.GetString("block_dryer_atomizer_rotary", resourceCulture);
            }
        }
        
        public static string block_dryer_atomizer_two_fluid {
            get {
                return ResourceManager.GetString("block_dryer_atomizer_two_fluid", resourceCulture);
            }
        }
        
        public static string block_dryer_batch_op_no {
            get {
                return ResourceManager.GetString("block_dryer_batch_op_no", resourceCulture);
            }
        }
        
        public static string block_dryer_batch_op_yes {
            get {
                return ResourceManager.GetString("block_dryer_batch_op_yes", resourceCulture);
            }
        }
        
        public static string block_dryer_curve_model_data {
            get {
                return ResourceManager.GetString("block_dryer_curve_model_data", resourceCulture);
            }
        }
        
        public static string block_dryer_curve_model_function {
            get {
                return ResourceManager.GetString("block_dryer_curve_model_function", resourceCulture);
            }
        }
        
        public static string block_dryer_curve_smc_b_dry {
            get {
                return ResourceManager.GetString("block_dryer_curve_smc_b_dry", resourceCulture);
            }
        }
        
        public static string block_dryer_curve_smc_b_wet {
            get {
                return ResourceManager.GetString("block_dryer_curve_smc_b_wet", resourceCulture);
            }
        }
        
        public static string block_dryer_distr_fun_rrsb {
            get {
                return ResourceManager.GetString("block_dryer_distr_fun_rrsb", resourceCulture);
            }
        }
        
        public static string block_dryer_distr_fun_tabular {
            get {
                return ResourceManager.GetString("block_dryer_distr_fun_tabular", resourceCulture);
            }
        }
        
        public static string block_dryer_drovel_opt_definode {
            get {
                return ResourceManager.GetString("block_dryer_drovel_opt_definode", resourceCulture);
            }
        }
        
        public static string block_dryer_drovel_opt_numinter {
            get {
                return ResourceManager.GetString("block_dryer_drovel_opt_numinter", resourceCulture);
            }
        }
        
        public static string block_dryer_dryer_type_contact {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_contact", resourceCulture);
            }
        }
        
        public static string block_dryer_dryer_type_convective {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_convective", resourceCulture);
            }
        }
        
        public static string block_dryer_dryer_type_shortcut {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_shortcut", resourceCulture);
            }
        }
        
        public static string block_dryer_dryer_type_spray {
            get {
                return ResourceManager.GetString("block_dryer_dryer_type_spray", resourceCulture);
            }
        }
        
        public static string block_dryer_dsd_calc_met_geometry {
            get {
                return ResourceManager.GetString("block_dryer_dsd_calc_met_geometry", resourceCulture);
            }
        }
        
        public static string block_dryer_dsd_calc_met_user_spec {
            get {
                return ResourceManager.GetString("block_dryer_dsd_calc_met_user_spec", resourceCulture);
            }
        }
        
        public static string block_dryer_entrn_opt_curve {
            get {
                return ResourceManager.GetString("block_dryer_entrn_opt_curve", resourceCulture);
            }
        }
        
        public static string block_dryer_entrn_opt_split {
            get {
                return ResourceManager.GetString("block_dryer_entrn_opt_split", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_distr_best_fit {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_best_fit", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_distr_ggs {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_ggs", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_distr_log_normal {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_log_normal", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_distr_normal {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_normal", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_distr_rrsb {
            get {
                return ResourceManager.GetString("block_dryer_fit_distr_rrsb", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_type_distr_func {
            get {
                return ResourceManager.GetString("block_dryer_fit_type_distr_func", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_type_lin_spline {
            get {
                return ResourceManager.GetString("block_dryer_fit_type_lin_spline", resourceCulture);
            }
        }
        
        public static string block_dryer_fit_type_spline {
            get {
                return ResourceManager.GetString("block_dryer_fit_type_spline", resourceCulture);
            }
        }
        
        public static string block_dryer_flow_dir_cocurrent {
            get {
                return ResourceManager.GetString("block_dryer_flow_dir_cocurrent", resourceCulture);
            }
        }
        
        public static string block_dryer_flow_dir_countercurre {
            get {
                return ResourceManager.GetString("block_dryer_flow_dir_countercurre", resourceCulture);
            }
        }
        
        public static string block_dryer_flow_dir_crossflow {
            get {
                return ResourceManager.GetString("block_dryer_flow_dir_crossflow", resourceCulture);
            }
        }
        
        public static string block_dryer_fluid_mixing_external {
            get {
                return ResourceManager.GetString("block_dryer_fluid_mixing_external", resourceCulture);
            }
        }
        
        public static string block_dryer_fluid_mixing_internal {
            get {
                return ResourceManager.GetString("block_dryer_fluid_mixing_internal", resourceCulture);
            }
        }
        
        public static string block_dryer_heat_loss_no {
            get {
                return ResourceManager.GetString("block_dryer_heat_loss_no", resourceCulture);
            }
        }
        
        public static string block_dryer_heat_loss_yes {
            get {
                return ResourceManager.GetString("block_dryer_heat_loss_yes", resourceCulture);
            }
        }
        
        public static string block_dryer_heat_option_alphag {
            get {
                return ResourceManager.GetString("block_dryer_heat_option_alphag", resourceCulture);
            }
        }
        
        public static string block_dryer_heat_option_lewis {
            get {
                return ResourceManager.GetString("block_dryer_heat_option_lewis", resourceCulture);
            }
        }
        
        public static string block_dryer_inflation_no {
            get {
                return ResourceManager.GetString("block_dryer_inflation_no", resourceCulture);
            }
        }
        
        public static string block_dryer_inflation_yes {
            get {
                return ResourceManager.GetString("block_dryer_inflation_yes", resourceCulture);
            }
        }
        
        public static string block_dryer_init_method_bat_charge {
            get {
                return ResourceManager.GetString("block_dryer_init_method_bat_charge", resourceCulture);
            }
        }
        
        public static string block_dryer_init_method_bat_feed {
            get {
                return ResourceManager.GetString("block_dryer_init_method_bat_feed", resourceCulture);
            }
        }
        
        public static string block_dryer_init_method_empty {
            get {
                return ResourceManager.GetString("block_dryer_init_method_empty", resourceCulture);
            }
        }
        
        public static string block_dryer_jetzo_model_deadtime {
            get {
                return ResourceManager.GetString("block_dryer_jetzo_model_deadtime", resourceCulture);
            }
        }
        
        public static string block_dryer_jetzo_model_tdata {
            get {
                return ResourceManager.GetString("block_dryer_jetzo_model_tdata", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_shnumber {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_shnumber", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_spbetag {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_spbetag", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_spbetaga {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_spbetaga", resourceCulture);
            }
        }
        
        public static string block_dryer_mass_option_spntu {
            get {
                return ResourceManager.GetString("block_dryer_mass_option_spntu", resourceCulture);
            }
        }
        
        public static string block_dryer_moist_basis_dry {
            get {
                return ResourceManager.GetString("block_dryer_moist_basis_dry", resourceCulture);
            }
        }
        
        public static string block_dryer_moist_basis_wet {
            get {
                return ResourceManager.GetString("block_dryer_moist_basis_wet", resourceCulture);
            }
        }
        
        public static string block_dryer_nphase_1 {
            get {
                return ResourceManager.GetString("block_dryer_nphase_1", resourceCulture);
            }
        }
        
        public static string block_dryer_nphase_2 {
            get {
                return ResourceManager.GetString("block_dryer_nphase_2", resourceCulture);
            }
        }
        
        public static string block_dryer_nphase_3 {
            get {
                return ResourceManager.GetString("block_dryer_nphase_3", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_basis_mass {
            get {
                return ResourceManager.GetString("block_dryer_opt_basis_mass", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_basis_mole {
            get {
                return ResourceManager.GetString("block_dryer_opt_basis_mole", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_heattran_coeff {
            get {
                return ResourceManager.GetString("block_dryer_opt_heattran_coeff", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_heattran_equil {
            get {
                return ResourceManager.GetString("block_dryer_opt_heattran_equil", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_indheat_indheat1 {
            get {
                return ResourceManager.GetString("block_dryer_opt_indheat_indheat1", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_indheat_indheat2 {
            get {
                return ResourceManager.GetString("block_dryer_opt_indheat_indheat2", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_delt {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_delt", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_heatdu {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_heatdu", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_superh {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_superh", resourceCulture);
            }
        }
        
        public static string block_dryer_opt_operate_opt_temp {
            get {
                return ResourceManager.GetString("block_dryer_opt_operate_opt_temp", resourceCulture);
            }
        }
        
        public static string block_dryer_outlt_equil_0 {
            get {
                return ResourceManager.GetString("block_dryer_outlt_equil_0", resourceCulture);
            }
        }
        
        public static string block_dryer_outlt_equil_1 {
            get {
                return ResourceManager.GetString("block_dryer_outlt_equil_1", resourceCulture);
            }
        }
        
        public static string block_dryer_part_model_porous {
            get {
                return ResourceManager.GetString("block_dryer_part_model_porous", resourceCulture);
            }
        }
        
        public static string block_dryer_part_model_solid {
            get {
                return ResourceManager.GetString("block_dryer_part_model_solid", resourceCulture);
            }
        }
        
        public static string block_dryer_phase_l {
            get {
                return ResourceManager.GetString("block_dryer_phase_l", resourceCulture);
            }
        }
        
        public static string block_dryer_phase_s {
            get {
                return ResourceManager.GetString("block_dryer_phase_s", resourceCulture);
            }
        }
        
        public static string block_dryer_phase_v {
            get {
                return ResourceManager.GetString("block_dryer_phase_v", resourceCulture);
            }
        }
        
        public static string block_dryer_pres_opt_air_pres {
            get {
                return ResourceManager.GetString("block_dryer_pres_opt_air_pres", resourceCulture);
            }
        }
        
        public static string block_dryer_pres_opt_spec_pres {
            get {
                return ResourceManager.GetString("block_dryer_pres_opt_spec_pres", resourceCulture);
            }
        }
        
        public static string block_dryer_sentrn_opt_no {
            get {
                return ResourceManager.GetString("block_dryer_sentrn_opt_no", resourceCulture);
            }
        }
        
        public static string block_dryer_sentrn_opt_yes {
            get {
                return ResourceManager.GetString("block_dryer_sentrn_opt_yes", resourceCulture);
            }
        }
        
        public static string block_dryer_shrinkage_no {
            get {
                return ResourceManager.GetString("block_dryer_shrinkage_no", resourceCulture);
            }
        }
        
        public static string block_dryer_shrinkage_yes {
            get {
                return ResourceManager.GetString("block_dryer_shrinkage_yes", resourceCulture);
            }
        }
        
        public static string block_dryer_solids_flow_mixed {
            get {
                return ResourceManager.GetString("block_dryer_solids_flow_mixed", resourceCulture);
            }
        }
        
        public static string block_dryer_solids_flow_plug_flow {
            get {
                return ResourceManager.GetString("block_dryer_solids_flow_plug_flow", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_ash {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_ash", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_ast {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_ast", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_asv {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_asv", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_la {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_la", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_lsh {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_lsh", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_lst {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_lst", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_lsv {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_lsv", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_sh {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_sh", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_st {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_st", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_stsh {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_stsh", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_stsv {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_stsv", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_svsh {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_svsh", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_va {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_va", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vl {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vl", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vsh {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vsh", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vst {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vst", resourceCulture);
            }
        }
        
        public static string block_dryer_spec_opt_vsv {
            get {
                return ResourceManager.GetString("block_dryer_spec_opt_vsv", resourceCulture);
            }
        }
        
        public static string block_dryer_useindheat_no {
            get {
                return ResourceManager.GetString("block_dryer_useindheat_no", resourceCulture);
            }
        }
        
        public static string block_dryer_useindheat_yes {
            get {
                return ResourceManager.GetString("block_dryer_useindheat_yes", resourceCulture);
            }
        }
        
        public static string block_dstwu_cond_no {
            get {
                return ResourceManager.GetString("block_dstwu_cond_no", resourceCulture);
            }
        }
        
        public static string block_dstwu_cond_yes {
            get {
                return ResourceManager.GetString("block_dstwu_cond_yes", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_calhetp_no {
            get {
                return ResourceManager.GetString("block_dstwu_opt_calhetp_no", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_calhetp_yes {
            get {
                return ResourceManager.GetString("block_dstwu_opt_calhetp_yes", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_ntrr_nstage {
            get {
                return ResourceManager.GetString("block_dstwu_opt_ntrr_nstage", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_ntrr_rr {
            get {
                return ResourceManager.GetString("block_dstwu_opt_ntrr_rr", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_rdv_liquid {
            get {
                return ResourceManager.GetString("block_dstwu_opt_rdv_liquid", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_rdv_vapliq {
            get {
                return ResourceManager.GetString("block_dstwu_opt_rdv_vapliq", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_rdv_vapor {
            get {
                return ResourceManager.GetString("block_dstwu_opt_rdv_vapor", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_szno_number {
            get {
                return ResourceManager.GetString("block_dstwu_opt_szno_number", resourceCulture);
            }
        }
        
        public static string block_dstwu_opt_szno_size {
            get {
                return ResourceManager.GetString("block_dstwu_opt_szno_size", resourceCulture);
            }
        }
        
        public static string block_dstwu_plot_no {
            get {
                return ResourceManager.GetString("block_dstwu_plot_no", resourceCulture);
            }
        }
        
        public static string block_dstwu_plot_yes {
            get {
                return ResourceManager.GetString("block_dstwu_plot_yes", resourceCulture);
            }
        }
        
        public static string block_dstwu_precision_high {
            get {
                return ResourceManager.GetString("block_dstwu_precision_high", resourceCulture);
            }
        }
        
        public static string block_dstwu_precision_std {
            get {
                return ResourceManager.GetString("block_dstwu_precision_std", resourceCulture);
            }
        }
        
        public static string block_dstwu_reb_no {
            get {
                return ResourceManager.GetString("block_dstwu_reb_no", resourceCulture);
            }
        }
        
        public static string block_dstwu_reb_yes {
            get {
                return ResourceManager.GetString("block_dstwu_reb_yes", resourceCulture);
            }
        }
        
        public static string block_dstwu_wide_no {
            get {
                return ResourceManager.GetString("block_dstwu_wide_no", resourceCulture);
            }
        }
        
        public static string block_dstwu_wide_yes {
            get {
                return ResourceManager.GetString("block_dstwu_wide_yes", resourceCulture);
            }
        }
        
        public static string block_esp_class_char_size {
            get {
                return ResourceManager.GetString("block_esp_class_char_size", resourceCulture);
            }
        }
    }
}
