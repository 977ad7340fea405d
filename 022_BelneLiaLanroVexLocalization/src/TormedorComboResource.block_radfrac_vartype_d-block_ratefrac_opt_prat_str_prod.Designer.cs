namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_radfrac_vartype_d {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_d", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_d_f {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_d_f", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_dtreb {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_dtreb", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_duty {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_duty", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_dv_d {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_dv_d", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_feed_flow {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_feed_flow", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_heat_stream {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_heat_stream", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_l1 {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_l1", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_l1_spec {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_l1_spec", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_l2_spec {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_l2_spec", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_lprod {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_lprod", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_murphree {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_murphree", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_pa_delt {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_delt", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_pa_duty {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_duty", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_pa_flow {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_flow", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_pa_temp {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_temp", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_pa_vfrac {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_pa_vfrac", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_q1 {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_q1", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_qn {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_qn", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_rflow {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_rflow", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_rr {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_rr", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_rw {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_rw", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_sdraw_feed {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_sdraw_feed", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_treb {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_treb", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_vn {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_vn", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_vprod {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_vprod", resourceCulture);
            }
        }
        
        public static string block_radfrac_vartype_vreb {
            get {
                return ResourceManager.GetString("block_radfrac_vartype_vreb", resourceCulture);
            }
        }
        
        public static string block_radfrac_vary_active_no {
            get {
                return ResourceManager.GetString("block_radfrac_vary_active_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_vary_active_yes {
            get {
                return ResourceManager.GetString("block_radfrac_vary_active_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_vary_hide_hidden {
            get {
                return ResourceManager.GetString("block_radfrac_vary_hide_hidden", resourceCulture);
            }
        }
        
        public static string block_radfrac_vary_hide_reveal {
            get {
                return ResourceManager.GetString("block_radfrac_vary_hide_reveal", resourceCulture);
            }
        }
        
        public static string block_radfrac_view_pres_pdrop {
            get {
                return ResourceManager.GetString("block_radfrac_view_pres_pdrop", resourceCulture);
            }
        }
        
        public static string block_radfrac_view_pres_profile {
            get {
                return ResourceManager.GetString("block_radfrac_view_pres_profile", resourceCulture);
            }
        }
        
        public static string block_radfrac_view_pres_top_bottom {
            get {
                return ResourceManager.GetString("block_radfrac_view_pres_top_bottom", resourceCulture);
            }
        }
        
        public static string block_radfrac_weep_method_hsieh {
            get {
                return ResourceManager.GetString("block_radfrac_weep_method_hsieh", resourceCulture);
            }
        }
        
        public static string block_radfrac_weep_method_lockett {
            get {
                return ResourceManager.GetString("block_radfrac_weep_method_lockett", resourceCulture);
            }
        }
        
        public static string block_ratefrac_bubble_dew_no {
            get {
                return ResourceManager.GetString("block_ratefrac_bubble_dew_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_bubble_dew_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_bubble_dew_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cc_equil_no {
            get {
                return ResourceManager.GetString("block_ratefrac_cc_equil_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cc_equil_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_cc_equil_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_high_prec_high {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_high_prec_high", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_high_prec_std {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_high_prec_std", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_indep_var_duty {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_indep_var_duty", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_indep_var_temp {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_indep_var_temp", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_indep_var_vfrac", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_constant {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_constant", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_inlet {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_inlet", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_linear {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_linear", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_linear2 {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_linear2", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_linear3 {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_linear3", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_mid_point {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_mid_point", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_pres_prof_outlet {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_pres_prof_outlet", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_print_tab_no {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_print_tab_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_print_tab_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_print_tab_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_summary_no {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_summary_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_summary_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_summary_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_wide_no {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_wide_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ch_wide_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_ch_wide_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_colln_no {
            get {
                return ResourceManager.GetString("block_ratefrac_colln_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_colln_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_colln_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_comps_comps {
            get {
                return ResourceManager.GetString("block_ratefrac_comps_comps", resourceCulture);
            }
        }
        
        public static string block_ratefrac_comps_nocomps {
            get {
                return ResourceManager.GetString("block_ratefrac_comps_nocomps", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cond_type_none {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_none", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cond_type_partial_v {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_partial_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cond_type_partial_v_l {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_partial_v_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cond_type_total {
            get {
                return ResourceManager.GetString("block_ratefrac_cond_type_total", resourceCulture);
            }
        }
        
        public static string block_ratefrac_condenser_no {
            get {
                return ResourceManager.GetString("block_ratefrac_condenser_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_condenser_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_condenser_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cool_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_cool_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cool_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_cool_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_coolant_ph_l {
            get {
                return ResourceManager.GetString("block_ratefrac_coolant_ph_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_coolant_ph_v {
            get {
                return ResourceManager.GetString("block_ratefrac_coolant_ph_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cs_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_cs_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_cs_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_cs_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_diff_coeff_diff_coeff {
            get {
                return ResourceManager.GetString("block_ratefrac_diff_coeff_diff_coeff", resourceCulture);
            }
        }
        
        public static string block_ratefrac_diff_coeff_nodiff_coef {
            get {
                return ResourceManager.GetString("block_ratefrac_diff_coeff_nodiff_coef", resourceCulture);
            }
        }
        
        public static string block_ratefrac_dogleg_no {
            get {
                return ResourceManager.GetString("block_ratefrac_dogleg_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_dogleg_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_dogleg_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_dummy_segid_condenser {
            get {
                return ResourceManager.GetString("block_ratefrac_dummy_segid_condenser", resourceCulture);
            }
        }
        
        public static string block_ratefrac_dummy_segid_equilibrium {
            get {
                return ResourceManager.GetString("block_ratefrac_dummy_segid_equilibrium", resourceCulture);
            }
        }
        
        public static string block_ratefrac_dummy_segid_reboiler {
            get {
                return ResourceManager.GetString("block_ratefrac_dummy_segid_reboiler", resourceCulture);
            }
        }
        
        public static string block_ratefrac_eff_murphree {
            get {
                return ResourceManager.GetString("block_ratefrac_eff_murphree", resourceCulture);
            }
        }
        
        public static string block_ratefrac_eff_vapor {
            get {
                return ResourceManager.GetString("block_ratefrac_eff_vapor", resourceCulture);
            }
        }
        
        public static string block_ratefrac_equil_form_log {
            get {
                return ResourceManager.GetString("block_ratefrac_equil_form_log", resourceCulture);
            }
        }
        
        public static string block_ratefrac_equil_form_product {
            get {
                return ResourceManager.GetString("block_ratefrac_equil_form_product", resourceCulture);
            }
        }
        
        public static string block_ratefrac_equil_form_standard {
            get {
                return ResourceManager.GetString("block_ratefrac_equil_form_standard", resourceCulture);
            }
        }
        
        public static string block_ratefrac_equilibrium_no {
            get {
                return ResourceManager.GetString("block_ratefrac_equilibrium_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_equilibrium_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_equilibrium_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_feed_conven_above {
            get {
                return ResourceManager.GetString("block_ratefrac_feed_conven_above", resourceCulture);
            }
        }
        
        public static string block_ratefrac_feed_conven_on {
            get {
                return ResourceManager.GetString("block_ratefrac_feed_conven_on", resourceCulture);
            }
        }
        
        public static string block_ratefrac_flash_outlet_no {
            get {
                return ResourceManager.GetString("block_ratefrac_flash_outlet_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_flash_outlet_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_flash_outlet_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_flood_info_flood_info {
            get {
                return ResourceManager.GetString("block_ratefrac_flood_info_flood_info", resourceCulture);
            }
        }
        
        public static string block_ratefrac_flood_info_noflood_info {
            get {
                return ResourceManager.GetString("block_ratefrac_flood_info_noflood_info", resourceCulture);
            }
        }
        
        public static string block_ratefrac_flow_option_co_current {
            get {
                return ResourceManager.GetString("block_ratefrac_flow_option_co_current", resourceCulture);
            }
        }
        
        public static string block_ratefrac_flow_option_counter_curr {
            get {
                return ResourceManager.GetString("block_ratefrac_flow_option_counter_curr", resourceCulture);
            }
        }
        
        public static string block_ratefrac_format_combined {
            get {
                return ResourceManager.GetString("block_ratefrac_format_combined", resourceCulture);
            }
        }
        
        public static string block_ratefrac_format_profile {
            get {
                return ResourceManager.GetString("block_ratefrac_format_profile", resourceCulture);
            }
        }
        
        public static string block_ratefrac_format_segment {
            get {
                return ResourceManager.GetString("block_ratefrac_format_segment", resourceCulture);
            }
        }
        
        public static string block_ratefrac_fr_base_ph_l {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_base_ph_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_fr_base_ph_v {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_base_ph_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_fr_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_fr_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_fr_q_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_q_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_fr_q_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_fr_q_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_h_feed_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_h_feed_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_h_feed_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_h_feed_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_h_prod_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_h_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_h_prod_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_h_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_heat_coeff_heat_coeff {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_coeff_heat_coeff", resourceCulture);
            }
        }
        
        public static string block_ratefrac_heat_coeff_noheat_coef {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_coeff_noheat_coef", resourceCulture);
            }
        }
        
        public static string block_ratefrac_heat_rates_heat_rates {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_rates_heat_rates", resourceCulture);
            }
        }
        
        public static string block_ratefrac_heat_rates_noheat_rates {
            get {
                return ResourceManager.GetString("block_ratefrac_heat_rates_noheat_rates", resourceCulture);
            }
        }
        
        public static string block_ratefrac_heater_phase_l {
            get {
                return ResourceManager.GetString("block_ratefrac_heater_phase_l", resourceCulture);
            }
        }
        
        public static string block_ratefrac_heater_phase_v {
            get {
                return ResourceManager.GetString("block_ratefrac_heater_phase_v", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_constant {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_constant", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_inlet {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_inlet", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_linear {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_linear", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_linear2 {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_linear2", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_linear3 {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_linear3", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_mid_point {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_mid_point", resourceCulture);
            }
        }
        
        public static string block_ratefrac_icht_pr_prof_outlet {
            get {
                return ResourceManager.GetString("block_ratefrac_icht_pr_prof_outlet", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_hi_pre_high {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_hi_pre_high", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_hi_pre_std {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_hi_pre_std", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_indvar_duty {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_indvar_duty", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_indvar_temp {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_indvar_temp", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_indvar_vfrac {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_indvar_vfrac", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_wide_no {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_wide_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_ichtr_wide_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_ichtr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_bypass_no {
            get {
                return ResourceManager.GetString("block_ratefrac_init_bypass_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_bypass_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_init_bypass_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_design_no {
            get {
                return ResourceManager.GetString("block_ratefrac_init_design_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_design_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_init_design_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_option_azeotropic {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_azeotropic", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_option_chemical {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_chemical", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_option_crude {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_crude", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_option_modified {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_modified", resourceCulture);
            }
        }
        
        public static string block_ratefrac_init_option_standard {
            get {
                return ResourceManager.GetString("block_ratefrac_init_option_standard", resourceCulture);
            }
        }
        
        public static string block_ratefrac_int_profile_int_profile {
            get {
                return ResourceManager.GetString("block_ratefrac_int_profile_int_profile", resourceCulture);
            }
        }
        
        public static string block_ratefrac_int_profile_noint_profil {
            get {
                return ResourceManager.GetString("block_ratefrac_int_profile_noint_profil", resourceCulture);
            }
        }
        
        public static string block_ratefrac_l_trans_exponential {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_exponential", resourceCulture);
            }
        }
        
        public static string block_ratefrac_l_trans_linear {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_linear", resourceCulture);
            }
        }
        
        public static string block_ratefrac_l_trans_square {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_square", resourceCulture);
            }
        }
        
        public static string block_ratefrac_l_trans_standard {
            get {
                return ResourceManager.GetString("block_ratefrac_l_trans_standard", resourceCulture);
            }
        }
        
        public static string block_ratefrac_liq_rate_effective_di {
            get {
                return ResourceManager.GetString("block_ratefrac_liq_rate_effective_di", resourceCulture);
            }
        }
        
        public static string block_ratefrac_liq_rate_exact {
            get {
                return ResourceManager.GetString("block_ratefrac_liq_rate_exact", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mass_coeff_mass_coeff {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_coeff_mass_coeff", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mass_coeff_nomass_coef {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_coeff_nomass_coef", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mass_profile_mass_profile {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_profile_mass_profile", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mass_profile_nomass_profi {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_profile_nomass_profi", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mass_rates_mass_rates {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_rates_mass_rates", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mass_rates_nomass_rates {
            get {
                return ResourceManager.GetString("block_ratefrac_mass_rates_nomass_rates", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mole_profile_mole_profile {
            get {
                return ResourceManager.GetString("block_ratefrac_mole_profile_mole_profile", resourceCulture);
            }
        }
        
        public static string block_ratefrac_mole_profile_nomole_profi {
            get {
                return ResourceManager.GetString("block_ratefrac_mole_profile_nomole_profi", resourceCulture);
            }
        }
        
        public static string block_ratefrac_non_ideal_no {
            get {
                return ResourceManager.GetString("block_ratefrac_non_ideal_no", resourceCulture);
            }
        }
        
        public static string block_ratefrac_non_ideal_yes {
            get {
                return ResourceManager.GetString("block_ratefrac_non_ideal_yes", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_coldia_diaca {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_coldia_diaca", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_coldia_speci {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_coldia_speci", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_cond_spc_temp {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_cond_spc_temp", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_cond_spc_vfrac {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_cond_spc_vfrac", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dp_dpcol {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dp_dpcol", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dp_dpstage {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dp_dpstage", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dur_st1_connect {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st1_connect", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dur_st1_internal {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st1_internal", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dur_st2_connect {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st2_connect", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dur_st2_internal {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dur_st2_internal", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dut_str_connect {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dut_str_connect", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_dut_str_internal {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_dut_str_internal", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_eff_component {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_eff_component", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_eff_stage {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_eff_stage", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_fr_vary_csflow {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_fr_vary_csflow", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_fr_vary_duty {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_fr_vary_duty", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_lspec_v_csflow {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_lspec_v_csflow", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_lspec_v_duty {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_lspec_v_duty", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_packht_htseg {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_packht_htseg", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_packht_totht {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_packht_totht", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_palhld_hldup {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_palhld_hldup", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_palhld_ratio {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_palhld_ratio", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pavhld_hldup {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pavhld_hldup", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pavhld_ratio {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pavhld_ratio", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pcoldia_diaca {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pcoldia_diaca", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_pcoldia_speci {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_pcoldia_speci", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_prat_str_internal {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_prat_str_internal", resourceCulture);
            }
        }
        
        public static string block_ratefrac_opt_prat_str_prod {
            get {
                return ResourceManager.GetString("block_ratefrac_opt_prat_str_prod", resourceCulture);
            }
        }
    }
}
