#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorComboResource {
        
        public static string block_rgibbs_phase_l5 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_l5", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_ls {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_ls", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_m {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_m", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_s1 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_s1", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_s2 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_s2", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_ss {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_ss", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_v {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_v", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1l2 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1l2", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1l3 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1l3", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl1s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl1s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl2 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl2", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl2l3 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl2l3", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl2s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl2s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl3 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl3", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl3s {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl3s", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl4 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl4", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vl5 {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vl5", resourceCulture);
            }
        }
        
        public static string block_rgibbs_phase_vls {
            get {
                return ResourceManager.GetString("block_rgibbs_phase_vls", resourceCulture);
            }
        }
        
        public static string block_rgibbs_prod_spec_phases {
            get {
                return ResourceManager.GetString("block_rgibbs_prod_spec_phases", resourceCulture);
            }
        }
        
        public static string block_rgibbs_prod_spec_products {
            get {
                return ResourceManager.GetString("block_rgibbs_prod_spec_products", resourceCulture);
            }
        }
        
        public static string block_rgibbs_prod_spec_system {
            get {
                return ResourceManager.GetString("block_rgibbs_prod_spec_system", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_equil_no {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_equil_no", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_equil_yes {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_equil_yes", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_type_individual {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_type_individual", resourceCulture);
            }
        }
        
        public static string block_rgibbs_restr_type_system {
            get {
                return ResourceManager.GetString("block_rgibbs_restr_type_system", resourceCulture);
            }
        }
        
        public static string block_rgibbs_rtype_instantaneous {
            get {
                return ResourceManager.GetString("block_rgibbs_rtype_instantaneous", resourceCulture);
            }
        }
        
        public static string block_rgibbs_rtype_pfr {
            get {
                return ResourceManager.GetString("block_rgibbs_rtype_pfr", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_normal {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rgibbs_s_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_meshopt_local {
            get {
                return ResourceManager.GetString("block_rgibbs_s_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rgibbs_s_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_opt_distfun {
            get {
                return ResourceManager.GetString("block_rgibbs_s_opt_distfun", resourceCulture);
            }
        }
        
        public static string block_rgibbs_s_opt_tabular {
            get {
                return ResourceManager.GetString("block_rgibbs_s_opt_tabular", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_opt_duty {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_opt_duty", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_opt_temp {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_opt_temp", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d50eder {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d50sv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d63eder {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_d63sv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_md50 {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_md50", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_md63 {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_md63", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_ovopt_mggs {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_ovopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d50eder {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d50eder", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d50ggs {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d50ggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d50gmv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d50gmv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d50rrsb {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d50rrsb", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d50sv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d50sv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d63d50 {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d63d50", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d63eder {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d63eder", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d63ggs {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d63ggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d63gmv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d63gmv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d63rrsb {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d63rrsb", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_d63sv {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_d63sv", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_md50 {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_md50", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_md63 {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_md63", resourceCulture);
            }
        }
        
        public static string block_rgibbs_spec_subopt_mggs {
            get {
                return ResourceManager.GetString("block_rgibbs_spec_subopt_mggs", resourceCulture);
            }
        }
        
        public static string block_rgibbs_vapor_no {
            get {
                return ResourceManager.GetString("block_rgibbs_vapor_no", resourceCulture);
            }
        }
        
        public static string block_rgibbs_vapor_yes {
            get {
                return ResourceManager.GetString("block_rgibbs_vapor_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_cat_present_no {
            get {
                return ResourceManager.GetString("block_rplug_cat_present_no", resourceCulture);
            }
        }
        
        public static string block_rplug_cat_present_yes {
            get {
                return ResourceManager.GetString("block_rplug_cat_present_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_chk_ntube_no {
            get {
                return ResourceManager.GetString("block_rplug_chk_ntube_no", resourceCulture);
            }
        }
        
        public static string block_rplug_chk_ntube_yes {
            get {
                return ResourceManager.GetString("block_rplug_chk_ntube_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_chk_pdrop_no {
            get {
                return ResourceManager.GetString("block_rplug_chk_pdrop_no", resourceCulture);
            }
        }
        
        public static string block_rplug_chk_pdrop_yes {
            get {
                return ResourceManager.GetString("block_rplug_chk_pdrop_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_chk_qtrans_no {
            get {
                return ResourceManager.GetString("block_rplug_chk_qtrans_no", resourceCulture);
            }
        }
        
        public static string block_rplug_chk_qtrans_yes {
            get {
                return ResourceManager.GetString("block_rplug_chk_qtrans_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_cnphase_1 {
            get {
                return ResourceManager.GetString("block_rplug_cnphase_1", resourceCulture);
            }
        }
        
        public static string block_rplug_cnphase_2 {
            get {
                return ResourceManager.GetString("block_rplug_cnphase_2", resourceCulture);
            }
        }
        
        public static string block_rplug_cnphase_3 {
            get {
                return ResourceManager.GetString("block_rplug_cnphase_3", resourceCulture);
            }
        }
        
        public static string block_rplug_comp_attr_no {
            get {
                return ResourceManager.GetString("block_rplug_comp_attr_no", resourceCulture);
            }
        }
        
        public static string block_rplug_comp_attr_yes {
            get {
                return ResourceManager.GetString("block_rplug_comp_attr_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_comps_comps {
            get {
                return ResourceManager.GetString("block_rplug_comps_comps", resourceCulture);
            }
        }
        
        public static string block_rplug_comps_nocomps {
            get {
                return ResourceManager.GetString("block_rplug_comps_nocomps", resourceCulture);
            }
        }
        
        public static string block_rplug_const_method_deltad_num {
            get {
                return ResourceManager.GetString("block_rplug_const_method_deltad_num", resourceCulture);
            }
        }
        
        public static string block_rplug_const_method_deltav_mass {
            get {
                return ResourceManager.GetString("block_rplug_const_method_deltav_mass", resourceCulture);
            }
        }
        
        public static string block_rplug_const_method_deltav_num {
            get {
                return ResourceManager.GetString("block_rplug_const_method_deltav_num", resourceCulture);
            }
        }
        
        public static string block_rplug_const_method_equi_mass {
            get {
                return ResourceManager.GetString("block_rplug_const_method_equi_mass", resourceCulture);
            }
        }
        
        public static string block_rplug_const_method_equi_number {
            get {
                return ResourceManager.GetString("block_rplug_const_method_equi_number", resourceCulture);
            }
        }
        
        public static string block_rplug_const_method_equi_surface {
            get {
                return ResourceManager.GetString("block_rplug_const_method_equi_surface", resourceCulture);
            }
        }
        
        public static string block_rplug_corr_method_direct {
            get {
                return ResourceManager.GetString("block_rplug_corr_method_direct", resourceCulture);
            }
        }
        
        public static string block_rplug_corr_method_newton {
            get {
                return ResourceManager.GetString("block_rplug_corr_method_newton", resourceCulture);
            }
        }
        
        public static string block_rplug_cphase_l {
            get {
                return ResourceManager.GetString("block_rplug_cphase_l", resourceCulture);
            }
        }
        
        public static string block_rplug_cphase_v {
            get {
                return ResourceManager.GetString("block_rplug_cphase_v", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_bfd1 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_bfd1", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_bfd2 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_bfd2", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_cfd2 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_cfd2", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_cfd4 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_cfd4", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_ocfe2 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_ocfe2", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_ocfe3 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_ocfe3", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_ocfe4 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_ocfe4", resourceCulture);
            }
        }
        
        public static string block_rplug_discr_meth_ubfd4 {
            get {
                return ResourceManager.GetString("block_rplug_discr_meth_ubfd4", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_awr {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_awr", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_beggs_brill {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_darcy {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_darcy", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_dukler {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_dukler", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_ergun {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_ergun", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_h_brown {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_h_brown", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_htfs {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_htfs", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_lock_mart {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_lock_mart", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_orki {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_orki", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_fcor_slack {
            get {
                return ResourceManager.GetString("block_rplug_dp_fcor_slack", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_awr {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_awr", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_beggs_brill {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_eaton {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_eaton", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_flanigan {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_flanigan", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_h_brown {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_h_brown", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_hoog {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_hoog", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_htfs {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_htfs", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_hugh {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_hugh", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_lock_mart {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_lock_mart", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_orki {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_orki", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_slack {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_slack", resourceCulture);
            }
        }
        
        public static string block_rplug_dp_hcor_user_subr {
            get {
                return ResourceManager.GetString("block_rplug_dp_hcor_user_subr", resourceCulture);
            }
        }
        
        public static string block_rplug_eqphcp_no {
            get {
                return ResourceManager.GetString("block_rplug_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_rplug_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_rplug_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_err_method_dynamic {
            get {
                return ResourceManager.GetString("block_rplug_err_method_dynamic", resourceCulture);
            }
        }
        
        public static string block_rplug_err_method_hybrid {
            get {
                return ResourceManager.GetString("block_rplug_err_method_hybrid", resourceCulture);
            }
        }
        
        public static string block_rplug_err_method_static {
            get {
                return ResourceManager.GetString("block_rplug_err_method_static", resourceCulture);
            }
        }
        
        public static string block_rplug_flash_no {
            get {
                return ResourceManager.GetString("block_rplug_flash_no", resourceCulture);
            }
        }
        
        public static string block_rplug_flash_yes {
            get {
                return ResourceManager.GetString("block_rplug_flash_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_flu_sol_temp_different {
            get {
                return ResourceManager.GetString("block_rplug_flu_sol_temp_different", resourceCulture);
            }
        }
        
        public static string block_rplug_flu_sol_temp_same {
            get {
                return ResourceManager.GetString("block_rplug_flu_sol_temp_same", resourceCulture);
            }
        }
        
        public static string block_rplug_heatopt_cat_no {
            get {
                return ResourceManager.GetString("block_rplug_heatopt_cat_no", resourceCulture);
            }
        }
        
        public static string block_rplug_heatopt_cat_samet {
            get {
                return ResourceManager.GetString("block_rplug_heatopt_cat_samet", resourceCulture);
            }
        }
        
        public static string block_rplug_heatopt_cat_varyt {
            get {
                return ResourceManager.GetString("block_rplug_heatopt_cat_varyt", resourceCulture);
            }
        }
        
        public static string block_rplug_heatopt_eqp_samet {
            get {
                return ResourceManager.GetString("block_rplug_heatopt_eqp_samet", resourceCulture);
            }
        }
        
        public static string block_rplug_heatopt_eqp_varyt {
            get {
                return ResourceManager.GetString("block_rplug_heatopt_eqp_varyt", resourceCulture);
            }
        }
        
        public static string block_rplug_ht2env_no {
            get {
                return ResourceManager.GetString("block_rplug_ht2env_no", resourceCulture);
            }
        }
        
        public static string block_rplug_ht2env_yes {
            get {
                return ResourceManager.GetString("block_rplug_ht2env_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_ign_cat_vol_no {
            get {
                return ResourceManager.GetString("block_rplug_ign_cat_vol_no", resourceCulture);
            }
        }
        
        public static string block_rplug_ign_cat_vol_yes {
            get {
                return ResourceManager.GetString("block_rplug_ign_cat_vol_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_indep_var_length {
            get {
                return ResourceManager.GetString("block_rplug_indep_var_length", resourceCulture);
            }
        }
        
        public static string block_rplug_indep_var_res_time {
            get {
                return ResourceManager.GetString("block_rplug_indep_var_res_time", resourceCulture);
            }
        }
        
        public static string block_rplug_initeo_no {
            get {
                return ResourceManager.GetString("block_rplug_initeo_no", resourceCulture);
            }
        }
        
        public static string block_rplug_initeo_yes {
            get {
                return ResourceManager.GetString("block_rplug_initeo_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_interpolate_lin_spline {
            get {
                return ResourceManager.GetString("block_rplug_interpolate_lin_spline", resourceCulture);
            }
        }
        
        public static string block_rplug_interpolate_linear {
            get {
                return ResourceManager.GetString("block_rplug_interpolate_linear", resourceCulture);
            }
        }
        
        public static string block_rplug_interpolate_log_spline {
            get {
                return ResourceManager.GetString("block_rplug_interpolate_log_spline", resourceCulture);
            }
        }
        
        public static string block_rplug_mix_no {
            get {
                return ResourceManager.GetString("block_rplug_mix_no", resourceCulture);
            }
        }
        
        public static string block_rplug_mix_yes {
            get {
                return ResourceManager.GetString("block_rplug_mix_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_nonneg_no {
            get {
                return ResourceManager.GetString("block_rplug_nonneg_no", resourceCulture);
            }
        }
        
        public static string block_rplug_nonneg_yes {
            get {
                return ResourceManager.GetString("block_rplug_nonneg_yes", resourceCulture);
            }
        }
        
        public static string block_rplug_nphase_1 {
            get {
                return ResourceManager.GetString("block_rplug_nphase_1", resourceCulture);
            }
        }
        
        public static string block_rplug_nphase_2 {
            get {
                return ResourceManager.GetString("block_rplug_nphase_2", resourceCulture);
            }
        }
        
        public static string block_rplug_nphase_3 {
            get {
                return ResourceManager.GetString("block_rplug_nphase_3", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_dia_constant {
            get {
                return ResourceManager.GetString("block_rplug_opt_dia_constant", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_dia_profile {
            get {
                return ResourceManager.GetString("block_rplug_opt_dia_profile", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_elev_angle {
            get {
                return ResourceManager.GetString("block_rplug_opt_elev_angle", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_elev_rise {
            get {
                return ResourceManager.GetString("block_rplug_opt_elev_rise", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_holdup_calculated {
            get {
                return ResourceManager.GetString("block_rplug_opt_holdup_calculated", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_holdup_no_slip {
            get {
                return ResourceManager.GetString("block_rplug_opt_holdup_no_slip", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_holdup_specified {
            get {
                return ResourceManager.GetString("block_rplug_opt_holdup_specified", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_overall_distfun {
            get {
                return ResourceManager.GetString("block_rplug_opt_overall_distfun", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_overall_tabular {
            get {
                return ResourceManager.GetString("block_rplug_opt_overall_tabular", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_pdrop_correlation {
            get {
                return ResourceManager.GetString("block_rplug_opt_pdrop_correlation", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_pdrop_specified {
            get {
                return ResourceManager.GetString("block_rplug_opt_pdrop_specified", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_pdrop_user_subr {
            get {
                return ResourceManager.GetString("block_rplug_opt_pdrop_user_subr", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_psd_constant {
            get {
                return ResourceManager.GetString("block_rplug_opt_psd_constant", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_psd_copy {
            get {
                return ResourceManager.GetString("block_rplug_opt_psd_copy", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_psd_spec {
            get {
                return ResourceManager.GetString("block_rplug_opt_psd_spec", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_subpsd_overall {
            get {
                return ResourceManager.GetString("block_rplug_opt_subpsd_overall", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_subpsd_subsid {
            get {
                return ResourceManager.GetString("block_rplug_opt_subpsd_subsid", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_tspec_const_temp {
            get {
                return ResourceManager.GetString("block_rplug_opt_tspec_const_temp", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_tspec_inlet_temp {
            get {
                return ResourceManager.GetString("block_rplug_opt_tspec_inlet_temp", resourceCulture);
            }
        }
        
        public static string block_rplug_opt_tspec_temp_prof {
            get {
                return ResourceManager.GetString("block_rplug_opt_tspec_temp_prof", resourceCulture);
            }
        }
        
        public static string block_rplug_ov_distfun_ggs {
            get {
                return ResourceManager.GetString("block_rplug_ov_distfun_ggs", resourceCulture);
            }
        }
        
        public static string block_rplug_ov_distfun_log_normal {
            get {
                return ResourceManager.GetString("block_rplug_ov_distfun_log_normal", resourceCulture);
            }
        }
        
        public static string block_rplug_ov_distfun_normal {
            get {
                return ResourceManager.GetString("block_rplug_ov_distfun_normal", resourceCulture);
            }
        }
        
        public static string block_rplug_ov_distfun_rrsb {
            get {
                return ResourceManager.GetString("block_rplug_ov_distfun_rrsb", resourceCulture);
            }
        }
        
        public static string block_rplug_ov_meshopt_local {
            get {
                return ResourceManager.GetString("block_rplug_ov_meshopt_local", resourceCulture);
            }
        }
        
        public static string block_rplug_ov_meshopt_predef {
            get {
                return ResourceManager.GetString("block_rplug_ov_meshopt_predef", resourceCulture);
            }
        }
        
        public static string block_rplug_pdrop_option_pdrop {
            get {
                return ResourceManager.GetString("block_rplug_pdrop_option_pdrop", resourceCulture);
            }
        }
        
        public static string block_rplug_pdrop_option_pres {
            get {
                return ResourceManager.GetString("block_rplug_pdrop_option_pres", resourceCulture);
            }
        }
        
        public static string block_rplug_phase_l {
            get {
                return ResourceManager.GetString("block_rplug_phase_l", resourceCulture);
            }
        }
        
        public static string block_rplug_phase_v {
            get {
                return ResourceManager.GetString("block_rplug_phase_v", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_l {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_l1 {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_l1", resourceCulture);
            }
        }
        
        public static string block_rplug_prod_phase_l1l2 {
            get {
                return ResourceManager.GetString("block_rplug_prod_phase_l1l2", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
