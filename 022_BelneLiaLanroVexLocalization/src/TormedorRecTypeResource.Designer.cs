namespace BelneLia.LanroVex.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    /// <summary> Localization class </summary>
    public class TormedorRecTypeResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal TormedorRecTypeResource() {
        }
        /// <summary> Returns the cached ResourceManager instance. </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.TormedorRecTypeResource", typeof(TormedorRecTypeResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary> Overrides the current thread's CurrentUICulture property for all resource lookups using this strongly typed resource class.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string psdtype_equidistant {
            get {
                return ResourceManager.GetString("psdtype_equidistant", resourceCulture);
            }
        }
        
        public static string psdtype_geometric {
            get {
                return ResourceManager.GetString("psdtype_geometric", resourceCulture);
            }
        }
        
        public static string psdtype_logarithmic {
            get {
                return ResourceManager.GetString("psdtype_logarithmic", resourceCulture);
            }
        }
        
        public static string psdtype_user {
            get {
                return ResourceManager.GetString("psdtype_user", resourceCulture);
            }
        }

        public static string rectype__attr_scaling {
            get {
                return ResourceManager.GetString("rectype__attr_scaling", resourceCulture);
            }
        }
        
        public static string rectype__balance {
            get {
                return ResourceManager.GetString("rectype__balance", resourceCulture);
            }
        }
        
        public static string rectype__calculator {
            get {
                return ResourceManager.GetString("rectype__calculator", resourceCulture);
            }
        }
        
        public static string rectype__chemistry {
            get {
                return ResourceManager.GetString("rectype__chemistry", resourceCulture);
            }
        }
        
        public static string rectype__connections {
            get {
                return ResourceManager.GetString("rectype__connections", resourceCulture);
            }
        }
        
        public static string rectype__conv_options {
            get {
                return ResourceManager.GetString("rectype__conv_options", resourceCulture);
            }
        }
        
        public static string rectype__conv_order {
            get {
                return ResourceManager.GetString("rectype__conv_order", resourceCulture);
            }
        }
        
        public static string rectype__custom {
            get {
                return ResourceManager.GetString("rectype__custom", resourceCulture);
            }
        }
        
        public static string rectype__design_spec {
            get {
                return ResourceManager.GetString("rectype__design_spec", resourceCulture);
            }
        }
        
        public static string rectype__dyn_options {
            get {
                return ResourceManager.GetString("rectype__dyn_options", resourceCulture);
            }
        }
        
        public static string rectype__eo_alias {
            get {
                return ResourceManager.GetString("rectype__eo_alias", resourceCulture);
            }
        }
        
        public static string rectype__eo_conv_opti {
            get {
                return ResourceManager.GetString("rectype__eo_conv_opti", resourceCulture);
            }
        }
        
        public static string rectype__eo_options {
            get {
                return ResourceManager.GetString("rectype__eo_options", resourceCulture);
            }
        }
        
        public static string rectype__eo_port {
            get {
                return ResourceManager.GetString("rectype__eo_port", resourceCulture);
            }
        }
        
        public static string rectype__eosensitivit {
            get {
                return ResourceManager.GetString("rectype__eosensitivit", resourceCulture);
            }
        }
        
        public static string rectype__estimation {
            get {
                return ResourceManager.GetString("rectype__estimation", resourceCulture);
            }
        }
        
        public static string rectype__flowsheet {
            get {
                return ResourceManager.GetString("rectype__flowsheet", resourceCulture);
            }
        }
        
        public static string rectype__globalscript {
            get {
                return ResourceManager.GetString("rectype__globalscript", resourceCulture);
            }
        }
        
        public static string rectype__init_var_att {
            get {
                return ResourceManager.GetString("rectype__init_var_att", resourceCulture);
            }
        }
        
        public static string rectype__linear {
            get {
                return ResourceManager.GetString("rectype__linear", resourceCulture);
            }
        }
        
        public static string rectype__localscript {
            get {
                return ResourceManager.GetString("rectype__localscript", resourceCulture);
            }
        }
        
        public static string rectype__main {
            get {
                return ResourceManager.GetString("rectype__main", resourceCulture);
            }
        }
        
        public static string rectype__measurement {
            get {
                return ResourceManager.GetString("rectype__measurement", resourceCulture);
            }
        }
        
        public static string rectype__nc_params {
            get {
                return ResourceManager.GetString("rectype__nc_params", resourceCulture);
            }
        }
        
        public static string rectype__nc_props {
            get {
                return ResourceManager.GetString("rectype__nc_props", resourceCulture);
            }
        }
        
        public static string rectype__option_sets {
            get {
                return ResourceManager.GetString("rectype__option_sets", resourceCulture);
            }
        }
        
        public static string rectype__pair {
            get {
                return ResourceManager.GetString("rectype__pair", resourceCulture);
            }
        }
        
        public static string rectype__pres_relief {
            get {
                return ResourceManager.GetString("rectype__pres_relief", resourceCulture);
            }
        }
        
        public static string rectype__route {
            get {
                return ResourceManager.GetString("rectype__route", resourceCulture);
            }
        }
        
        public static string rectype__scalar {
            get {
                return ResourceManager.GetString("rectype__scalar", resourceCulture);
            }
        }
        
        public static string rectype__scriptmethod {
            get {
                return ResourceManager.GetString("rectype__scriptmethod", resourceCulture);
            }
        }
        
        public static string rectype__sequence {
            get {
                return ResourceManager.GetString("rectype__sequence", resourceCulture);
            }
        }
        
        public static string rectype__setup {
            get {
                return ResourceManager.GetString("rectype__setup", resourceCulture);
            }
        }
        
        public static string rectype__solve {
            get {
                return ResourceManager.GetString("rectype__solve", resourceCulture);
            }
        }
        
        public static string rectype__specgroups {
            get {
                return ResourceManager.GetString("rectype__specgroups", resourceCulture);
            }
        }
        
        public static string rectype__stream_lib {
            get {
                return ResourceManager.GetString("rectype__stream_lib", resourceCulture);
            }
        }
        
        public static string rectype__summary {
            get {
                return ResourceManager.GetString("rectype__summary", resourceCulture);
            }
        }
        
        public static string rectype__sumofsquares {
            get {
                return ResourceManager.GetString("rectype__sumofsquares", resourceCulture);
            }
        }
        
        public static string rectype__t_dependent {
            get {
                return ResourceManager.GetString("rectype__t_dependent", resourceCulture);
            }
        }
        
        public static string rectype__tabpoly {
            get {
                return ResourceManager.GetString("rectype__tabpoly", resourceCulture);
            }
        }
        
        public static string rectype__tear {
            get {
                return ResourceManager.GetString("rectype__tear", resourceCulture);
            }
        }
        
        public static string rectype__transfer {
            get {
                return ResourceManager.GetString("rectype__transfer", resourceCulture);
            }
        }
        
        public static string rectype__unifac_group {
            get {
                return ResourceManager.GetString("rectype__unifac_group", resourceCulture);
            }
        }
        
        public static string rectype__user_propert {
            get {
                return ResourceManager.GetString("rectype__user_propert", resourceCulture);
            }
        }
        
        public static string rectype__user_props {
            get {
                return ResourceManager.GetString("rectype__user_props", resourceCulture);
            }
        }
        
        public static string rectype__utility {
            get {
                return ResourceManager.GetString("rectype__utility", resourceCulture);
            }
        }
        
        public static string rectype_analysis_binary {
            get {
                return ResourceManager.GetString("rectype_analysis_binary", resourceCulture);
            }
        }
        
        public static string rectype_analysis_generic {
            get {
                return ResourceManager.GetString("rectype_analysis_generic", resourceCulture);
            }
        }
        
        public static string rectype_analysis_mixture {
            get {
                return ResourceManager.GetString("rectype_analysis_mixture", resourceCulture);
            }
        }
        
        public static string rectype_analysis_ptenvelope {
            get {
                return ResourceManager.GetString("rectype_analysis_ptenvelope", resourceCulture);
            }
        }
        
        public static string rectype_analysis_pure {
            get {
                return ResourceManager.GetString("rectype_analysis_pure", resourceCulture);
            }
        }
        
        public static string rectype_analysis_residue {
            get {
                return ResourceManager.GetString("rectype_analysis_residue", resourceCulture);
            }
        }
        
        public static string rectype_analysis_terdiagram {
            get {
                return ResourceManager.GetString("rectype_analysis_terdiagram", resourceCulture);
            }
        }
        
        public static string rectype_assay_blend_assay {
            get {
                return ResourceManager.GetString("rectype_assay_blend_assay", resourceCulture);
            }
        }
        
        public static string rectype_assay_blend_blend {
            get {
                return ResourceManager.GetString("rectype_assay_blend_blend", resourceCulture);
            }
        }
        
        public static string rectype_blocks_analyzer {
            get {
                return ResourceManager.GetString("rectype_blocks_analyzer", resourceCulture);
            }
        }
        
        public static string rectype_blocks_batchsep {
            get {
                return ResourceManager.GetString("rectype_blocks_batchsep", resourceCulture);
            }
        }
        
        public static string rectype_blocks_ccd {
            get {
                return ResourceManager.GetString("rectype_blocks_ccd", resourceCulture);
            }
        }
        
        public static string rectype_blocks_cfuge {
            get {
                return ResourceManager.GetString("rectype_blocks_cfuge", resourceCulture);
            }
        }
        
        public static string rectype_blocks_classifier {
            get {
                return ResourceManager.GetString("rectype_blocks_classifier", resourceCulture);
            }
        }
        
        public static string rectype_blocks_clchng {
            get {
                return ResourceManager.GetString("rectype_blocks_clchng", resourceCulture);
            }
        }
        
        public static string rectype_blocks_compr {
            get {
                return ResourceManager.GetString("rectype_blocks_compr", resourceCulture);
            }
        }
        
        public static string rectype_blocks_consep {
            get {
                return ResourceManager.GetString("rectype_blocks_consep", resourceCulture);
            }
        }
        
        public static string rectype_blocks_crusher {
            get {
                return ResourceManager.GetString("rectype_blocks_crusher", resourceCulture);
            }
        }
        
        public static string rectype_blocks_crystallizer {
            get {
                return ResourceManager.GetString("rectype_blocks_crystallizer", resourceCulture);
            }
        }
        
        public static string rectype_blocks_cyclone {
            get {
                return ResourceManager.GetString("rectype_blocks_cyclone", resourceCulture);
            }
        }
        
        public static string rectype_blocks_decanter {
            get {
                return ResourceManager.GetString("rectype_blocks_decanter", resourceCulture);
            }
        }
        
        public static string rectype_blocks_distl {
            get {
                return ResourceManager.GetString("rectype_blocks_distl", resourceCulture);
            }
        }
        
        public static string rectype_blocks_dryer {
            get {
                return ResourceManager.GetString("rectype_blocks_dryer", resourceCulture);
            }
        }
        
        public static string rectype_blocks_dstwu {
            get {
                return ResourceManager.GetString("rectype_blocks_dstwu", resourceCulture);
            }
        }
        
        public static string rectype_blocks_dupl {
            get {
                return ResourceManager.GetString("rectype_blocks_dupl", resourceCulture);
            }
        }
        
        public static string rectype_blocks_esp {
            get {
                return ResourceManager.GetString("rectype_blocks_esp", resourceCulture);
            }
        }
        
        public static string rectype_blocks_extract {
            get {
                return ResourceManager.GetString("rectype_blocks_extract", resourceCulture);
            }
        }
        
        public static string rectype_blocks_fabfl {
            get {
                return ResourceManager.GetString("rectype_blocks_fabfl", resourceCulture);
            }
        }
        
        public static string rectype_blocks_filter {
            get {
                return ResourceManager.GetString("rectype_blocks_filter", resourceCulture);
            }
        }
        
        public static string rectype_blocks_flash2 {
            get {
                return ResourceManager.GetString("rectype_blocks_flash2", resourceCulture);
            }
        }
        
        public static string rectype_blocks_flash3 {
            get {
                return ResourceManager.GetString("rectype_blocks_flash3", resourceCulture);
            }
        }
        
        public static string rectype_blocks_fsplit {
            get {
                return ResourceManager.GetString("rectype_blocks_fsplit", resourceCulture);
            }
        }
        
        public static string rectype_blocks_granulator {
            get {
                return ResourceManager.GetString("rectype_blocks_granulator", resourceCulture);
            }
        }
        
        public static string rectype_blocks_heater {
            get {
                return ResourceManager.GetString("rectype_blocks_heater", resourceCulture);
            }
        }
        
        public static string rectype_blocks_heatx {
            get {
                return ResourceManager.GetString("rectype_blocks_heatx", resourceCulture);
            }
        }
        
        public static string rectype_blocks_hierarchy {
            get {
                return ResourceManager.GetString("rectype_blocks_hierarchy", resourceCulture);
            }
        }
        
        public static string rectype_blocks_hxflux {
            get {
                return ResourceManager.GetString("rectype_blocks_hxflux", resourceCulture);
            }
        }
        
        public static string rectype_blocks_hycyc {
            get {
                return ResourceManager.GetString("rectype_blocks_hycyc", resourceCulture);
            }
        }
        
        public static string rectype_blocks_mcompr {
            get {
                return ResourceManager.GetString("rectype_blocks_mcompr", resourceCulture);
            }
        }
        
        public static string rectype_blocks_mheatx {
            get {
                return ResourceManager.GetString("rectype_blocks_mheatx", resourceCulture);
            }
        }
        
        public static string rectype_blocks_mixer {
            get {
                return ResourceManager.GetString("rectype_blocks_mixer", resourceCulture);
            }
        }
        
        public static string rectype_blocks_mult {
            get {
                return ResourceManager.GetString("rectype_blocks_mult", resourceCulture);
            }
        }
        
        public static string rectype_blocks_multifrac {
            get {
                return ResourceManager.GetString("rectype_blocks_multifrac", resourceCulture);
            }
        }
        
        public static string rectype_blocks_petrofrac {
            get {
                return ResourceManager.GetString("rectype_blocks_petrofrac", resourceCulture);
            }
        }
        
        public static string rectype_blocks_pipe {
            get {
                return ResourceManager.GetString("rectype_blocks_pipe", resourceCulture);
            }
        }
        
        public static string rectype_blocks_pipeline {
            get {
                return ResourceManager.GetString("rectype_blocks_pipeline", resourceCulture);
            }
        }
        
        public static string rectype_blocks_pump {
            get {
                return ResourceManager.GetString("rectype_blocks_pump", resourceCulture);
            }
        }
        
        public static string rectype_blocks_qtvec {
            get {
                return ResourceManager.GetString("rectype_blocks_qtvec", resourceCulture);
            }
        }
        
        public static string rectype_blocks_radfrac {
            get {
                return ResourceManager.GetString("rectype_blocks_radfrac", resourceCulture);
            }
        }
        
        public static string rectype_blocks_rbatch {
            get {
                return ResourceManager.GetString("rectype_blocks_rbatch", resourceCulture);
            }
        }
        
        public static string rectype_blocks_rcstr {
            get {
                return ResourceManager.GetString("rectype_blocks_rcstr", resourceCulture);
            }
        }
        
        public static string rectype_blocks_requil {
            get {
                return ResourceManager.GetString("rectype_blocks_requil", resourceCulture);
            }
        }
        
        public static string rectype_blocks_rgibbs {
            get {
                return ResourceManager.GetString("rectype_blocks_rgibbs", resourceCulture);
            }
        }
        
        public static string rectype_blocks_rplug {
            get {
                return ResourceManager.GetString("rectype_blocks_rplug", resourceCulture);
            }
        }
        
        public static string rectype_blocks_rstoic {
            get {
                return ResourceManager.GetString("rectype_blocks_rstoic", resourceCulture);
            }
        }
        
        public static string rectype_blocks_ryield {
            get {
                return ResourceManager.GetString("rectype_blocks_ryield", resourceCulture);
            }
        }
        
        public static string rectype_blocks_scfrac {
            get {
                return ResourceManager.GetString("rectype_blocks_scfrac", resourceCulture);
            }
        }
        
        public static string rectype_blocks_screen {
            get {
                return ResourceManager.GetString("rectype_blocks_screen", resourceCulture);
            }
        }
        
        public static string rectype_blocks_selector {
            get {
                return ResourceManager.GetString("rectype_blocks_selector", resourceCulture);
            }
        }
        
        public static string rectype_blocks_sep {
            get {
                return ResourceManager.GetString("rectype_blocks_sep", resourceCulture);
            }
        }
        
        public static string rectype_blocks_sep2 {
            get {
                return ResourceManager.GetString("rectype_blocks_sep2", resourceCulture);
            }
        }
        
        public static string rectype_blocks_ssplit {
            get {
                return ResourceManager.GetString("rectype_blocks_ssplit", resourceCulture);
            }
        }
        
        public static string rectype_blocks_swash {
            get {
                return ResourceManager.GetString("rectype_blocks_swash", resourceCulture);
            }
        }
        
        public static string rectype_blocks_user {
            get {
                return ResourceManager.GetString("rectype_blocks_user", resourceCulture);
            }
        }
        
        public static string rectype_blocks_user2 {
            get {
                return ResourceManager.GetString("rectype_blocks_user2", resourceCulture);
            }
        }
        
        public static string rectype_blocks_user3 {
            get {
                return ResourceManager.GetString("rectype_blocks_user3", resourceCulture);
            }
        }
        
        public static string rectype_blocks_valve {
            get {
                return ResourceManager.GetString("rectype_blocks_valve", resourceCulture);
            }
        }
        
        public static string rectype_blocks_vscrub {
            get {
                return ResourceManager.GetString("rectype_blocks_vscrub", resourceCulture);
            }
        }
        
        public static string rectype_comp_group {
            get {
                return ResourceManager.GetString("rectype_comp_group", resourceCulture);
            }
        }
        
        public static string rectype_comp_list {
            get {
                return ResourceManager.GetString("rectype_comp_list", resourceCulture);
            }
        }
        
        public static string rectype_components_assay {
            get {
                return ResourceManager.GetString("rectype_components_assay", resourceCulture);
            }
        }
        
        public static string rectype_components_attr_comps {
            get {
                return ResourceManager.GetString("rectype_components_attr_comps", resourceCulture);
            }
        }
        
        public static string rectype_components_blend {
            get {
                return ResourceManager.GetString("rectype_components_blend", resourceCulture);
            }
        }
        
        public static string rectype_components_henry_comps {
            get {
                return ResourceManager.GetString("rectype_components_henry_comps", resourceCulture);
            }
        }
        
        public static string rectype_components_le_prop_data {
            get {
                return ResourceManager.GetString("rectype_components_le_prop_data", resourceCulture);
            }
        }
        
        public static string rectype_components_main {
            get {
                return ResourceManager.GetString("rectype_components_main", resourceCulture);
            }
        }
        
        public static string rectype_components_pc_calc {
            get {
                return ResourceManager.GetString("rectype_components_pc_calc", resourceCulture);
            }
        }
        
        public static string rectype_components_pc_prop_opt {
            get {
                return ResourceManager.GetString("rectype_components_pc_prop_opt", resourceCulture);
            }
        }
        
        public static string rectype_components_polymers {
            get {
                return ResourceManager.GetString("rectype_components_polymers", resourceCulture);
            }
        }
        
        public static string rectype_components_unifac_group {
            get {
                return ResourceManager.GetString("rectype_components_unifac_group", resourceCulture);
            }
        }
        
        public static string rectype_convergence_broyden {
            get {
                return ResourceManager.GetString("rectype_convergence_broyden", resourceCulture);
            }
        }
        
        public static string rectype_convergence_complex {
            get {
                return ResourceManager.GetString("rectype_convergence_complex", resourceCulture);
            }
        }
        
        public static string rectype_convergence_direct {
            get {
                return ResourceManager.GetString("rectype_convergence_direct", resourceCulture);
            }
        }
        
        public static string rectype_convergence_newton {
            get {
                return ResourceManager.GetString("rectype_convergence_newton", resourceCulture);
            }
        }
        
        public static string rectype_convergence_secant {
            get {
                return ResourceManager.GetString("rectype_convergence_secant", resourceCulture);
            }
        }
        
        public static string rectype_convergence_sqp {
            get {
                return ResourceManager.GetString("rectype_convergence_sqp", resourceCulture);
            }
        }
        
        public static string rectype_convergence_wegstein {
            get {
                return ResourceManager.GetString("rectype_convergence_wegstein", resourceCulture);
            }
        }
        
        public static string rectype_data_mixture {
            get {
                return ResourceManager.GetString("rectype_data_mixture", resourceCulture);
            }
        }
        
        public static string rectype_data_pure_comp {
            get {
                return ResourceManager.GetString("rectype_data_pure_comp", resourceCulture);
            }
        }
        
        public static string rectype_data_set_point_data {
            get {
                return ResourceManager.GetString("rectype_data_set_point_data", resourceCulture);
            }
        }
        
        public static string rectype_data_set_profile_data {
            get {
                return ResourceManager.GetString("rectype_data_set_profile_data", resourceCulture);
            }
        }
        
        public static string rectype_excel_calculator {
            get {
                return ResourceManager.GetString("rectype_excel_calculator", resourceCulture);
            }
        }
        
        public static string rectype_fortran_calculator {
            get {
                return ResourceManager.GetString("rectype_fortran_calculator", resourceCulture);
            }
        }
        
        public static string rectype_model_analysis_constraint {
            get {
                return ResourceManager.GetString("rectype_model_analysis_constraint", resourceCulture);
            }
        }
        
        public static string rectype_model_analysis_optimization {
            get {
                return ResourceManager.GetString("rectype_model_analysis_optimization", resourceCulture);
            }
        }
        
        public static string rectype_model_analysis_regression {
            get {
                return ResourceManager.GetString("rectype_model_analysis_regression", resourceCulture);
            }
        }
        
        public static string rectype_model_analysis_sensitivity {
            get {
                return ResourceManager.GetString("rectype_model_analysis_sensitivity", resourceCulture);
            }
        }
        
        public static string rectype_neuralnetwork_calculator {
            get {
                return ResourceManager.GetString("rectype_neuralnetwork_calculator", resourceCulture);
            }
        }
        
        public static string rectype_objective_custom {
            get {
                return ResourceManager.GetString("rectype_objective_custom", resourceCulture);
            }
        }
        
        public static string rectype_objective_linear {
            get {
                return ResourceManager.GetString("rectype_objective_linear", resourceCulture);
            }
        }
        
        public static string rectype_objective_sumofsquares {
            get {
                return ResourceManager.GetString("rectype_objective_sumofsquares", resourceCulture);
            }
        }
        
        public static string rectype_psd {
            get {
                return ResourceManager.GetString("rectype_psd", resourceCulture);
            }
        }
        
        public static string rectype_reactions_emulsion {
            get {
                return ResourceManager.GetString("rectype_reactions_emulsion", resourceCulture);
            }
        }
        
        public static string rectype_reactions_free_rad {
            get {
                return ResourceManager.GetString("rectype_reactions_free_rad", resourceCulture);
            }
        }
        
        public static string rectype_reactions_general {
            get {
                return ResourceManager.GetString("rectype_reactions_general", resourceCulture);
            }
        }
        
        public static string rectype_reactions_ionic {
            get {
                return ResourceManager.GetString("rectype_reactions_ionic", resourceCulture);
            }
        }
        
        public static string rectype_reactions_lhhw {
            get {
                return ResourceManager.GetString("rectype_reactions_lhhw", resourceCulture);
            }
        }
        
        public static string rectype_reactions_powerlaw {
            get {
                return ResourceManager.GetString("rectype_reactions_powerlaw", resourceCulture);
            }
        }
        
        public static string rectype_reactions_reac_dist {
            get {
                return ResourceManager.GetString("rectype_reactions_reac_dist", resourceCulture);
            }
        }
        
        public static string rectype_reactions_segment_bas {
            get {
                return ResourceManager.GetString("rectype_reactions_segment_bas", resourceCulture);
            }
        }
        
        public static string rectype_reactions_step_growth {
            get {
                return ResourceManager.GetString("rectype_reactions_step_growth", resourceCulture);
            }
        }
        
        public static string rectype_reactions_user {
            get {
                return ResourceManager.GetString("rectype_reactions_user", resourceCulture);
            }
        }
        
        public static string rectype_reactions_useracm {
            get {
                return ResourceManager.GetString("rectype_reactions_useracm", resourceCulture);
            }
        }
        
        public static string rectype_reactions_ziegler_nat {
            get {
                return ResourceManager.GetString("rectype_reactions_ziegler_nat", resourceCulture);
            }
        }
        
        public static string rectype_stream_price {
            get {
                return ResourceManager.GetString("rectype_stream_price", resourceCulture);
            }
        }
        
        public static string rectype_streams_heat {
            get {
                return ResourceManager.GetString("rectype_streams_heat", resourceCulture);
            }
        }
        
        public static string rectype_streams_material {
            get {
                return ResourceManager.GetString("rectype_streams_material", resourceCulture);
            }
        }
        
        public static string rectype_streams_work {
            get {
                return ResourceManager.GetString("rectype_streams_work", resourceCulture);
            }
        }
        
        public static string rectype_ternary {
            get {
                return ResourceManager.GetString("rectype_ternary", resourceCulture);
            }
        }
        
        public static string rectype_units_set {
            get {
                return ResourceManager.GetString("rectype_units_set", resourceCulture);
            }
        }
        
        public static string type_broyden {
            get {
                return ResourceManager.GetString("type_broyden", resourceCulture);
            }
        }
        
        public static string type_complex {
            get {
                return ResourceManager.GetString("type_complex", resourceCulture);
            }
        }
        
        public static string type_custom {
            get {
                return ResourceManager.GetString("type_custom", resourceCulture);
            }
        }
        
        public static string type_direct {
            get {
                return ResourceManager.GetString("type_direct", resourceCulture);
            }
        }
        
        public static string type_emulsion {
            get {
                return ResourceManager.GetString("type_emulsion", resourceCulture);
            }
        }
        
        public static string type_free_rad {
            get {
                return ResourceManager.GetString("type_free_rad", resourceCulture);
            }
        }
        
        public static string type_general {
            get {
                return ResourceManager.GetString("type_general", resourceCulture);
            }
        }
        
        public static string type_ionic {
            get {
                return ResourceManager.GetString("type_ionic", resourceCulture);
            }
        }
        
        public static string type_lhhw {
            get {
                return ResourceManager.GetString("type_lhhw", resourceCulture);
            }
        }
        
        public static string type_linear {
            get {
                return ResourceManager.GetString("type_linear", resourceCulture);
            }
        }
        
        public static string type_newton {
            get {
                return ResourceManager.GetString("type_newton", resourceCulture);
            }
        }
        
        public static string type_powerlaw {
            get {
                return ResourceManager.GetString("type_powerlaw", resourceCulture);
            }
        }
        
        public static string type_secant {
            get {
                return ResourceManager.GetString("type_secant", resourceCulture);
            }
        }
        
        public static string type_segment_bas {
            get {
                return ResourceManager.GetString("type_segment_bas", resourceCulture);
            }
        }
        
        public static string type_sqp {
            get {
                return ResourceManager.GetString("type_sqp", resourceCulture);
            }
        }
        
        public static string type_step_growth {
            get {
                return ResourceManager.GetString("type_step_growth", resourceCulture);
            }
        }
        
        public static string type_sumofsquares {
            get {
                return ResourceManager.GetString("type_sumofsquares", resourceCulture);
            }
        }
        
        public static string type_user {
            get {
                return ResourceManager.GetString("type_user", resourceCulture);
            }
        }
        
        public static string type_useracm {
            get {
                return ResourceManager.GetString("type_useracm", resourceCulture);
            }
        }
        
        public static string type_wegstein {
            get {
                return ResourceManager.GetString("type_wegstein", resourceCulture);
            }
        }
        
        public static string type_ziegler_nat {
            get {
                return ResourceManager.GetString("type_ziegler_nat", resourceCulture);
            }
        }
    }
}
