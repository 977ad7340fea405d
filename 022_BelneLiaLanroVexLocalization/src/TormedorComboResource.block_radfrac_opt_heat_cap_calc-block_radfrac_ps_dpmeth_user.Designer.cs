namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_radfrac_opt_heat_cap_calc {
            get {
                return ResourceManager.GetString("block_radfrac_opt_heat_cap_calc", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_heat_cap_spec {
            get {
                return ResourceManager.GetString("block_radfrac_opt_heat_cap_spec", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_htls_column {
            get {
                return ResourceManager.GetString("block_radfrac_opt_htls_column", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_htls_section {
            get {
                return ResourceManager.GetString("block_radfrac_opt_htls_section", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_base_no {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_base_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_base_yes {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_base_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_hetp_height {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_hetp_height", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_hetp_hetp {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_hetp_hetp", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_liq_correlation {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_liq_correlation", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_liq_holdup {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_liq_holdup", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_vap_correlation {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_vap_correlation", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pr_vap_holdup {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pr_vap_holdup", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pres_dp_col {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pres_dp_col", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pres_dp_stage {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pres_dp_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pres_top_dp_cond {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pres_top_dp_cond", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pres_top_stage_2 {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pres_top_stage_2", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ps_hetp_height {
            get {
                return ResourceManager.GetString("block_radfrac_opt_ps_hetp_height", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ps_hetp_hetp {
            get {
                return ResourceManager.GetString("block_radfrac_opt_ps_hetp_hetp", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ps_pdrp_height {
            get {
                return ResourceManager.GetString("block_radfrac_opt_ps_pdrp_height", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_ps_pdrp_section {
            get {
                return ResourceManager.GetString("block_radfrac_opt_ps_pdrp_section", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pseudo_pa {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pseudo_pa", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pseudo_reboiler {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pseudo_reboiler", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_pseudo_stage {
            get {
                return ResourceManager.GetString("block_radfrac_opt_pseudo_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range_increment {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range_increment", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range_list {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range_list", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range_npoint {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range_npoint", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range2_increment {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range2_increment", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range2_list {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range2_list", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range2_npoint {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range2_npoint", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range3_increment {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range3_increment", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range3_list {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range3_list", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_range3_npoint {
            get {
                return ResourceManager.GetString("block_radfrac_opt_range3_npoint", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_prp1_product {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp1_product", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_prp1_stage {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp1_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_prp2_product {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp2_product", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_prp2_stage {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_prp2_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_rat_feed {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_rat_feed", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_rat_product {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_rat_product", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_rat_stage {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_rat_stage", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_str_decanter {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_str_decanter", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_str_internal {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_str_internal", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_spc_str_product {
            get {
                return ResourceManager.GetString("block_radfrac_opt_spc_str_product", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_subcool_subcool {
            get {
                return ResourceManager.GetString("block_radfrac_opt_subcool_subcool", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_subcool_temp {
            get {
                return ResourceManager.GetString("block_radfrac_opt_subcool_temp", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_th_reb_flow {
            get {
                return ResourceManager.GetString("block_radfrac_opt_th_reb_flow", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_th_reb_flow_outlet {
            get {
                return ResourceManager.GetString("block_radfrac_opt_th_reb_flow_outlet", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_th_reb_outlet {
            get {
                return ResourceManager.GetString("block_radfrac_opt_th_reb_outlet", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_base_no {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_base_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_base_yes {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_base_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_cap_ncaps {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_ncaps", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_cap_ncaps_nrows {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_ncaps_nrows", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_cap_none {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_none", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_cap_nrows {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_cap_nrows", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_liq_correlation {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_liq_correlation", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_liq_holdup {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_liq_holdup", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_valve_acarea {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_valve_acarea", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_valve_number {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_valve_number", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_vap_correlation {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_vap_correlation", resourceCulture);
            }
        }
        
        public static string block_radfrac_opt_tr_vap_holdup {
            get {
                return ResourceManager.GetString("block_radfrac_opt_tr_vap_holdup", resourceCulture);
            }
        }
        
        public static string block_radfrac_order_bottom_up {
            get {
                return ResourceManager.GetString("block_radfrac_order_bottom_up", resourceCulture);
            }
        }
        
        public static string block_radfrac_order_top_down {
            get {
                return ResourceManager.GetString("block_radfrac_order_top_down", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_fix_bottom {
            get {
                return ResourceManager.GetString("block_radfrac_p_fix_bottom", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_fix_top {
            get {
                return ResourceManager.GetString("block_radfrac_p_fix_top", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_s_n {
            get {
                return ResourceManager.GetString("block_radfrac_p_s_n", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_s_y {
            get {
                return ResourceManager.GetString("block_radfrac_p_s_y", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_ssolu_wat_0 {
            get {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_0", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_ssolu_wat_1 {
            get {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_1", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_ssolu_wat_2 {
            get {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_2", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_ssolu_wat_3 {
            get {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_3", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_ssolu_wat_4 {
            get {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_4", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_ssolu_wat_5 {
            get {
                return ResourceManager.GetString("block_radfrac_p_ssolu_wat_5", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_state_inlet {
            get {
                return ResourceManager.GetString("block_radfrac_p_state_inlet", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_state_outlet {
            get {
                return ResourceManager.GetString("block_radfrac_p_state_outlet", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_state2_inlet {
            get {
                return ResourceManager.GetString("block_radfrac_p_state2_inlet", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_state2_outlet {
            get {
                return ResourceManager.GetString("block_radfrac_p_state2_outlet", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_stype_decanter {
            get {
                return ResourceManager.GetString("block_radfrac_p_stype_decanter", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_stype_reboiler {
            get {
                return ResourceManager.GetString("block_radfrac_p_stype_reboiler", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_stype_segment {
            get {
                return ResourceManager.GetString("block_radfrac_p_stype_segment", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_update_no {
            get {
                return ResourceManager.GetString("block_radfrac_p_update_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_p_update_yes {
            get {
                return ResourceManager.GetString("block_radfrac_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pa_opt_from_bottom {
            get {
                return ResourceManager.GetString("block_radfrac_pa_opt_from_bottom", resourceCulture);
            }
        }
        
        public static string block_radfrac_pa_opt_from_feed {
            get {
                return ResourceManager.GetString("block_radfrac_pa_opt_from_feed", resourceCulture);
            }
        }
        
        public static string block_radfrac_pa_opt_from_top {
            get {
                return ResourceManager.GetString("block_radfrac_pa_opt_from_top", resourceCulture);
            }
        }
        
        public static string block_radfrac_pa_opt_rel_feed {
            get {
                return ResourceManager.GetString("block_radfrac_pa_opt_rel_feed", resourceCulture);
            }
        }
        
        public static string block_radfrac_pa_opt_relative {
            get {
                return ResourceManager.GetString("block_radfrac_pa_opt_relative", resourceCulture);
            }
        }
        
        public static string block_radfrac_pgc_charleng_column_dia {
            get {
                return ResourceManager.GetString("block_radfrac_pgc_charleng_column_dia", resourceCulture);
            }
        }
        
        public static string block_radfrac_pgc_charleng_eqvl_diam {
            get {
                return ResourceManager.GetString("block_radfrac_pgc_charleng_eqvl_diam", resourceCulture);
            }
        }
        
        public static string block_radfrac_pgc_charleng_inv_sarea {
            get {
                return ResourceManager.GetString("block_radfrac_pgc_charleng_inv_sarea", resourceCulture);
            }
        }
        
        public static string block_radfrac_phase_eqm_ll {
            get {
                return ResourceManager.GetString("block_radfrac_phase_eqm_ll", resourceCulture);
            }
        }
        
        public static string block_radfrac_phase_eqm_vl1 {
            get {
                return ResourceManager.GetString("block_radfrac_phase_eqm_vl1", resourceCulture);
            }
        }
        
        public static string block_radfrac_phase_eqm_vll {
            get {
                return ResourceManager.GetString("block_radfrac_phase_eqm_vll", resourceCulture);
            }
        }
        
        public static string block_radfrac_pheqm_form_ideal {
            get {
                return ResourceManager.GetString("block_radfrac_pheqm_form_ideal", resourceCulture);
            }
        }
        
        public static string block_radfrac_pheqm_form_standard {
            get {
                return ResourceManager.GetString("block_radfrac_pheqm_form_standard", resourceCulture);
            }
        }
        
        public static string block_radfrac_pheqm_form_total_flow {
            get {
                return ResourceManager.GetString("block_radfrac_pheqm_form_total_flow", resourceCulture);
            }
        }
        
        public static string block_radfrac_picket_weir_no {
            get {
                return ResourceManager.GetString("block_radfrac_picket_weir_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_picket_weir_yes {
            get {
                return ResourceManager.GetString("block_radfrac_picket_weir_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_kll {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kll", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_kvl {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kvl", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_kvl1 {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kvl1", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_kvl2 {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_kvl2", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_rel_vol {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_rel_vol", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_s_plot {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_s_plot", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_x {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_x", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_x1 {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_x1", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_x2 {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_x2", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_cd_props_y {
            get {
                return ResourceManager.GetString("block_radfrac_pl_cd_props_y", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_s_option_combined {
            get {
                return ResourceManager.GetString("block_radfrac_pl_s_option_combined", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_s_option_linear {
            get {
                return ResourceManager.GetString("block_radfrac_pl_s_option_linear", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_s_option_log {
            get {
                return ResourceManager.GetString("block_radfrac_pl_s_option_log", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_wide_no {
            get {
                return ResourceManager.GetString("block_radfrac_pl_wide_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_pl_wide_yes {
            get {
                return ResourceManager.GetString("block_radfrac_pl_wide_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_plot_basis_mass {
            get {
                return ResourceManager.GetString("block_radfrac_plot_basis_mass", resourceCulture);
            }
        }
        
        public static string block_radfrac_plot_basis_mole {
            get {
                return ResourceManager.GetString("block_radfrac_plot_basis_mole", resourceCulture);
            }
        }
        
        public static string block_radfrac_plot_basis_stdvol {
            get {
                return ResourceManager.GetString("block_radfrac_plot_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_radfrac_plot_order_bottom_up {
            get {
                return ResourceManager.GetString("block_radfrac_plot_order_bottom_up", resourceCulture);
            }
        }
        
        public static string block_radfrac_plot_order_top_down {
            get {
                return ResourceManager.GetString("block_radfrac_plot_order_top_down", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_eckert {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_eckert", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_gpdc_85 {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_gpdc_85", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_norton {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_norton", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_prahl {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_prahl", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_robbins {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_robbins", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_sle {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_sle", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_stichlm {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_stichlm", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_tsai {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_tsai", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_user {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_user", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_dpmeth_wallis {
            get {
                return ResourceManager.GetString("block_radfrac_pr_dpmeth_wallis", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_countercurre {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_countercurre", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_lplug {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_lplug", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_mixed {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_mixed", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_vplug {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_vplug", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_flowmodl_vplug_pavg {
            get {
                return ResourceManager.GetString("block_radfrac_pr_flowmodl_vplug_pavg", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_htrfcc_chilton_colb {
            get {
                return ResourceManager.GetString("block_radfrac_pr_htrfcc_chilton_colb", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_htrfcc_generalized {
            get {
                return ResourceManager.GetString("block_radfrac_pr_htrfcc_generalized", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_htrfcc_user {
            get {
                return ResourceManager.GetString("block_radfrac_pr_htrfcc_user", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_corrf_no {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_corrf_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_corrf_yes {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_corrf_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_discrxn {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_discrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_film {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_film", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_filmrxn {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_filmrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_liq_film_nofilm {
            get {
                return ResourceManager.GetString("block_radfrac_pr_liq_film_nofilm", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_p_update_no {
            get {
                return ResourceManager.GetString("block_radfrac_pr_p_update_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_p_update_yes {
            get {
                return ResourceManager.GetString("block_radfrac_pr_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_ratebased_no {
            get {
                return ResourceManager.GetString("block_radfrac_pr_ratebased_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_ratebased_yes {
            get {
                return ResourceManager.GetString("block_radfrac_pr_ratebased_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_savedb_default {
            get {
                return ResourceManager.GetString("block_radfrac_pr_savedb_default", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_savedb_no {
            get {
                return ResourceManager.GetString("block_radfrac_pr_savedb_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_savedb_yes {
            get {
                return ResourceManager.GetString("block_radfrac_pr_savedb_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_corrf_no {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_corrf_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_corrf_yes {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_corrf_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_discrxn {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_discrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_film {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_film", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_filmrxn {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_filmrxn", resourceCulture);
            }
        }
        
        public static string block_radfrac_pr_vap_film_nofilm {
            get {
                return ResourceManager.GetString("block_radfrac_pr_vap_film_nofilm", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_constant {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_constant", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear2 {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear2", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear3 {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear3", resourceCulture);
            }
        }
        
        public static string block_radfrac_pres_profile_linear4 {
            get {
                return ResourceManager.GetString("block_radfrac_pres_profile_linear4", resourceCulture);
            }
        }
        
        public static string block_radfrac_prescont_no {
            get {
                return ResourceManager.GetString("block_radfrac_prescont_no", resourceCulture);
            }
        }
        
        public static string block_radfrac_prescont_yes {
            get {
                return ResourceManager.GetString("block_radfrac_prescont_yes", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_flash_pv {
            get {
                return ResourceManager.GetString("block_radfrac_prod_flash_pv", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_flash_tp {
            get {
                return ResourceManager.GetString("block_radfrac_prod_flash_tp", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_l {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_l2 {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_l2", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_tl {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_tl", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_tv {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_tv", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_v {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_radfrac_prod_phase_w {
            get {
                return ResourceManager.GetString("block_radfrac_prod_phase_w", resourceCulture);
            }
        }
        
        public static string block_radfrac_profile_noprofile {
            get {
                return ResourceManager.GetString("block_radfrac_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_radfrac_profile_profile {
            get {
                return ResourceManager.GetString("block_radfrac_profile_profile", resourceCulture);
            }
        }
        
        public static string block_radfrac_prop_deriv_analytical {
            get {
                return ResourceManager.GetString("block_radfrac_prop_deriv_analytical", resourceCulture);
            }
        }
        
        public static string block_radfrac_prop_deriv_numerical {
            get {
                return ResourceManager.GetString("block_radfrac_prop_deriv_numerical", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_eckert {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_eckert", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_gpdc_85 {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_gpdc_85", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_norton {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_norton", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_prahl {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_prahl", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_robbins {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_robbins", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_sle {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_sle", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_stichlm {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_stichlm", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_tsai {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_tsai", resourceCulture);
            }
        }
        
        public static string block_radfrac_ps_dpmeth_user {
            get {
                return ResourceManager.GetString("block_radfrac_ps_dpmeth_user", resourceCulture);
            }
        }
    }
}
