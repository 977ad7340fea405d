namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string report_ada_report_params_params {
            get {
                return ResourceManager.GetString("report_ada_report_params_params", resourceCulture);
            }
        }
        
        public static string report_block_report_compbal_compbal {
            get {
                return ResourceManager.GetString("report_block_report_compbal_compbal", resourceCulture);
            }
        }
        
        public static string report_block_report_compbal_nocompbal {
            get {
                return ResourceManager.GetString("report_block_report_compbal_nocompbal", resourceCulture);
            }
        }
        
        public static string report_block_report_input_input {
            get {
                return ResourceManager.GetString("report_block_report_input_input", resourceCulture);
            }
        }
        
        public static string report_block_report_input_noinput {
            get {
                return ResourceManager.GetString("report_block_report_input_noinput", resourceCulture);
            }
        }
        
        public static string report_block_report_newpage_newpage {
            get {
                return ResourceManager.GetString("report_block_report_newpage_newpage", resourceCulture);
            }
        }
        
        public static string report_block_report_newpage_nonewpage {
            get {
                return ResourceManager.GetString("report_block_report_newpage_nonewpage", resourceCulture);
            }
        }
        
        public static string report_block_report_report_noreport {
            get {
                return ResourceManager.GetString("report_block_report_report_noreport", resourceCulture);
            }
        }
        
        public static string report_block_report_report_report {
            get {
                return ResourceManager.GetString("report_block_report_report_report", resourceCulture);
            }
        }
        
        public static string report_block_report_results_noresults {
            get {
                return ResourceManager.GetString("report_block_report_results_noresults", resourceCulture);
            }
        }
        
        public static string report_block_report_results_results {
            get {
                return ResourceManager.GetString("report_block_report_results_results", resourceCulture);
            }
        }
        
        public static string report_block_report_seqsrt_noseqsrt {
            get {
                return ResourceManager.GetString("report_block_report_seqsrt_noseqsrt", resourceCulture);
            }
        }
        
        public static string report_block_report_seqsrt_seqsrt {
            get {
                return ResourceManager.GetString("report_block_report_seqsrt_seqsrt", resourceCulture);
            }
        }
        
        public static string report_block_report_sort_nosort {
            get {
                return ResourceManager.GetString("report_block_report_sort_nosort", resourceCulture);
            }
        }
        
        public static string report_block_report_sort_sort {
            get {
                return ResourceManager.GetString("report_block_report_sort_sort", resourceCulture);
            }
        }
        
        public static string report_block_report_totbal_nototbal {
            get {
                return ResourceManager.GetString("report_block_report_totbal_nototbal", resourceCulture);
            }
        }
        
        public static string report_block_report_totbal_totbal {
            get {
                return ResourceManager.GetString("report_block_report_totbal_totbal", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__1 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__1", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__10 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__10", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__100 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__100", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__1000 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__1000", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__10000 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__10000", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__100000 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__100000", resourceCulture);
            }
        }
        
        public static string report_econom_repor___round__1000000 {
            get {
                return ResourceManager.GetString("report_econom_repor___round__1000000", resourceCulture);
            }
        }
        
        public static string report_econom_repor_cash_flow_annual {
            get {
                return ResourceManager.GetString("report_econom_repor_cash_flow_annual", resourceCulture);
            }
        }
        
        public static string report_econom_repor_cash_flow_quarterly {
            get {
                return ResourceManager.GetString("report_econom_repor_cash_flow_quarterly", resourceCulture);
            }
        }
        
        public static string report_econom_repor_cash_flow_semi_annual {
            get {
                return ResourceManager.GetString("report_econom_repor_cash_flow_semi_annual", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_1_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_1_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_10_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_10_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_100_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_100_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_1000_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_1000_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_10000_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_10000_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_100000_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_100000_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_hr_round_1000000_hr {
            get {
                return ResourceManager.GetString("report_econom_repor_hr_round_1000000_hr", resourceCulture);
            }
        }
        
        public static string report_econom_repor_option1_capsum {
            get {
                return ResourceManager.GetString("report_econom_repor_option1_capsum", resourceCulture);
            }
        }
        
        public static string report_econom_repor_option1_nocapsum {
            get {
                return ResourceManager.GetString("report_econom_repor_option1_nocapsum", resourceCulture);
            }
        }
        
        public static string report_econom_repor_option2_noopcostsum {
            get {
                return ResourceManager.GetString("report_econom_repor_option2_noopcostsum", resourceCulture);
            }
        }
        
        public static string report_econom_repor_option2_opcostsum {
            get {
                return ResourceManager.GetString("report_econom_repor_option2_opcostsum", resourceCulture);
            }
        }
        
        public static string report_econom_repor_option3_cashflow {
            get {
                return ResourceManager.GetString("report_econom_repor_option3_cashflow", resourceCulture);
            }
        }
        
        public static string report_econom_repor_option3_nocashflow {
            get {
                return ResourceManager.GetString("report_econom_repor_option3_nocashflow", resourceCulture);
            }
        }
        
        public static string report_econom_repor_options_execsum {
            get {
                return ResourceManager.GetString("report_econom_repor_options_execsum", resourceCulture);
            }
        }
        
        public static string report_econom_repor_options_noexecsum {
            get {
                return ResourceManager.GetString("report_econom_repor_options_noexecsum", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__1 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__1", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__10 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__10", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__100 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__100", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__1000 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__1000", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__10000 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__10000", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__100000 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__100000", resourceCulture);
            }
        }
        
        public static string report_equip_repor___round__1000000 {
            get {
                return ResourceManager.GetString("report_equip_repor___round__1000000", resourceCulture);
            }
        }
        
        public static string report_equip_repor_option1_detail {
            get {
                return ResourceManager.GetString("report_equip_repor_option1_detail", resourceCulture);
            }
        }
        
        public static string report_equip_repor_option1_nodetail {
            get {
                return ResourceManager.GetString("report_equip_repor_option1_nodetail", resourceCulture);
            }
        }
        
        public static string report_equip_repor_options_nosort {
            get {
                return ResourceManager.GetString("report_equip_repor_options_nosort", resourceCulture);
            }
        }
        
        public static string report_equip_repor_options_sort {
            get {
                return ResourceManager.GetString("report_equip_repor_options_sort", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_compbal_compbal {
            get {
                return ResourceManager.GetString("report_flowsheet_re_compbal_compbal", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_compbal_nocompbal {
            get {
                return ResourceManager.GetString("report_flowsheet_re_compbal_nocompbal", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_constraint_constraint {
            get {
                return ResourceManager.GetString("report_flowsheet_re_constraint_constraint", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_constraint_noconstraint {
            get {
                return ResourceManager.GetString("report_flowsheet_re_constraint_noconstraint", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_convergence_convergence {
            get {
                return ResourceManager.GetString("report_flowsheet_re_convergence_convergence", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_convergence_noconvergenc {
            get {
                return ResourceManager.GetString("report_flowsheet_re_convergence_noconvergenc", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_description_description {
            get {
                return ResourceManager.GetString("report_flowsheet_re_description_description", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_description_nodescriptio {
            get {
                return ResourceManager.GetString("report_flowsheet_re_description_nodescriptio", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_design_spec_design_spec {
            get {
                return ResourceManager.GetString("report_flowsheet_re_design_spec_design_spec", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_design_spec_nodesign_spe {
            get {
                return ResourceManager.GetString("report_flowsheet_re_design_spec_nodesign_spe", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_fortran_fortran {
            get {
                return ResourceManager.GetString("report_flowsheet_re_fortran_fortran", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_fortran_nofortran {
            get {
                return ResourceManager.GetString("report_flowsheet_re_fortran_nofortran", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_optimization_nooptimizati {
            get {
                return ResourceManager.GetString("report_flowsheet_re_optimization_nooptimizati", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_optimization_optimization {
            get {
                return ResourceManager.GetString("report_flowsheet_re_optimization_optimization", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_sequence_nosequence {
            get {
                return ResourceManager.GetString("report_flowsheet_re_sequence_nosequence", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_sequence_sequence {
            get {
                return ResourceManager.GetString("report_flowsheet_re_sequence_sequence", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_totbal_nototbal {
            get {
                return ResourceManager.GetString("report_flowsheet_re_totbal_nototbal", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_totbal_totbal {
            get {
                return ResourceManager.GetString("report_flowsheet_re_totbal_totbal", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_transfer_notransfer {
            get {
                return ResourceManager.GetString("report_flowsheet_re_transfer_notransfer", resourceCulture);
            }
        }
        
        public static string report_flowsheet_re_transfer_transfer {
            get {
                return ResourceManager.GetString("report_flowsheet_re_transfer_transfer", resourceCulture);
            }
        }
        
        public static string report_property_rep_comps_comps {
            get {
                return ResourceManager.GetString("report_property_rep_comps_comps", resourceCulture);
            }
        }
        
        public static string report_property_rep_comps_nocomps {
            get {
                return ResourceManager.GetString("report_property_rep_comps_nocomps", resourceCulture);
            }
        }
        
        public static string report_property_rep_dfms_dfms {
            get {
                return ResourceManager.GetString("report_property_rep_dfms_dfms", resourceCulture);
            }
        }
        
        public static string report_property_rep_dfms_nodfms {
            get {
                return ResourceManager.GetString("report_property_rep_dfms_nodfms", resourceCulture);
            }
        }
        
        public static string report_property_rep_neutral_neutral {
            get {
                return ResourceManager.GetString("report_property_rep_neutral_neutral", resourceCulture);
            }
        }
        
        public static string report_property_rep_neutral_noneutral {
            get {
                return ResourceManager.GetString("report_property_rep_neutral_noneutral", resourceCulture);
            }
        }
        
        public static string report_property_rep_params_noparams {
            get {
                return ResourceManager.GetString("report_property_rep_params_noparams", resourceCulture);
            }
        }
        
        public static string report_property_rep_params_params {
            get {
                return ResourceManager.GetString("report_property_rep_params_params", resourceCulture);
            }
        }
        
        public static string report_property_rep_parplus_noparam_plus {
            get {
                return ResourceManager.GetString("report_property_rep_parplus_noparam_plus", resourceCulture);
            }
        }
        
        public static string report_property_rep_parplus_param_plus {
            get {
                return ResourceManager.GetString("report_property_rep_parplus_param_plus", resourceCulture);
            }
        }
        
        public static string report_property_rep_pces_nopces {
            get {
                return ResourceManager.GetString("report_property_rep_pces_nopces", resourceCulture);
            }
        }
        
        public static string report_property_rep_pces_pces {
            get {
                return ResourceManager.GetString("report_property_rep_pces_pces", resourceCulture);
            }
        }
        
        public static string report_property_rep_project_noproject {
            get {
                return ResourceManager.GetString("report_property_rep_project_noproject", resourceCulture);
            }
        }
        
        public static string report_property_rep_project_project {
            get {
                return ResourceManager.GetString("report_property_rep_project_project", resourceCulture);
            }
        }
        
        public static string report_property_rep_prop_data_noprop_data {
            get {
                return ResourceManager.GetString("report_property_rep_prop_data_noprop_data", resourceCulture);
            }
        }
        
        public static string report_property_rep_prop_data_prop_data {
            get {
                return ResourceManager.GetString("report_property_rep_prop_data_prop_data", resourceCulture);
            }
        }
        
        public static string report_report_ada_ada {
            get {
                return ResourceManager.GetString("report_report_ada_ada", resourceCulture);
            }
        }
        
        public static string report_report_ada_noada {
            get {
                return ResourceManager.GetString("report_report_ada_noada", resourceCulture);
            }
        }
        
        public static string report_report_blocks_blocks {
            get {
                return ResourceManager.GetString("report_report_blocks_blocks", resourceCulture);
            }
        }
        
        public static string report_report_blocks_noblocks {
            get {
                return ResourceManager.GetString("report_report_blocks_noblocks", resourceCulture);
            }
        }
        
        public static string report_report_costblock_costblock {
            get {
                return ResourceManager.GetString("report_report_costblock_costblock", resourceCulture);
            }
        }
        
        public static string report_report_costblock_nocostblock {
            get {
                return ResourceManager.GetString("report_report_costblock_nocostblock", resourceCulture);
            }
        }
        
        public static string report_report_economic_economic {
            get {
                return ResourceManager.GetString("report_report_economic_economic", resourceCulture);
            }
        }
        
        public static string report_report_economic_noeconomic {
            get {
                return ResourceManager.GetString("report_report_economic_noeconomic", resourceCulture);
            }
        }
        
        public static string report_report_flowsheet_flowsheet {
            get {
                return ResourceManager.GetString("report_report_flowsheet_flowsheet", resourceCulture);
            }
        }
        
        public static string report_report_flowsheet_noflowsheet {
            get {
                return ResourceManager.GetString("report_report_flowsheet_noflowsheet", resourceCulture);
            }
        }
        
        public static string report_report_input_input {
            get {
                return ResourceManager.GetString("report_report_input_input", resourceCulture);
            }
        }
        
        public static string report_report_input_noinput {
            get {
                return ResourceManager.GetString("report_report_input_noinput", resourceCulture);
            }
        }
        
        public static string report_report_insert_insert {
            get {
                return ResourceManager.GetString("report_report_insert_insert", resourceCulture);
            }
        }
        
        public static string report_report_insert_noinsert {
            get {
                return ResourceManager.GetString("report_report_insert_noinsert", resourceCulture);
            }
        }
        
        public static string report_report_properties_noproperties {
            get {
                return ResourceManager.GetString("report_report_properties_noproperties", resourceCulture);
            }
        }
        
        public static string report_report_properties_properties {
            get {
                return ResourceManager.GetString("report_report_properties_properties", resourceCulture);
            }
        }
        
        public static string report_report_report_noreport {
            get {
                return ResourceManager.GetString("report_report_report_noreport", resourceCulture);
            }
        }
        
        public static string report_report_report_report {
            get {
                return ResourceManager.GetString("report_report_report_report", resourceCulture);
            }
        }
        
        public static string report_report_sensitivity_nosensitivit {
            get {
                return ResourceManager.GetString("report_report_sensitivity_nosensitivit", resourceCulture);
            }
        }
        
        public static string report_report_sensitivity_sensitivity {
            get {
                return ResourceManager.GetString("report_report_sensitivity_sensitivity", resourceCulture);
            }
        }
        
        public static string report_report_streams_nostreams {
            get {
                return ResourceManager.GetString("report_report_streams_nostreams", resourceCulture);
            }
        }
        
        public static string report_report_streams_streams {
            get {
                return ResourceManager.GetString("report_report_streams_streams", resourceCulture);
            }
        }
        
        public static string report_report_units_nounits {
            get {
                return ResourceManager.GetString("report_report_units_nounits", resourceCulture);
            }
        }
        
        public static string report_report_units_units {
            get {
                return ResourceManager.GetString("report_report_units_units", resourceCulture);
            }
        }
        
        public static string report_report_utilities_noutilities {
            get {
                return ResourceManager.GetString("report_report_utilities_noutilities", resourceCulture);
            }
        }
        
        public static string report_report_utilities_utilities {
            get {
                return ResourceManager.GetString("report_report_utilities_utilities", resourceCulture);
            }
        }
        
        public static string report_stream_repor_attr_desc_attr_desc {
            get {
                return ResourceManager.GetString("report_stream_repor_attr_desc_attr_desc", resourceCulture);
            }
        }
        
        public static string report_stream_repor_attr_desc_noattr_desc {
            get {
                return ResourceManager.GetString("report_stream_repor_attr_desc_noattr_desc", resourceCulture);
            }
        }
        
        public static string report_stream_repor_bps_report_bps_rep {
            get {
                return ResourceManager.GetString("report_stream_repor_bps_report_bps_rep", resourceCulture);
            }
        }
        
        public static string report_stream_repor_bps_report_nobps_rep {
            get {
                return ResourceManager.GetString("report_stream_repor_bps_report_nobps_rep", resourceCulture);
            }
        }
        
        public static string report_stream_repor_comp_attr_comp_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_comp_attr_comp_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_comp_attr_nocomp_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_comp_attr_nocomp_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_massflow_massflow {
            get {
                return ResourceManager.GetString("report_stream_repor_massflow_massflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_massflow_nomassflow {
            get {
                return ResourceManager.GetString("report_stream_repor_massflow_nomassflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_massfrac_massfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_massfrac_massfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_massfrac_nomassfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_massfrac_nomassfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_moleflow_moleflow {
            get {
                return ResourceManager.GetString("report_stream_repor_moleflow_moleflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_moleflow_nomoleflow {
            get {
                return ResourceManager.GetString("report_stream_repor_moleflow_nomoleflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_molefrac_molefrac {
            get {
                return ResourceManager.GetString("report_stream_repor_molefrac_molefrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_molefrac_nomolefrac {
            get {
                return ResourceManager.GetString("report_stream_repor_molefrac_nomolefrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_names_names {
            get {
                return ResourceManager.GetString("report_stream_repor_names_names", resourceCulture);
            }
        }
        
        public static string report_stream_repor_names_nonames {
            get {
                return ResourceManager.GetString("report_stream_repor_names_nonames", resourceCulture);
            }
        }
        
        public static string report_stream_repor_report_noreport {
            get {
                return ResourceManager.GetString("report_stream_repor_report_noreport", resourceCulture);
            }
        }
        
        public static string report_stream_repor_report_report {
            get {
                return ResourceManager.GetString("report_stream_repor_report_report", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_attr_desc_attr_desc {
            get {
                return ResourceManager.GetString("report_stream_repor_s_attr_desc_attr_desc", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_attr_desc_noattr_desc {
            get {
                return ResourceManager.GetString("report_stream_repor_s_attr_desc_noattr_desc", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_comp_attr_comp_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_s_comp_attr_comp_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_comp_attr_nocomp_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_s_comp_attr_nocomp_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_stdvolflow_novolflow {
            get {
                return ResourceManager.GetString("report_stream_repor_s_stdvolflow_novolflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_stdvolflow_stdvolflow {
            get {
                return ResourceManager.GetString("report_stream_repor_s_stdvolflow_stdvolflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_stdvolfrac_novolfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_s_stdvolfrac_novolfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_stdvolfrac_stdvolfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_s_stdvolfrac_stdvolfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_structure_nostructure {
            get {
                return ResourceManager.GetString("report_stream_repor_s_structure_nostructure", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_structure_structure {
            get {
                return ResourceManager.GetString("report_stream_repor_s_structure_structure", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_subs_attr_nosubs_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_s_subs_attr_nosubs_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_s_subs_attr_subs_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_s_subs_attr_subs_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sort_nosort {
            get {
                return ResourceManager.GetString("report_stream_repor_sort_nosort", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sort_sort {
            get {
                return ResourceManager.GetString("report_stream_repor_sort_sort", resourceCulture);
            }
        }
        
        public static string report_stream_repor_stdvolflow_novolflow {
            get {
                return ResourceManager.GetString("report_stream_repor_stdvolflow_novolflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_stdvolflow_stdvolflow {
            get {
                return ResourceManager.GetString("report_stream_repor_stdvolflow_stdvolflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_stdvolfrac_novolfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_stdvolfrac_novolfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_stdvolfrac_stdvolfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_stdvolfrac_stdvolfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_structure_nostructure {
            get {
                return ResourceManager.GetString("report_stream_repor_structure_nostructure", resourceCulture);
            }
        }
        
        public static string report_stream_repor_structure_structure {
            get {
                return ResourceManager.GetString("report_stream_repor_structure_structure", resourceCulture);
            }
        }
        
        public static string report_stream_repor_subs_attr_nosubs_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_subs_attr_nosubs_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_subs_attr_subs_attr {
            get {
                return ResourceManager.GetString("report_stream_repor_subs_attr_subs_attr", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_massflow_massflow {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_massflow_massflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_massflow_nomassflow {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_massflow_nomassflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_massfrac_massfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_massfrac_massfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_massfrac_nomassfrac {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_massfrac_nomassfrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_moleflow_moleflow {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_moleflow_moleflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_moleflow_nomoleflow {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_moleflow_nomoleflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_molefrac_molefrac {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_molefrac_molefrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_molefrac_nomolefrac {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_molefrac_nomolefrac", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_zeroflow_nozeroflow {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_zeroflow_nozeroflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_sup_zeroflow_zeroflow {
            get {
                return ResourceManager.GetString("report_stream_repor_sup_zeroflow_zeroflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_supp_report_noreport {
            get {
                return ResourceManager.GetString("report_stream_repor_supp_report_noreport", resourceCulture);
            }
        }
        
        public static string report_stream_repor_supp_report_report {
            get {
                return ResourceManager.GetString("report_stream_repor_supp_report_report", resourceCulture);
            }
        }
        
        public static string report_stream_repor_supp_sort_nosort {
            get {
                return ResourceManager.GetString("report_stream_repor_supp_sort_nosort", resourceCulture);
            }
        }
        
        public static string report_stream_repor_supp_sort_sort {
            get {
                return ResourceManager.GetString("report_stream_repor_supp_sort_sort", resourceCulture);
            }
        }
        
        public static string report_stream_repor_supp_wide_narrow {
            get {
                return ResourceManager.GetString("report_stream_repor_supp_wide_narrow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_supp_wide_wide {
            get {
                return ResourceManager.GetString("report_stream_repor_supp_wide_wide", resourceCulture);
            }
        }
        
        public static string report_stream_repor_wide_narrow {
            get {
                return ResourceManager.GetString("report_stream_repor_wide_narrow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_wide_wide {
            get {
                return ResourceManager.GetString("report_stream_repor_wide_wide", resourceCulture);
            }
        }
        
        public static string report_stream_repor_zeroflow_nozeroflow {
            get {
                return ResourceManager.GetString("report_stream_repor_zeroflow_nozeroflow", resourceCulture);
            }
        }
        
        public static string report_stream_repor_zeroflow_zeroflow {
            get {
                return ResourceManager.GetString("report_stream_repor_zeroflow_zeroflow", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__1 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__1", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__10 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__10", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__100 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__100", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__1000 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__1000", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__10000 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__10000", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__100000 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__100000", resourceCulture);
            }
        }
        
        public static string report_unit_repor___round__1000000 {
            get {
                return ResourceManager.GetString("report_unit_repor___round__1000000", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_1_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_1_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_10_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_10_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_100_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_100_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_1000_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_1000_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_10000_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_10000_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_100000_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_100000_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_hr_round_1000000_hr {
            get {
                return ResourceManager.GetString("report_unit_repor_hr_round_1000000_hr", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option1_nounitcostsu {
            get {
                return ResourceManager.GetString("report_unit_repor_option1_nounitcostsu", resourceCulture);
            }
        }
        
        public static string report_unit_repor_option1_unitcostsum {
            get {
                return ResourceManager.GetString("report_unit_repor_option1_unitcostsum", resourceCulture);
            }
        }
    }
}
