namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_multifrac_pr_dpmeth_user {
            get {
                return ResourceManager.GetString("block_multifrac_pr_dpmeth_user", resourceCulture);
            }
        }
        
        public static string block_multifrac_pr_dpmeth_wallis {
            get {
                return ResourceManager.GetString("block_multifrac_pr_dpmeth_wallis", resourceCulture);
            }
        }
        
        public static string block_multifrac_pr_p_update_no {
            get {
                return ResourceManager.GetString("block_multifrac_pr_p_update_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_pr_p_update_yes {
            get {
                return ResourceManager.GetString("block_multifrac_pr_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_pr_savedb_default {
            get {
                return ResourceManager.GetString("block_multifrac_pr_savedb_default", resourceCulture);
            }
        }
        
        public static string block_multifrac_pr_savedb_no {
            get {
                return ResourceManager.GetString("block_multifrac_pr_savedb_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_pr_savedb_yes {
            get {
                return ResourceManager.GetString("block_multifrac_pr_savedb_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_flash_pv {
            get {
                return ResourceManager.GetString("block_multifrac_prod_flash_pv", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_flash_tp {
            get {
                return ResourceManager.GetString("block_multifrac_prod_flash_tp", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_phase_l {
            get {
                return ResourceManager.GetString("block_multifrac_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_multifrac_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_phase_tl {
            get {
                return ResourceManager.GetString("block_multifrac_prod_phase_tl", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_phase_tv {
            get {
                return ResourceManager.GetString("block_multifrac_prod_phase_tv", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_phase_v {
            get {
                return ResourceManager.GetString("block_multifrac_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_multifrac_prod_phase_w {
            get {
                return ResourceManager.GetString("block_multifrac_prod_phase_w", resourceCulture);
            }
        }
        
        public static string block_multifrac_profile_noprofile {
            get {
                return ResourceManager.GetString("block_multifrac_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_multifrac_profile_profile {
            get {
                return ResourceManager.GetString("block_multifrac_profile_profile", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_eckert {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_eckert", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_gpdc_85 {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_gpdc_85", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_norton {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_norton", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_prahl {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_prahl", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_robbins {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_robbins", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_sle {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_sle", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_stichlm {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_stichlm", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_tsai {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_tsai", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_user {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_user", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_dpmeth_wallis {
            get {
                return ResourceManager.GetString("block_multifrac_ps_dpmeth_wallis", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_p_update_no {
            get {
                return ResourceManager.GetString("block_multifrac_ps_p_update_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_p_update_yes {
            get {
                return ResourceManager.GetString("block_multifrac_ps_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_savedb_default {
            get {
                return ResourceManager.GetString("block_multifrac_ps_savedb_default", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_savedb_no {
            get {
                return ResourceManager.GetString("block_multifrac_ps_savedb_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_ps_savedb_yes {
            get {
                return ResourceManager.GetString("block_multifrac_ps_savedb_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_pseudo_phase_l {
            get {
                return ResourceManager.GetString("block_multifrac_pseudo_phase_l", resourceCulture);
            }
        }
        
        public static string block_multifrac_pseudo_phase_l1 {
            get {
                return ResourceManager.GetString("block_multifrac_pseudo_phase_l1", resourceCulture);
            }
        }
        
        public static string block_multifrac_pseudo_phase_tl {
            get {
                return ResourceManager.GetString("block_multifrac_pseudo_phase_tl", resourceCulture);
            }
        }
        
        public static string block_multifrac_pseudo_phase_tv {
            get {
                return ResourceManager.GetString("block_multifrac_pseudo_phase_tv", resourceCulture);
            }
        }
        
        public static string block_multifrac_pseudo_phase_v {
            get {
                return ResourceManager.GetString("block_multifrac_pseudo_phase_v", resourceCulture);
            }
        }
        
        public static string block_multifrac_pseudo_phase_w {
            get {
                return ResourceManager.GetString("block_multifrac_pseudo_phase_w", resourceCulture);
            }
        }
        
        public static string block_multifrac_reb_no {
            get {
                return ResourceManager.GetString("block_multifrac_reb_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_reb_yes {
            get {
                return ResourceManager.GetString("block_multifrac_reb_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_reboiler_kettle {
            get {
                return ResourceManager.GetString("block_multifrac_reboiler_kettle", resourceCulture);
            }
        }
        
        public static string block_multifrac_reboiler_none {
            get {
                return ResourceManager.GetString("block_multifrac_reboiler_none", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_high_prec_high {
            get {
                return ResourceManager.GetString("block_multifrac_rh_high_prec_high", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_high_prec_std {
            get {
                return ResourceManager.GetString("block_multifrac_rh_high_prec_std", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_indep_var_duty {
            get {
                return ResourceManager.GetString("block_multifrac_rh_indep_var_duty", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_indep_var_temp {
            get {
                return ResourceManager.GetString("block_multifrac_rh_indep_var_temp", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_indep_var_vfrac {
            get {
                return ResourceManager.GetString("block_multifrac_rh_indep_var_vfrac", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_constant {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_constant", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_constant2 {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_constant2", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_constant3 {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_constant3", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_inlet {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_inlet", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_linear {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_linear", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_linear2 {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_linear2", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_linear3 {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_linear3", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_mid_point {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_mid_point", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_pres_prof_outlet {
            get {
                return ResourceManager.GetString("block_multifrac_rh_pres_prof_outlet", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_wide_no {
            get {
                return ResourceManager.GetString("block_multifrac_rh_wide_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_rh_wide_yes {
            get {
                return ResourceManager.GetString("block_multifrac_rh_wide_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_sc_option_reflux_and_distillate {
            get {
                return ResourceManager.GetString("block_multifrac_sc_option_reflux_and_distillate", resourceCulture);
            }
        }
        
        public static string block_multifrac_sc_option_reflux_only {
            get {
                return ResourceManager.GetString("block_multifrac_sc_option_reflux_only", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_ba_pha_l {
            get {
                return ResourceManager.GetString("block_multifrac_spec_ba_pha_l", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_ba_pha_v {
            get {
                return ResourceManager.GetString("block_multifrac_spec_ba_pha_v", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_ba_pha_w {
            get {
                return ResourceManager.GetString("block_multifrac_spec_ba_pha_w", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_hide_hidden {
            get {
                return ResourceManager.GetString("block_multifrac_spec_hide_hidden", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_hide_reveal {
            get {
                return ResourceManager.GetString("block_multifrac_spec_hide_reveal", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_phase_l {
            get {
                return ResourceManager.GetString("block_multifrac_spec_phase_l", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_phase_v {
            get {
                return ResourceManager.GetString("block_multifrac_spec_phase_v", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_phase_w {
            get {
                return ResourceManager.GetString("block_multifrac_spec_phase_w", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_duty {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_duty", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_duty_ratio {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_duty_ratio", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mass_flow {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mass_flow", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mass_frac {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mass_frac", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mass_ratio {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mass_ratio", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mass_recov {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mass_recov", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mole_flow {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mole_flow", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mole_frac {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mole_frac", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mole_ratio {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mole_ratio", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_mole_recov {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_mole_recov", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_prop {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_prop", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_prop_diff {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_prop_diff", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_prop_ratio {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_prop_ratio", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_stdvol_flow {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_stdvol_flow", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_stdvol_frac {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_stdvol_frac", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_stdvol_ratio {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_stdvol_ratio", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_stdvol_recov {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_stdvol_recov", resourceCulture);
            }
        }
        
        public static string block_multifrac_spec_type_temp {
            get {
                return ResourceManager.GetString("block_multifrac_spec_type_temp", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_cap_diam_3_in__76_2_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_cap_diam_3_in__76_2_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_cap_diam_4_in__101_6_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_cap_diam_4_in__101_6_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_cap_diam_6_in__152_4_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_cap_diam_6_in__152_4_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_dc_edge1_radius {
            get {
                return ResourceManager.GetString("block_multifrac_ta_dc_edge1_radius", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_dc_edge1_sharp {
            get {
                return ResourceManager.GetString("block_multifrac_ta_dc_edge1_sharp", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_dc_edge2_radius {
            get {
                return ResourceManager.GetString("block_multifrac_ta_dc_edge2_radius", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_dc_edge2_sharp {
            get {
                return ResourceManager.GetString("block_multifrac_ta_dc_edge2_sharp", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_dc_edge3_radius {
            get {
                return ResourceManager.GetString("block_multifrac_ta_dc_edge3_radius", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_dc_edge3_sharp {
            get {
                return ResourceManager.GetString("block_multifrac_ta_dc_edge3_sharp", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_deck_thic_10_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_deck_thic_10_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_deck_thic_12_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_deck_thic_12_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_deck_thic_14_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_deck_thic_14_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_deck_thic_3_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_deck_thic_3_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_me2_b960 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_me2_b960", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_me2_b960_1", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_fair {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_fair", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_glitsch {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_glitsch6 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_glitsch6", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_kister {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_flood_met_user {
            get {
                return ResourceManager.GetString("block_multifrac_ta_flood_met_user", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_p_update_no {
            get {
                return ResourceManager.GetString("block_multifrac_ta_p_update_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_p_update_yes {
            get {
                return ResourceManager.GetString("block_multifrac_ta_p_update_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_skirt_ht_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_skirt_ht_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_skirt_ht_1_0_in__25_4_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_skirt_ht_1_0_in__25_4_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_skirt_ht_1_5_in__38_1_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_skirt_ht_1_5_in__38_1_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_traytype_ballast {
            get {
                return ResourceManager.GetString("block_multifrac_ta_traytype_ballast", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_traytype_caps {
            get {
                return ResourceManager.GetString("block_multifrac_ta_traytype_caps", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_traytype_flexi {
            get {
                return ResourceManager.GetString("block_multifrac_ta_traytype_flexi", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_traytype_float {
            get {
                return ResourceManager.GetString("block_multifrac_ta_traytype_float", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_traytype_sieve {
            get {
                return ResourceManager.GetString("block_multifrac_ta_traytype_sieve", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_lif__313_in__7_95_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_lif__313_in__7_95_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_lif__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_lif__375_in__9_53_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_lif__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_lif__438_in__11_13_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_lif_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_lif_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_aluminum {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_aluminum", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_copper {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_copper", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_cs {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_cs", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_hastelloy {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_hastelloy", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_lead {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_lead", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_monel {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_monel", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_ni {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_ni", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_ss {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_ss", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_mat_ti {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_mat_ti", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_thi_10_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_thi_10_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_thi_12_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_thi_12_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_thi_14_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_thi_14_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_thi_16_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_thi_16_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_thi_18_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_thi_18_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_thi_20_gauge {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_thi_20_gauge", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_a_14 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_a_14", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_a_16 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_a_16", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_a_18 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_a_18", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_ao {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_ao", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_bdh {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_bdh", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_bdp {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_bdp", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_k_8 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_k_8", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_s {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_s", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_t_14 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_t_14", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_t_16 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_t_16", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_t_18 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_t_18", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_to {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_to", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_v_1 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_v_1", resourceCulture);
            }
        }
        
        public static string block_multifrac_ta_valve_typ_v_4 {
            get {
                return ResourceManager.GetString("block_multifrac_ta_valve_typ_v_4", resourceCulture);
            }
        }
        
        public static string block_multifrac_target_notarget {
            get {
                return ResourceManager.GetString("block_multifrac_target_notarget", resourceCulture);
            }
        }
        
        public static string block_multifrac_target_target {
            get {
                return ResourceManager.GetString("block_multifrac_target_target", resourceCulture);
            }
        }
        
        public static string block_multifrac_tr_wide_no {
            get {
                return ResourceManager.GetString("block_multifrac_tr_wide_no", resourceCulture);
            }
        }
        
        public static string block_multifrac_tr_wide_yes {
            get {
                return ResourceManager.GetString("block_multifrac_tr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_multifrac_tray_option_all_trays {
            get {
                return ResourceManager.GetString("block_multifrac_tray_option_all_trays", resourceCulture);
            }
        }
        
        public static string block_multifrac_tray_option_brief {
            get {
                return ResourceManager.GetString("block_multifrac_tray_option_brief", resourceCulture);
            }
        }
        
        public static string block_multifrac_tray_option_incl_trays {
            get {
                return ResourceManager.GetString("block_multifrac_tray_option_incl_trays", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_me2_b960 {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_me2_b960", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_me2_b960_1 {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_me2_b960_1", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_met_fair {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_met_fair", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_met_fair72 {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_met_fair72", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_met_glitsch {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_met_glitsch", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_met_kister {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_met_kister", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_met_sdo72 {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_met_sdo72", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_flood_met_user {
            get {
                return ResourceManager.GetString("block_multifrac_ts_flood_met_user", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_traytype_ballast {
            get {
                return ResourceManager.GetString("block_multifrac_ts_traytype_ballast", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_traytype_caps {
            get {
                return ResourceManager.GetString("block_multifrac_ts_traytype_caps", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_traytype_flexi {
            get {
                return ResourceManager.GetString("block_multifrac_ts_traytype_flexi", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_traytype_float {
            get {
                return ResourceManager.GetString("block_multifrac_ts_traytype_float", resourceCulture);
            }
        }
        
        public static string block_multifrac_ts_traytype_sieve {
            get {
                return ResourceManager.GetString("block_multifrac_ts_traytype_sieve", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_b {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_b", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_d {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_d", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_duty {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_duty", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_dv_d {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_dv_d", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_heat_stream {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_heat_stream", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_ic_delt {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_ic_delt", resourceCulture);
            }
        }
        
        public static string block_multifrac_vartype_ic_duty {
            get {
                return ResourceManager.GetString("block_multifrac_vartype_ic_duty", resourceCulture);
            }
        }
    }
}
