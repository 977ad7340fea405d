namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string block_rcstr_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_rcstr_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_ph_res_time_ph_vol_frac {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_ph_res_time_ph_vol_frac", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_res_time {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_res_time", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_res_time_ph_vol_frac {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_res_time_ph_vol_frac", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol_ph_res_time {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_ph_res_time", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol_ph_vol {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_ph_vol", resourceCulture);
            }
        }
        
        public static string block_rcstr_spec_type_tot_vol_ph_vol_frac {
            get {
                return ResourceManager.GetString("block_rcstr_spec_type_tot_vol_ph_vol_frac", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mass_d {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mass_d", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mass_l {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mass_l", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mole_d {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mole_d", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_mole_l {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_mole_l", resourceCulture);
            }
        }
        
        public static string block_rcstr_spectype_rr {
            get {
                return ResourceManager.GetString("block_rcstr_spectype_rr", resourceCulture);
            }
        }
        
        public static string block_rcstr_stab_strat_dogleg {
            get {
                return ResourceManager.GetString("block_rcstr_stab_strat_dogleg", resourceCulture);
            }
        }
        
        public static string block_rcstr_stab_strat_line_search {
            get {
                return ResourceManager.GetString("block_rcstr_stab_strat_line_search", resourceCulture);
            }
        }
        
        public static string block_rcstr_subs_attr_no {
            get {
                return ResourceManager.GetString("block_rcstr_subs_attr_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_subs_attr_yes {
            get {
                return ResourceManager.GetString("block_rcstr_subs_attr_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_tempcont_no {
            get {
                return ResourceManager.GetString("block_rcstr_tempcont_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_tempcont_yes {
            get {
                return ResourceManager.GetString("block_rcstr_tempcont_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_user_flash_no {
            get {
                return ResourceManager.GetString("block_rcstr_user_flash_no", resourceCulture);
            }
        }
        
        public static string block_rcstr_user_flash_yes {
            get {
                return ResourceManager.GetString("block_rcstr_user_flash_yes", resourceCulture);
            }
        }
        
        public static string block_rcstr_uservecs_nouservecs {
            get {
                return ResourceManager.GetString("block_rcstr_uservecs_nouservecs", resourceCulture);
            }
        }
        
        public static string block_rcstr_uservecs_uservecs {
            get {
                return ResourceManager.GetString("block_rcstr_uservecs_uservecs", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_l {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_l", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vl {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vl", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vll {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vll", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vllc {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vllc", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vlw {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vlw", resourceCulture);
            }
        }
        
        public static string block_rcstr_validphases_vlwc {
            get {
                return ResourceManager.GetString("block_rcstr_validphases_vlwc", resourceCulture);
            }
        }
        
        public static string block_rcstr_vstype_horizontal {
            get {
                return ResourceManager.GetString("block_rcstr_vstype_horizontal", resourceCulture);
            }
        }
        
        public static string block_rcstr_vstype_vertical {
            get {
                return ResourceManager.GetString("block_rcstr_vstype_vertical", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_both {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_both", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_fotemp {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_fotemp", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_h2temp {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_h2temp", resourceCulture);
            }
        }
        
        public static string block_reform_aft_opt_none {
            get {
                return ResourceManager.GetString("block_reform_aft_opt_none", resourceCulture);
            }
        }
        
        public static string block_reform_mode_adiabatic {
            get {
                return ResourceManager.GetString("block_reform_mode_adiabatic", resourceCulture);
            }
        }
        
        public static string block_reform_mode_nonadiabatic {
            get {
                return ResourceManager.GetString("block_reform_mode_nonadiabatic", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_both {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_both", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_laporte_ii {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_laporte_ii", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_no_curve {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_no_curve", resourceCulture);
            }
        }
        
        public static string block_reform_opr_curve_rozenburg_h2 {
            get {
                return ResourceManager.GetString("block_reform_opr_curve_rozenburg_h2", resourceCulture);
            }
        }
        
        public static string block_reform_type_methanator {
            get {
                return ResourceManager.GetString("block_reform_type_methanator", resourceCulture);
            }
        }
        
        public static string block_reform_type_reformer {
            get {
                return ResourceManager.GetString("block_reform_type_reformer", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_requil_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_requil_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_requil_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_requil_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_requil_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_requil_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_requil_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_requil_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_requil_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_requil_interpolate_linear {
            get {
                return ResourceManager.GetString("block_requil_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_requil_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_requil_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_requil_nphase_1 {
            get {
                return ResourceManager.GetString("block_requil_nphase_1", resourceCulture);
            }
        }
        
        public static string block_requil_nphase_2 {
            get {
                return ResourceManager.GetString("block_requil_nphase_2", resourceCulture);
            }
        }
        
        public static string block_requil_opt_ext_delt_delt {
            get {
                return ResourceManager.GetString("block_requil_opt_ext_delt_delt", resourceCulture);
            }
        }
        
        public static string block_requil_opt_ext_delt_extent {
            get {
                return ResourceManager.GetString("block_requil_opt_ext_delt_extent", resourceCulture);
            }
        }
        
        public static string block_requil_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_requil_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_requil_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_requil_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_requil_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_requil_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_requil_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_requil_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_requil_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_requil_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_requil_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_requil_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_requil_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_requil_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_requil_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_requil_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_requil_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_requil_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_requil_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_requil_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_requil_phase_l {
            get {
                return ResourceManager.GetString("block_requil_phase_l", resourceCulture);
            }
        }
        
        public static string block_requil_phase_s {
            get {
                return ResourceManager.GetString("block_requil_phase_s", resourceCulture);
            }
        }
        
        public static string block_requil_phase_v {
            get {
                return ResourceManager.GetString("block_requil_phase_v", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_requil_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_requil_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_requil_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_requil_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_requil_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_requil_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_requil_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_requil_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_requil_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_requil_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_pd {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_pd", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_pq {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_pq", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_pv {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_pv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_td {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_td", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_tp {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_tp", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_tq {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_tq", resourceCulture);
            }
        }
        
        public static string block_requil_spec_opt_tv {
            get {
                return ResourceManager.GetString("block_requil_spec_opt_tv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_requil_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_requil_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_requil_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_requil_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_requil_stoic_phase__ {
            get {
                return ResourceManager.GetString("block_requil_stoic_phase__", resourceCulture);
            }
        }
        
        public static string block_requil_stoic_phase_s {
            get {
                return ResourceManager.GetString("block_requil_stoic_phase_s", resourceCulture);
            }
        }
        
        public static string block_requil_stoic1_phase__ {
            get {
                return ResourceManager.GetString("block_requil_stoic1_phase__", resourceCulture);
            }
        }
        
        public static string block_requil_stoic1_phase_s {
            get {
                return ResourceManager.GetString("block_requil_stoic1_phase_s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_assign_ph_internal {
            get {
                return ResourceManager.GetString("block_rgibbs_assign_ph_internal", resourceCulture);
            }
        }
        
        public static string block_rgibbs_assign_ph_key_comps {
            get {
                return ResourceManager.GetString("block_rgibbs_assign_ph_key_comps", resourceCulture);
            }
        }
        
        public static string block_rgibbs_atom_matrix_local {
            get {
                return ResourceManager.GetString("block_rgibbs_atom_matrix_local", resourceCulture);
            }
        }
        
        public static string block_rgibbs_atom_matrix_system {
            get {
                return ResourceManager.GetString("block_rgibbs_atom_matrix_system", resourceCulture);
            }
        }
        
        public static string block_rgibbs_chemeq_no {
            get {
                return ResourceManager.GetString("block_rgibbs_chemeq_no", resourceCulture);
            }
        }
        
        public static string block_rgibbs_chemeq_yes {
            get {
                return ResourceManager.GetString("block_rgibbs_chemeq_yes", resourceCulture);
            }
        }
        
        public static string block_rgibbs_comp_spec_all {
            get {
                return ResourceManager.GetString("block_rgibbs_comp_spec_all", resourceCulture);
            }
        }
        
        public static string block_rgibbs_comp_spec_list {
            get {
                return ResourceManager.GetString("block_rgibbs_comp_spec_list", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_rgibbs_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_rgibbs_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_rgibbs_editrun_no {
            get {
                return ResourceManager.GetString("block_rgibbs_editrun_no", resourceCulture);
            }
        }
        
        public static string block_rgibbs_editrun_yes {
            get {
                return ResourceManager.GetString("block_rgibbs_editrun_yes", resourceCulture);
            }
        }
        
        public static string block_rgibbs_feed_flash_no {
            get {
                return ResourceManager.GetString("block_rgibbs_feed_flash_no", resourceCulture);
            }
        }
        
        public static string block_rgibbs_feed_flash_yes {
            get {
                return ResourceManager.GetString("block_rgibbs_feed_flash_yes", resourceCulture);
            }
        }
        
        public static string block_rgibbs_flowbasis_mole {
            get {
                return ResourceManager.GetString("block_rgibbs_flowbasis_mole", resourceCulture);
            }
        }
        
        public static string block_rgibbs_hydrate_chec_none {
            get {
                return ResourceManager.GetString("block_rgibbs_hydrate_chec_none", resourceCulture);
            }
        }
        
        public static string block_rgibbs_hydrate_chec_rigorous {
            get {
                return ResourceManager.GetString("block_rgibbs_hydrate_chec_rigorous", resourceCulture);
            }
        }
        
        public static string block_rgibbs_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_rgibbs_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_rgibbs_interpolate_linear {
            get {
                return ResourceManager.GetString("block_rgibbs_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_rgibbs_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_rgibbs_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_rgibbs_merge_solids_no {
            get {
                return ResourceManager.GetString("block_rgibbs_merge_solids_no", resourceCulture);
            }
        }
        
        public static string block_rgibbs_merge_solids_yes {
            get {
                return ResourceManager.GetString("block_rgibbs_merge_solids_yes", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_calc_tapp {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_calc_tapp", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_phase_chem {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_phase_chem", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_phase_only {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_phase_only", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_chemeq_restrict {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_chemeq_restrict", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_ext_delt_delt {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_ext_delt_delt", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_ext_delt_extent {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_ext_delt_extent", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_rgibbs_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_rgibbs_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rgibbs_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rgibbs_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_l {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_l", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_ss {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_ss", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_kode_v {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_kode_v", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l2 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l2", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l2s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l2s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l3 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l3", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l3s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l3s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l4 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l4", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1l5 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1l5", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l1s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l1s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l3 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l3", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l3s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l3s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l4 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l4", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2l5 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2l5", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l2s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l2s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3l4 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3l4", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3l5 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3l5", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l3s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l3s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l4 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l4", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_l4l5 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l4l5", resourceCulture);
            }
        }
    }
}
