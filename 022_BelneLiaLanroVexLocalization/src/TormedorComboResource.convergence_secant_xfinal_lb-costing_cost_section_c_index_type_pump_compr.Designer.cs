namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboResource {
        
        public static string convergence_secant_xfinal_lb {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_lb", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_ub {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_ub", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_xinit {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_xinit", resourceCulture);
            }
        }
        
        public static string convergence_secant_xfinal_xlast {
            get {
                return ResourceManager.GetString("convergence_secant_xfinal_xlast", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_kkt {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_kkt", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_kkt1 {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_kkt1", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_rg {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_rg", resourceCulture);
            }
        }
        
        public static string convergence_sqp_conv_test_rgrd {
            get {
                return ResourceManager.GetString("convergence_sqp_conv_test_rgrd", resourceCulture);
            }
        }
        
        public static string convergence_sqp_deriv_switch_no {
            get {
                return ResourceManager.GetString("convergence_sqp_deriv_switch_no", resourceCulture);
            }
        }
        
        public static string convergence_sqp_deriv_switch_yes {
            get {
                return ResourceManager.GetString("convergence_sqp_deriv_switch_yes", resourceCulture);
            }
        }
        
        public static string convergence_sqp_derivative_central {
            get {
                return ResourceManager.GetString("convergence_sqp_derivative_central", resourceCulture);
            }
        }
        
        public static string convergence_sqp_derivative_forward {
            get {
                return ResourceManager.GetString("convergence_sqp_derivative_forward", resourceCulture);
            }
        }
        
        public static string convergence_sqp_est_step_no {
            get {
                return ResourceManager.GetString("convergence_sqp_est_step_no", resourceCulture);
            }
        }
        
        public static string convergence_sqp_est_step_yes {
            get {
                return ResourceManager.GetString("convergence_sqp_est_step_yes", resourceCulture);
            }
        }
        
        public static string convergence_sqp_opt_method_biegler {
            get {
                return ResourceManager.GetString("convergence_sqp_opt_method_biegler", resourceCulture);
            }
        }
        
        public static string convergence_sqp_opt_method_slp {
            get {
                return ResourceManager.GetString("convergence_sqp_opt_method_slp", resourceCulture);
            }
        }
        
        public static string convergence_sqp_opt_method_sqp {
            get {
                return ResourceManager.GetString("convergence_sqp_opt_method_sqp", resourceCulture);
            }
        }
        
        public static string convergence_sqp_state_h {
            get {
                return ResourceManager.GetString("convergence_sqp_state_h", resourceCulture);
            }
        }
        
        public static string convergence_sqp_state_none {
            get {
                return ResourceManager.GetString("convergence_sqp_state_none", resourceCulture);
            }
        }
        
        public static string convergence_sqp_state_p {
            get {
                return ResourceManager.GetString("convergence_sqp_state_p", resourceCulture);
            }
        }
        
        public static string convergence_sqp_state_ph {
            get {
                return ResourceManager.GetString("convergence_sqp_state_ph", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_dir_negative {
            get {
                return ResourceManager.GetString("convergence_sqp_step_dir_negative", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_dir_positive {
            get {
                return ResourceManager.GetString("convergence_sqp_step_dir_positive", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_opt_range {
            get {
                return ResourceManager.GetString("convergence_sqp_step_opt_range", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_opt_value {
            get {
                return ResourceManager.GetString("convergence_sqp_step_opt_value", resourceCulture);
            }
        }
        
        public static string convergence_sqp_step_opt_variable {
            get {
                return ResourceManager.GetString("convergence_sqp_step_opt_variable", resourceCulture);
            }
        }
        
        public static string convergence_wegstein_state_h {
            get {
                return ResourceManager.GetString("convergence_wegstein_state_h", resourceCulture);
            }
        }
        
        public static string convergence_wegstein_state_none {
            get {
                return ResourceManager.GetString("convergence_wegstein_state_none", resourceCulture);
            }
        }
        
        public static string convergence_wegstein_state_p {
            get {
                return ResourceManager.GetString("convergence_wegstein_state_p", resourceCulture);
            }
        }
        
        public static string convergence_wegstein_state_ph {
            get {
                return ResourceManager.GetString("convergence_wegstein_state_ph", resourceCulture);
            }
        }
        
        public static string convergence_wegstein_variterhist_no {
            get {
                return ResourceManager.GetString("convergence_wegstein_variterhist_no", resourceCulture);
            }
        }
        
        public static string convergence_wegstein_variterhist_yes {
            get {
                return ResourceManager.GetString("convergence_wegstein_variterhist_yes", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_capital_cost_c_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_april {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_august {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_december {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_february {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_january {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_july {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_june {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_march {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_may {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_november {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_october {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_com_month_september {
            get {
                return ResourceManager.GetString("costing_capital_cost_com_month_september", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_commod_type_additional {
            get {
                return ResourceManager.GetString("costing_capital_cost_commod_type_additional", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_commod_type_service_building {
            get {
                return ResourceManager.GetString("costing_capital_cost_commod_type_service_building", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_commod_type_service_system {
            get {
                return ResourceManager.GetString("costing_capital_cost_commod_type_service_system", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_concrete {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_electrical {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_insulation {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_misc {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_overall {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_paint {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_piping {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_setting {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_icommod_type_steel {
            get {
                return ResourceManager.GetString("costing_capital_cost_icommod_type_steel", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_building {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_labor {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_capital_cost_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_april {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_april", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_august {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_august", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_december {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_december", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_february {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_february", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_january {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_january", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_july {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_july", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_june {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_june", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_march {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_march", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_may {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_may", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_november {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_november", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_october {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_october", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_month_september {
            get {
                return ResourceManager.GetString("costing_capital_cost_month_september", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_building {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_labor {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_plant {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_plant", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_april {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_april", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_august {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_august", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_december {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_december", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_february {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_february", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_january {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_january", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_july {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_july", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_june {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_june", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_march {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_march", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_may {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_may", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_november {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_november", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_october {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_october", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_month_september {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_month_september", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_serv_type_additional {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_serv_type_additional", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_serv_type_building {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_serv_type_building", resourceCulture);
            }
        }
        
        public static string costing_capital_cost_service_item_serv_type_system {
            get {
                return ResourceManager.GetString("costing_capital_cost_service_item_serv_type_system", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_building {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_labor {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_cost_section_a_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_april {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_april", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_august {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_august", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_december {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_december", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_february {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_february", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_january {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_january", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_july {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_july", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_june {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_june", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_march {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_march", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_may {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_may", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_november {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_november", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_october {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_october", resourceCulture);
            }
        }
        
        public static string costing_cost_section_a_month_september {
            get {
                return ResourceManager.GetString("costing_cost_section_a_month_september", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_building {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_labor {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_cost_section_b_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_april {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_april", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_august {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_august", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_december {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_december", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_february {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_february", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_january {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_january", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_july {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_july", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_june {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_june", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_march {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_march", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_may {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_may", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_november {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_november", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_october {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_october", resourceCulture);
            }
        }
        
        public static string costing_cost_section_b_month_september {
            get {
                return ResourceManager.GetString("costing_cost_section_b_month_september", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_cost_section_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_cost_section_c_index_type_pump_compr", resourceCulture);
            }
        }
    }
}
