namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string block_pipe_dilute_meth_siegel {
            get {
                return ResourceManager.GetString("block_pipe_dilute_meth_siegel", resourceCulture);
            }
        }
        
        public static string block_pipe_discr_meth_bfd1 {
            get {
                return ResourceManager.GetString("block_pipe_discr_meth_bfd1", resourceCulture);
            }
        }
        
        public static string block_pipe_discr_meth_bfd2 {
            get {
                return ResourceManager.GetString("block_pipe_discr_meth_bfd2", resourceCulture);
            }
        }
        
        public static string block_pipe_discr_meth_ubfd4 {
            get {
                return ResourceManager.GetString("block_pipe_discr_meth_ubfd4", resourceCulture);
            }
        }
        
        public static string block_pipe_edit_reuse_no {
            get {
                return ResourceManager.GetString("block_pipe_edit_reuse_no", resourceCulture);
            }
        }
        
        public static string block_pipe_edit_reuse_yes {
            get {
                return ResourceManager.GetString("block_pipe_edit_reuse_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_enlargement_no {
            get {
                return ResourceManager.GetString("block_pipe_enlargement_no", resourceCulture);
            }
        }
        
        public static string block_pipe_enlargement_yes {
            get {
                return ResourceManager.GetString("block_pipe_enlargement_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_entrance_rd__02 {
            get {
                return ResourceManager.GetString("block_pipe_entrance_rd__02", resourceCulture);
            }
        }
        
        public static string block_pipe_entrance_rd__04 {
            get {
                return ResourceManager.GetString("block_pipe_entrance_rd__04", resourceCulture);
            }
        }
        
        public static string block_pipe_entrance_rd__06 {
            get {
                return ResourceManager.GetString("block_pipe_entrance_rd__06", resourceCulture);
            }
        }
        
        public static string block_pipe_entrance_rd__1 {
            get {
                return ResourceManager.GetString("block_pipe_entrance_rd__1", resourceCulture);
            }
        }
        
        public static string block_pipe_entrance_rd__15_and_up {
            get {
                return ResourceManager.GetString("block_pipe_entrance_rd__15_and_up", resourceCulture);
            }
        }
        
        public static string block_pipe_entrance_rd_0 {
            get {
                return ResourceManager.GetString("block_pipe_entrance_rd_0", resourceCulture);
            }
        }
        
        public static string block_pipe_eqphcp_no {
            get {
                return ResourceManager.GetString("block_pipe_eqphcp_no", resourceCulture);
            }
        }
        
        public static string block_pipe_eqphcp_yes {
            get {
                return ResourceManager.GetString("block_pipe_eqphcp_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_flow_calc_inlet {
            get {
                return ResourceManager.GetString("block_pipe_flow_calc_inlet", resourceCulture);
            }
        }
        
        public static string block_pipe_flow_calc_outlet {
            get {
                return ResourceManager.GetString("block_pipe_flow_calc_outlet", resourceCulture);
            }
        }
        
        public static string block_pipe_fluid_meth_blasius {
            get {
                return ResourceManager.GetString("block_pipe_fluid_meth_blasius", resourceCulture);
            }
        }
        
        public static string block_pipe_fluid_meth_user_spec {
            get {
                return ResourceManager.GetString("block_pipe_fluid_meth_user_spec", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_darcy {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_darcy", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_htfs {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_slack {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_slack", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_downhil_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_fric_downhil_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_darcy {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_darcy", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_dukler {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_dukler", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_htfs {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_lock_mart {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_lock_mart", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_horiz_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_fric_horiz_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_awr {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_awr", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_darcy {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_darcy", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_dukler {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_dukler", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_h_brown {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_htfs {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_orki {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_orki", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_incl_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_fric_incl_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_awr {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_awr", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_darcy {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_darcy", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_h_brown {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_htfs {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_orki {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_orki", resourceCulture);
            }
        }
        
        public static string block_pipe_fric_vertica_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_fric_vertica_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_htfs {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_slack {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_slack", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_downh_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_holdup_downh_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_eaton {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_eaton", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_hoog {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_hoog", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_htfs {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_hugh {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_hugh", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_lock_mart {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_lock_mart", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_horiz_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_holdup_horiz_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_awr {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_awr", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_flanigan {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_flanigan", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_h_brown {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_htfs {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_orki {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_orki", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_incl_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_holdup_incl_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_awr {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_awr", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_h_brown {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_h_brown", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_htfs {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_htfs", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_mmsm {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_mod_ros {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_olga_s {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_orki {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_orki", resourceCulture);
            }
        }
        
        public static string block_pipe_holdup_verti_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_holdup_verti_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_lambs_meth_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipe_lambs_meth_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipe_lambs_meth_user_spec {
            get {
                return ResourceManager.GetString("block_pipe_lambs_meth_user_spec", resourceCulture);
            }
        }
        
        public static string block_pipe_method_closed_form {
            get {
                return ResourceManager.GetString("block_pipe_method_closed_form", resourceCulture);
            }
        }
        
        public static string block_pipe_method_const_dp_dl {
            get {
                return ResourceManager.GetString("block_pipe_method_const_dp_dl", resourceCulture);
            }
        }
        
        public static string block_pipe_method_integrate {
            get {
                return ResourceManager.GetString("block_pipe_method_integrate", resourceCulture);
            }
        }
        
        public static string block_pipe_nphase_1 {
            get {
                return ResourceManager.GetString("block_pipe_nphase_1", resourceCulture);
            }
        }
        
        public static string block_pipe_nphase_2 {
            get {
                return ResourceManager.GetString("block_pipe_nphase_2", resourceCulture);
            }
        }
        
        public static string block_pipe_nphase_3 {
            get {
                return ResourceManager.GetString("block_pipe_nphase_3", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_diam_oinner {
            get {
                return ResourceManager.GetString("block_pipe_opt_diam_oinner", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_diam_osched {
            get {
                return ResourceManager.GetString("block_pipe_opt_diam_osched", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_diam_user_subr {
            get {
                return ResourceManager.GetString("block_pipe_opt_diam_user_subr", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_elev_oangle {
            get {
                return ResourceManager.GetString("block_pipe_opt_elev_oangle", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_elev_orise {
            get {
                return ResourceManager.GetString("block_pipe_opt_elev_orise", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_entry_block {
            get {
                return ResourceManager.GetString("block_pipe_opt_entry_block", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_entry_list {
            get {
                return ResourceManager.GetString("block_pipe_opt_entry_list", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_entry_range {
            get {
                return ResourceManager.GetString("block_pipe_opt_entry_range", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_outlet_stream {
            get {
                return ResourceManager.GetString("block_pipe_opt_outlet_stream", resourceCulture);
            }
        }
        
        public static string block_pipe_opt_outlet_values {
            get {
                return ResourceManager.GetString("block_pipe_opt_outlet_values", resourceCulture);
            }
        }
        
        public static string block_pipe_orifice_no {
            get {
                return ResourceManager.GetString("block_pipe_orifice_no", resourceCulture);
            }
        }
        
        public static string block_pipe_orifice_yes {
            get {
                return ResourceManager.GetString("block_pipe_orifice_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_p_t_table_no {
            get {
                return ResourceManager.GetString("block_pipe_p_t_table_no", resourceCulture);
            }
        }
        
        public static string block_pipe_p_t_table_yes {
            get {
                return ResourceManager.GetString("block_pipe_p_t_table_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_packed_bed_no {
            get {
                return ResourceManager.GetString("block_pipe_packed_bed_no", resourceCulture);
            }
        }
        
        public static string block_pipe_packed_bed_yes {
            get {
                return ResourceManager.GetString("block_pipe_packed_bed_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_phase_l {
            get {
                return ResourceManager.GetString("block_pipe_phase_l", resourceCulture);
            }
        }
        
        public static string block_pipe_phase_v {
            get {
                return ResourceManager.GetString("block_pipe_phase_v", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_entranc_flush {
            get {
                return ResourceManager.GetString("block_pipe_pipe_entranc_flush", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_entranc_inward {
            get {
                return ResourceManager.GetString("block_pipe_pipe_entranc_inward", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_entranc_none {
            get {
                return ResourceManager.GetString("block_pipe_pipe_entranc_none", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_exit_no {
            get {
                return ResourceManager.GetString("block_pipe_pipe_exit_no", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_exit_yes {
            get {
                return ResourceManager.GetString("block_pipe_pipe_exit_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_meth_fluid {
            get {
                return ResourceManager.GetString("block_pipe_pipe_meth_fluid", resourceCulture);
            }
        }
        
        public static string block_pipe_pipe_meth_solids {
            get {
                return ResourceManager.GetString("block_pipe_pipe_meth_solids", resourceCulture);
            }
        }
        
        public static string block_pipe_pres_calc_inlet {
            get {
                return ResourceManager.GetString("block_pipe_pres_calc_inlet", resourceCulture);
            }
        }
        
        public static string block_pipe_pres_calc_outlet {
            get {
                return ResourceManager.GetString("block_pipe_pres_calc_outlet", resourceCulture);
            }
        }
        
        public static string block_pipe_recy_reuse_no {
            get {
                return ResourceManager.GetString("block_pipe_recy_reuse_no", resourceCulture);
            }
        }
        
        public static string block_pipe_recy_reuse_yes {
            get {
                return ResourceManager.GetString("block_pipe_recy_reuse_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_saltation_v_molerus {
            get {
                return ResourceManager.GetString("block_pipe_saltation_v_molerus", resourceCulture);
            }
        }
        
        public static string block_pipe_saltation_v_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipe_saltation_v_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipe_saltation_v_rizk {
            get {
                return ResourceManager.GetString("block_pipe_saltation_v_rizk", resourceCulture);
            }
        }
        
        public static string block_pipe_saltation_v_segler {
            get {
                return ResourceManager.GetString("block_pipe_saltation_v_segler", resourceCulture);
            }
        }
        
        public static string block_pipe_saltation_v_wirth {
            get {
                return ResourceManager.GetString("block_pipe_saltation_v_wirth", resourceCulture);
            }
        }
        
        public static string block_pipe_tables_no {
            get {
                return ResourceManager.GetString("block_pipe_tables_no", resourceCulture);
            }
        }
        
        public static string block_pipe_tables_yes {
            get {
                return ResourceManager.GetString("block_pipe_tables_yes", resourceCulture);
            }
        }
        
        public static string block_pipe_type_adiabatic {
            get {
                return ResourceManager.GetString("block_pipe_type_adiabatic", resourceCulture);
            }
        }
        
        public static string block_pipe_type_t_const {
            get {
                return ResourceManager.GetString("block_pipe_type_t_const", resourceCulture);
            }
        }
        
        public static string block_pipe_type_t_spec {
            get {
                return ResourceManager.GetString("block_pipe_type_t_spec", resourceCulture);
            }
        }
        
        public static string block_pipe_type_thermal {
            get {
                return ResourceManager.GetString("block_pipe_type_thermal", resourceCulture);
            }
        }
        
        public static string block_pipeline_accelerate_no {
            get {
                return ResourceManager.GetString("block_pipeline_accelerate_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_accelerate_yes {
            get {
                return ResourceManager.GetString("block_pipeline_accelerate_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_bbfric_no {
            get {
                return ResourceManager.GetString("block_pipeline_bbfric_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_bbfric_yes {
            get {
                return ResourceManager.GetString("block_pipeline_bbfric_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_bbholdup_no {
            get {
                return ResourceManager.GetString("block_pipeline_bbholdup_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_bbholdup_yes {
            get {
                return ResourceManager.GetString("block_pipeline_bbholdup_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_beta_meth_barth {
            get {
                return ResourceManager.GetString("block_pipeline_beta_meth_barth", resourceCulture);
            }
        }
        
        public static string block_pipeline_beta_meth_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipeline_beta_meth_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipeline_beta_meth_user_spec {
            get {
                return ResourceManager.GetString("block_pipeline_beta_meth_user_spec", resourceCulture);
            }
        }
        
        public static string block_pipeline_chk_copygrid_no {
            get {
                return ResourceManager.GetString("block_pipeline_chk_copygrid_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_chk_copygrid_yes {
            get {
                return ResourceManager.GetString("block_pipeline_chk_copygrid_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_aga {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_aga", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_hazen_will {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_hazen_will", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_oliphant {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_oliphant", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_panhandle_a {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_panhandle_a", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_panhandle_b {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_panhandle_b", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_smith {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_smith", resourceCulture);
            }
        }
        
        public static string block_pipeline_cl_form_meth_weymouth {
            get {
                return ResourceManager.GetString("block_pipeline_cl_form_meth_weymouth", resourceCulture);
            }
        }
        
        public static string block_pipeline_convey_meth_dense {
            get {
                return ResourceManager.GetString("block_pipeline_convey_meth_dense", resourceCulture);
            }
        }
        
        public static string block_pipeline_convey_meth_dilute {
            get {
                return ResourceManager.GetString("block_pipeline_convey_meth_dilute", resourceCulture);
            }
        }
        
        public static string block_pipeline_corr_method_direct {
            get {
                return ResourceManager.GetString("block_pipeline_corr_method_direct", resourceCulture);
            }
        }
        
        public static string block_pipeline_corr_method_newton {
            get {
                return ResourceManager.GetString("block_pipeline_corr_method_newton", resourceCulture);
            }
        }
        
        public static string block_pipeline_dilute_meth_muschelknaut {
            get {
                return ResourceManager.GetString("block_pipeline_dilute_meth_muschelknaut", resourceCulture);
            }
        }
        
        public static string block_pipeline_dilute_meth_siegel {
            get {
                return ResourceManager.GetString("block_pipeline_dilute_meth_siegel", resourceCulture);
            }
        }
        
        public static string block_pipeline_edit_reuse_no {
            get {
                return ResourceManager.GetString("block_pipeline_edit_reuse_no", resourceCulture);
            }
        }
        
        public static string block_pipeline_edit_reuse_yes {
            get {
                return ResourceManager.GetString("block_pipeline_edit_reuse_yes", resourceCulture);
            }
        }
        
        public static string block_pipeline_flow_calc_inlet {
            get {
                return ResourceManager.GetString("block_pipeline_flow_calc_inlet", resourceCulture);
            }
        }
        
        public static string block_pipeline_flow_calc_outlet {
            get {
                return ResourceManager.GetString("block_pipeline_flow_calc_outlet", resourceCulture);
            }
        }
        
        public static string block_pipeline_fluid_meth_blasius {
            get {
                return ResourceManager.GetString("block_pipeline_fluid_meth_blasius", resourceCulture);
            }
        }
        
        public static string block_pipeline_fluid_meth_user_spec {
            get {
                return ResourceManager.GetString("block_pipeline_fluid_meth_user_spec", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_aga_twophase {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_aga_twophase", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_beggs_brill {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_beggs_brill", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_darcy {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_darcy", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_htfs {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_htfs", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_mmsm {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_mmsm", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_mod_ros {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_mod_ros", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_olga_s {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_olga_s", resourceCulture);
            }
        }
        
        public static string block_pipeline_fric_downhil_slack {
            get {
                return ResourceManager.GetString("block_pipeline_fric_downhil_slack", resourceCulture);
            }
        }
    }
}
