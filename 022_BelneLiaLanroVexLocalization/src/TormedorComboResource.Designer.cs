namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   Klasse mit stark typisierten Ressourcen für das Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen vorzunehmen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // erneut aus, oder erstellen Sie Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class TormedorComboResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TormedorComboResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.TormedorComboResource", typeof(TormedorComboResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string balance_bl_type_balance {
            get {
                return ResourceManager.GetString("balance_bl_type_balance", resourceCulture);
            }
        }
        
        public static string balance_bl_type_block {
            get {
                return ResourceManager.GetString("balance_bl_type_block", resourceCulture);
            }
        }
        
        public static string balance_bl_type_calculator {
            get {
                return ResourceManager.GetString("balance_bl_type_calculator", resourceCulture);
            }
        }
        
        public static string balance_bl_type_conv {
            get {
                return ResourceManager.GetString("balance_bl_type_conv", resourceCulture);
            }
        }
        
        public static string balance_bl_type_transfer {
            get {
                return ResourceManager.GetString("balance_bl_type_transfer", resourceCulture);
            }
        }
        
        public static string balance_bl_type_utility {
            get {
                return ResourceManager.GetString("balance_bl_type_utility", resourceCulture);
            }
        }
        
        public static string balance_blkopfrewat_no {
            get {
                return ResourceManager.GetString("balance_blkopfrewat_no", resourceCulture);
            }
        }
        
        public static string balance_blkopfrewat_yes {
            get {
                return ResourceManager.GetString("balance_blkopfrewat_yes", resourceCulture);
            }
        }
        
        public static string balance_check_skip_block {
            get {
                return ResourceManager.GetString("balance_check_skip_block", resourceCulture);
            }
        }
        
        public static string balance_enthalpy_no {
            get {
                return ResourceManager.GetString("balance_enthalpy_no", resourceCulture);
            }
        }
        
        public static string balance_enthalpy_yes {
            get {
                return ResourceManager.GetString("balance_enthalpy_yes", resourceCulture);
            }
        }
        
        public static string balance_execute_always {
            get {
                return ResourceManager.GetString("balance_execute_always", resourceCulture);
            }
        }
        
        public static string balance_execute_never {
            get {
                return ResourceManager.GetString("balance_execute_never", resourceCulture);
            }
        }
        
        public static string balance_execute_once {
            get {
                return ResourceManager.GetString("balance_execute_once", resourceCulture);
            }
        }
        
        public static string balance_flow_comps {
            get {
                return ResourceManager.GetString("balance_flow_comps", resourceCulture);
            }
        }
        
        public static string balance_flow_none {
            get {
                return ResourceManager.GetString("balance_flow_none", resourceCulture);
            }
        }
        
        public static string balance_flow_subs {
            get {
                return ResourceManager.GetString("balance_flow_subs", resourceCulture);
            }
        }
        
        public static string balance_flow_total {
            get {
                return ResourceManager.GetString("balance_flow_total", resourceCulture);
            }
        }
        
        public static string balance_free_water_dirty {
            get {
                return ResourceManager.GetString("balance_free_water_dirty", resourceCulture);
            }
        }
        
        public static string balance_free_water_no {
            get {
                return ResourceManager.GetString("balance_free_water_no", resourceCulture);
            }
        }
        
        public static string balance_free_water_yes {
            get {
                return ResourceManager.GetString("balance_free_water_yes", resourceCulture);
            }
        }
        
        public static string balance_kode_noflash {
            get {
                return ResourceManager.GetString("balance_kode_noflash", resourceCulture);
            }
        }
        
        public static string balance_kode_ph {
            get {
                return ResourceManager.GetString("balance_kode_ph", resourceCulture);
            }
        }
        
        public static string balance_kode_pv {
            get {
                return ResourceManager.GetString("balance_kode_pv", resourceCulture);
            }
        }
        
        public static string balance_kode_th {
            get {
                return ResourceManager.GetString("balance_kode_th", resourceCulture);
            }
        }
        
        public static string balance_kode_tp {
            get {
                return ResourceManager.GetString("balance_kode_tp", resourceCulture);
            }
        }
        
        public static string balance_kode_tv {
            get {
                return ResourceManager.GetString("balance_kode_tv", resourceCulture);
            }
        }
        
        public static string balance_nphase_1 {
            get {
                return ResourceManager.GetString("balance_nphase_1", resourceCulture);
            }
        }
        
        public static string balance_nphase_2 {
            get {
                return ResourceManager.GetString("balance_nphase_2", resourceCulture);
            }
        }
        
        public static string balance_nphase_3 {
            get {
                return ResourceManager.GetString("balance_nphase_3", resourceCulture);
            }
        }
        
        public static string balance_opt_eblst_block {
            get {
                return ResourceManager.GetString("balance_opt_eblst_block", resourceCulture);
            }
        }
        
        public static string balance_opt_eblst_stream {
            get {
                return ResourceManager.GetString("balance_opt_eblst_stream", resourceCulture);
            }
        }
        
        public static string balance_opt_mblst_block {
            get {
                return ResourceManager.GetString("balance_opt_mblst_block", resourceCulture);
            }
        }
        
        public static string balance_opt_mblst_stream {
            get {
                return ResourceManager.GetString("balance_opt_mblst_stream", resourceCulture);
            }
        }
        
        public static string balance_phase_l {
            get {
                return ResourceManager.GetString("balance_phase_l", resourceCulture);
            }
        }
        
        public static string balance_phase_s {
            get {
                return ResourceManager.GetString("balance_phase_s", resourceCulture);
            }
        }
        
        public static string balance_phase_v {
            get {
                return ResourceManager.GetString("balance_phase_v", resourceCulture);
            }
        }
        
        public static string balance_update_no {
            get {
                return ResourceManager.GetString("balance_update_no", resourceCulture);
            }
        }
        
        public static string balance_update_yes {
            get {
                return ResourceManager.GetString("balance_update_yes", resourceCulture);
            }
        }
        
        public static string balance_when_after {
            get {
                return ResourceManager.GetString("balance_when_after", resourceCulture);
            }
        }
        
        public static string balance_when_automatic {
            get {
                return ResourceManager.GetString("balance_when_automatic", resourceCulture);
            }
        }
        
        public static string balance_when_before {
            get {
                return ResourceManager.GetString("balance_when_before", resourceCulture);
            }
        }
        
        public static string balance_when_first {
            get {
                return ResourceManager.GetString("balance_when_first", resourceCulture);
            }
        }
        
        public static string balance_when_last {
            get {
                return ResourceManager.GetString("balance_when_last", resourceCulture);
            }
        }
        
        public static string batch_opts_disc_reinit_0 {
            get {
                return ResourceManager.GetString("batch_opts_disc_reinit_0", resourceCulture);
            }
        }
        
        public static string batch_opts_disc_reinit_1 {
            get {
                return ResourceManager.GetString("batch_opts_disc_reinit_1", resourceCulture);
            }
        }
        
        public static string batch_opts_disc_reinit_2 {
            get {
                return ResourceManager.GetString("batch_opts_disc_reinit_2", resourceCulture);
            }
        }
        
        public static string batch_opts_disc_reinit_3 {
            get {
                return ResourceManager.GetString("batch_opts_disc_reinit_3", resourceCulture);
            }
        }
        
        public static string batch_opts_eodebug_no {
            get {
                return ResourceManager.GetString("batch_opts_eodebug_no", resourceCulture);
            }
        }
        
        public static string batch_opts_eodebug_yes {
            get {
                return ResourceManager.GetString("batch_opts_eodebug_yes", resourceCulture);
            }
        }
        
        public static string batch_opts_eodisc_rinit_no {
            get {
                return ResourceManager.GetString("batch_opts_eodisc_rinit_no", resourceCulture);
            }
        }
        
        public static string batch_opts_eodisc_rinit_yes {
            get {
                return ResourceManager.GetString("batch_opts_eodisc_rinit_yes", resourceCulture);
            }
        }
        
        public static string batch_opts_eoloc_disc_no {
            get {
                return ResourceManager.GetString("batch_opts_eoloc_disc_no", resourceCulture);
            }
        }
        
        public static string batch_opts_eoloc_disc_yes {
            get {
                return ResourceManager.GetString("batch_opts_eoloc_disc_yes", resourceCulture);
            }
        }
        
        public static string batch_opts_err_cont_no {
            get {
                return ResourceManager.GetString("batch_opts_err_cont_no", resourceCulture);
            }
        }
        
        public static string batch_opts_err_cont_yes {
            get {
                return ResourceManager.GetString("batch_opts_err_cont_yes", resourceCulture);
            }
        }
        
        public static string batch_opts_integ_typ_explicit_euler {
            get {
                return ResourceManager.GetString("batch_opts_integ_typ_explicit_euler", resourceCulture);
            }
        }
        
        public static string batch_opts_integ_typ_gear {
            get {
                return ResourceManager.GetString("batch_opts_integ_typ_gear", resourceCulture);
            }
        }
        
        public static string batch_opts_integ_typ_implicit_euler {
            get {
                return ResourceManager.GetString("batch_opts_integ_typ_implicit_euler", resourceCulture);
            }
        }
        
        public static string batch_opts_integ_typ_runge_kutta4 {
            get {
                return ResourceManager.GetString("batch_opts_integ_typ_runge_kutta4", resourceCulture);
            }
        }
        
        public static string batch_opts_interactive_no {
            get {
                return ResourceManager.GetString("batch_opts_interactive_no", resourceCulture);
            }
        }
        
        public static string batch_opts_interactive_yes {
            get {
                return ResourceManager.GetString("batch_opts_interactive_yes", resourceCulture);
            }
        }
        
        public static string batch_opts_interpolate_cubic {
            get {
                return ResourceManager.GetString("batch_opts_interpolate_cubic", resourceCulture);
            }
        }
        
        public static string batch_opts_interpolate_linear {
            get {
                return ResourceManager.GetString("batch_opts_interpolate_linear", resourceCulture);
            }
        }
        
        public static string batch_opts_interpolate_quadratic {
            get {
                return ResourceManager.GetString("batch_opts_interpolate_quadratic", resourceCulture);
            }
        }
        
        public static string batch_opts_locate_disc_no {
            get {
                return ResourceManager.GetString("batch_opts_locate_disc_no", resourceCulture);
            }
        }
        
        public static string batch_opts_locate_disc_yes {
            get {
                return ResourceManager.GetString("batch_opts_locate_disc_yes", resourceCulture);
            }
        }
        
        public static string batch_opts_tear_typ_complete {
            get {
                return ResourceManager.GetString("batch_opts_tear_typ_complete", resourceCulture);
            }
        }
        
        public static string batch_opts_tear_typ_none {
            get {
                return ResourceManager.GetString("batch_opts_tear_typ_none", resourceCulture);
            }
        }
        
        public static string batch_opts_tear_typ_start {
            get {
                return ResourceManager.GetString("batch_opts_tear_typ_start", resourceCulture);
            }
        }
        
        public static string batch_opts_tear_typ_update {
            get {
                return ResourceManager.GetString("batch_opts_tear_typ_update", resourceCulture);
            }
        }
        
        public static string batch_opts_use_decomp_no {
            get {
                return ResourceManager.GetString("batch_opts_use_decomp_no", resourceCulture);
            }
        }
        
        public static string batch_opts_use_decomp_yes {
            get {
                return ResourceManager.GetString("batch_opts_use_decomp_yes", resourceCulture);
            }
        }
        
        public static string block__hierarchy_inout_inlet {
            get {
                return ResourceManager.GetString("block__hierarchy_inout_inlet", resourceCulture);
            }
        }
        
        public static string block__hierarchy_inout_outlet {
            get {
                return ResourceManager.GetString("block__hierarchy_inout_outlet", resourceCulture);
            }
        }
        
        public static string block_absbr_comps_comps {
            get {
                return ResourceManager.GetString("block_absbr_comps_comps", resourceCulture);
            }
        }
        
        public static string block_absbr_comps_nocomps {
            get {
                return ResourceManager.GetString("block_absbr_comps_nocomps", resourceCulture);
            }
        }
        
        public static string block_absbr_enth_enth {
            get {
                return ResourceManager.GetString("block_absbr_enth_enth", resourceCulture);
            }
        }
        
        public static string block_absbr_enth_noenth {
            get {
                return ResourceManager.GetString("block_absbr_enth_noenth", resourceCulture);
            }
        }
        
        public static string block_absbr_format_combined {
            get {
                return ResourceManager.GetString("block_absbr_format_combined", resourceCulture);
            }
        }
        
        public static string block_absbr_format_profile {
            get {
                return ResourceManager.GetString("block_absbr_format_profile", resourceCulture);
            }
        }
        
        public static string block_absbr_format_stage {
            get {
                return ResourceManager.GetString("block_absbr_format_stage", resourceCulture);
            }
        }
        
        public static string block_absbr_order_bottom_up {
            get {
                return ResourceManager.GetString("block_absbr_order_bottom_up", resourceCulture);
            }
        }
        
        public static string block_absbr_order_top_down {
            get {
                return ResourceManager.GetString("block_absbr_order_top_down", resourceCulture);
            }
        }
        
        public static string block_absbr_p_s_n {
            get {
                return ResourceManager.GetString("block_absbr_p_s_n", resourceCulture);
            }
        }
        
        public static string block_absbr_p_s_y {
            get {
                return ResourceManager.GetString("block_absbr_p_s_y", resourceCulture);
            }
        }
        
        public static string block_absbr_pl_cd_props_kvl {
            get {
                return ResourceManager.GetString("block_absbr_pl_cd_props_kvl", resourceCulture);
            }
        }
        
        public static string block_absbr_pl_cd_props_rel_vol {
            get {
                return ResourceManager.GetString("block_absbr_pl_cd_props_rel_vol", resourceCulture);
            }
        }
        
        public static string block_absbr_pl_cd_props_x {
            get {
                return ResourceManager.GetString("block_absbr_pl_cd_props_x", resourceCulture);
            }
        }
        
        public static string block_absbr_pl_cd_props_y {
            get {
                return ResourceManager.GetString("block_absbr_pl_cd_props_y", resourceCulture);
            }
        }
        
        public static string block_absbr_pl_wide_no {
            get {
                return ResourceManager.GetString("block_absbr_pl_wide_no", resourceCulture);
            }
        }
        
        public static string block_absbr_pl_wide_yes {
            get {
                return ResourceManager.GetString("block_absbr_pl_wide_yes", resourceCulture);
            }
        }
        
        public static string block_absbr_plot_basis_mass {
            get {
                return ResourceManager.GetString("block_absbr_plot_basis_mass", resourceCulture);
            }
        }
        
        public static string block_absbr_plot_basis_mole {
            get {
                return ResourceManager.GetString("block_absbr_plot_basis_mole", resourceCulture);
            }
        }
        
        public static string block_absbr_plot_basis_stdvol {
            get {
                return ResourceManager.GetString("block_absbr_plot_basis_stdvol", resourceCulture);
            }
        }
        
        public static string block_absbr_plot_order_bottom_up {
            get {
                return ResourceManager.GetString("block_absbr_plot_order_bottom_up", resourceCulture);
            }
        }
        
        public static string block_absbr_plot_order_top_down {
            get {
                return ResourceManager.GetString("block_absbr_plot_order_top_down", resourceCulture);
            }
        }
        
        public static string block_absbr_prod_phase_l {
            get {
                return ResourceManager.GetString("block_absbr_prod_phase_l", resourceCulture);
            }
        }
        
        public static string block_absbr_prod_phase_v {
            get {
                return ResourceManager.GetString("block_absbr_prod_phase_v", resourceCulture);
            }
        }
        
        public static string block_absbr_profile_noprofile {
            get {
                return ResourceManager.GetString("block_absbr_profile_noprofile", resourceCulture);
            }
        }
        
        public static string block_absbr_profile_profile {
            get {
                return ResourceManager.GetString("block_absbr_profile_profile", resourceCulture);
            }
        }
        
        public static string block_absbr_tr_wide_no {
            get {
                return ResourceManager.GetString("block_absbr_tr_wide_no", resourceCulture);
            }
        }
        
        public static string block_absbr_tr_wide_yes {
            get {
                return ResourceManager.GetString("block_absbr_tr_wide_yes", resourceCulture);
            }
        }
        
        public static string block_absbr_tray_option_all_trays {
            get {
                return ResourceManager.GetString("block_absbr_tray_option_all_trays", resourceCulture);
            }
        }
        
        public static string block_absbr_tray_option_brief {
            get {
                return ResourceManager.GetString("block_absbr_tray_option_brief", resourceCulture);
            }
        }
        
        public static string block_absbr_tray_option_incl_trays {
            get {
                return ResourceManager.GetString("block_absbr_tray_option_incl_trays", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_ddmo {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_ddmo", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_dlssqp {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_dlssqp", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_dmo {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_dmo", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_dsparse {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_dsparse", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_lssqp {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_lssqp", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_nsolve {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_nsolve", resourceCulture);
            }
        }
        
        public static string block_acmmodel_ae_method_sparse {
            get {
                return ResourceManager.GetString("block_acmmodel_ae_method_sparse", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_soluwater_0 {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_soluwater_0", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_soluwater_1 {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_soluwater_1", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_soluwater_2 {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_soluwater_2", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_soluwater_3 {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_soluwater_3", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_soluwater_4 {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_soluwater_4", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_soluwater_5 {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_soluwater_5", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_truecomps_no {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_truecomps_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_cl_truecomps_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_cl_truecomps_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_creepflag_off {
            get {
                return ResourceManager.GetString("block_acmmodel_creepflag_off", resourceCulture);
            }
        }
        
        public static string block_acmmodel_creepflag_on {
            get {
                return ResourceManager.GetString("block_acmmodel_creepflag_on", resourceCulture);
            }
        }
        
        public static string block_acmmodel_flash_feeds_no {
            get {
                return ResourceManager.GetString("block_acmmodel_flash_feeds_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_flash_feeds_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_flash_feeds_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_free_water_dirty {
            get {
                return ResourceManager.GetString("block_acmmodel_free_water_dirty", resourceCulture);
            }
        }
        
        public static string block_acmmodel_free_water_no {
            get {
                return ResourceManager.GetString("block_acmmodel_free_water_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_free_water_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_free_water_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_inter_no {
            get {
                return ResourceManager.GetString("block_acmmodel_inter_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_inter_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_inter_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_kode_noflash {
            get {
                return ResourceManager.GetString("block_acmmodel_kode_noflash", resourceCulture);
            }
        }
        
        public static string block_acmmodel_kode_ph {
            get {
                return ResourceManager.GetString("block_acmmodel_kode_ph", resourceCulture);
            }
        }
        
        public static string block_acmmodel_kode_pv {
            get {
                return ResourceManager.GetString("block_acmmodel_kode_pv", resourceCulture);
            }
        }
        
        public static string block_acmmodel_kode_th {
            get {
                return ResourceManager.GetString("block_acmmodel_kode_th", resourceCulture);
            }
        }
        
        public static string block_acmmodel_kode_tp {
            get {
                return ResourceManager.GetString("block_acmmodel_kode_tp", resourceCulture);
            }
        }
        
        public static string block_acmmodel_kode_tv {
            get {
                return ResourceManager.GetString("block_acmmodel_kode_tv", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesearch_0 {
            get {
                return ResourceManager.GetString("block_acmmodel_linesearch_0", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesearch_2 {
            get {
                return ResourceManager.GetString("block_acmmodel_linesearch_2", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesearch_3 {
            get {
                return ResourceManager.GetString("block_acmmodel_linesearch_3", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesearch_4 {
            get {
                return ResourceManager.GetString("block_acmmodel_linesearch_4", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesrcmode_aggressive {
            get {
                return ResourceManager.GetString("block_acmmodel_linesrcmode_aggressive", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesrcmode_conservative {
            get {
                return ResourceManager.GetString("block_acmmodel_linesrcmode_conservative", resourceCulture);
            }
        }
        
        public static string block_acmmodel_linesrcmode_normal {
            get {
                return ResourceManager.GetString("block_acmmodel_linesrcmode_normal", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_1 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_1", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_2 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_2", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_3 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_3", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_4 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_4", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_5 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_5", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_6 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_6", resourceCulture);
            }
        }
        
        public static string block_acmmodel_lscopt_7 {
            get {
                return ResourceManager.GetString("block_acmmodel_lscopt_7", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mdhess_0 {
            get {
                return ResourceManager.GetString("block_acmmodel_mdhess_0", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mdhess_2 {
            get {
                return ResourceManager.GetString("block_acmmodel_mdhess_2", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mdhess_3 {
            get {
                return ResourceManager.GetString("block_acmmodel_mdhess_3", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mdhess_4 {
            get {
                return ResourceManager.GetString("block_acmmodel_mdhess_4", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_default {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_default", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_l_default {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_l_default", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_l_optimization {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_l_optimization", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_l_parameter_estimation {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_l_parameter_estimation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_l_reconciliation {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_l_reconciliation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_l_simulation {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_l_simulation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_optimization {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_optimization", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_parameter_estimation {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_parameter_estimation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_reconciliation {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_reconciliation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_mode_simulation {
            get {
                return ResourceManager.GetString("block_acmmodel_mode_simulation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_nphase_1 {
            get {
                return ResourceManager.GetString("block_acmmodel_nphase_1", resourceCulture);
            }
        }
        
        public static string block_acmmodel_nphase_2 {
            get {
                return ResourceManager.GetString("block_acmmodel_nphase_2", resourceCulture);
            }
        }
        
        public static string block_acmmodel_nphase_3 {
            get {
                return ResourceManager.GetString("block_acmmodel_nphase_3", resourceCulture);
            }
        }
        
        public static string block_acmmodel_nsolve_mode_default {
            get {
                return ResourceManager.GetString("block_acmmodel_nsolve_mode_default", resourceCulture);
            }
        }
        
        public static string block_acmmodel_nsolve_mode_parameter_estimation {
            get {
                return ResourceManager.GetString("block_acmmodel_nsolve_mode_parameter_estimation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_nsolve_mode_simulation {
            get {
                return ResourceManager.GetString("block_acmmodel_nsolve_mode_simulation", resourceCulture);
            }
        }
        
        public static string block_acmmodel_phase_l {
            get {
                return ResourceManager.GetString("block_acmmodel_phase_l", resourceCulture);
            }
        }
        
        public static string block_acmmodel_phase_s {
            get {
                return ResourceManager.GetString("block_acmmodel_phase_s", resourceCulture);
            }
        }
        
        public static string block_acmmodel_phase_v {
            get {
                return ResourceManager.GetString("block_acmmodel_phase_v", resourceCulture);
            }
        }
        
        public static string block_acmmodel_printlevel_brief {
            get {
                return ResourceManager.GetString("block_acmmodel_printlevel_brief", resourceCulture);
            }
        }
        
        public static string block_acmmodel_printlevel_full {
            get {
                return ResourceManager.GetString("block_acmmodel_printlevel_full", resourceCulture);
            }
        }
        
        public static string block_acmmodel_scope_global {
            get {
                return ResourceManager.GetString("block_acmmodel_scope_global", resourceCulture);
            }
        }
        
        public static string block_acmmodel_scope_local {
            get {
                return ResourceManager.GetString("block_acmmodel_scope_local", resourceCulture);
            }
        }
        
        public static string block_acmmodel_screenform_file {
            get {
                return ResourceManager.GetString("block_acmmodel_screenform_file", resourceCulture);
            }
        }
        
        public static string block_acmmodel_screenform_terminal {
            get {
                return ResourceManager.GetString("block_acmmodel_screenform_terminal", resourceCulture);
            }
        }
        
        public static string block_acmmodel_searchmode_advanced {
            get {
                return ResourceManager.GetString("block_acmmodel_searchmode_advanced", resourceCulture);
            }
        }
        
        public static string block_acmmodel_searchmode_aggressive {
            get {
                return ResourceManager.GetString("block_acmmodel_searchmode_aggressive", resourceCulture);
            }
        }
        
        public static string block_acmmodel_searchmode_normal {
            get {
                return ResourceManager.GetString("block_acmmodel_searchmode_normal", resourceCulture);
            }
        }
        
        public static string block_acmmodel_searchmode_scaled {
            get {
                return ResourceManager.GetString("block_acmmodel_searchmode_scaled", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsbestpt_no {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsbestpt_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsbestpt_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsbestpt_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsconverge_residual {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsconverge_residual", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsconverge_residualandv {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsconverge_residualandv", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsconverge_residualorv {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsconverge_residualorv", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsconverge_variable {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsconverge_variable", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsdogleg_no {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsdogleg_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsdogleg_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsdogleg_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsmethod_fastnewton {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsmethod_fastnewton", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsmethod_hybrid {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsmethod_hybrid", resourceCulture);
            }
        }
        
        public static string block_acmmodel_sprsmethod_newton {
            get {
                return ResourceManager.GetString("block_acmmodel_sprsmethod_newton", resourceCulture);
            }
        }
        
        public static string block_acmmodel_user_bypass_no {
            get {
                return ResourceManager.GetString("block_acmmodel_user_bypass_no", resourceCulture);
            }
        }
        
        public static string block_acmmodel_user_bypass_yes {
            get {
                return ResourceManager.GetString("block_acmmodel_user_bypass_yes", resourceCulture);
            }
        }
        
        public static string block_acmmodel_varscale_off {
            get {
                return ResourceManager.GetString("block_acmmodel_varscale_off", resourceCulture);
            }
        }
    }
}
