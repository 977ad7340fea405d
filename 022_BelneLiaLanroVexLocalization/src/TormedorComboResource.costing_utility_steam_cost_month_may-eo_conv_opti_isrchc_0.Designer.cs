namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
  
        public static string costing_utility_steam_cost_month_may {
            get {
                return ResourceManager.GetString("costing_utility_steam_cost_month_may", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_cost_month_november {
            get {
                return ResourceManager.GetString("costing_utility_steam_cost_month_november", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_cost_month_october {
            get {
                return ResourceManager.GetString("costing_utility_steam_cost_month_october", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_cost_month_september {
            get {
                return ResourceManager.GetString("costing_utility_steam_cost_month_september", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_building {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_labor {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_utility_steam_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_instmtyp_saturated {
            get {
                return ResourceManager.GetString("costing_utility_steam_instmtyp_saturated", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_instmtyp_subcooled {
            get {
                return ResourceManager.GetString("costing_utility_steam_instmtyp_subcooled", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_instmtyp_superheated {
            get {
                return ResourceManager.GetString("costing_utility_steam_instmtyp_superheated", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_april {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_april", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_august {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_august", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_december {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_december", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_february {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_february", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_january {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_january", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_july {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_july", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_june {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_june", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_march {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_march", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_may {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_may", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_november {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_november", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_october {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_october", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_month_september {
            get {
                return ResourceManager.GetString("costing_utility_steam_month_september", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_outstmtyp_saturated {
            get {
                return ResourceManager.GetString("costing_utility_steam_outstmtyp_saturated", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_outstmtyp_subcooled {
            get {
                return ResourceManager.GetString("costing_utility_steam_outstmtyp_subcooled", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_outstmtyp_superheated {
            get {
                return ResourceManager.GetString("costing_utility_steam_outstmtyp_superheated", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_sourceid_generated {
            get {
                return ResourceManager.GetString("costing_utility_steam_sourceid_generated", resourceCulture);
            }
        }
        
        public static string costing_utility_steam_sourceid_purchased {
            get {
                return ResourceManager.GetString("costing_utility_steam_sourceid_purchased", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_utility_water_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_utility_water_c_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_utility_water_calopt_duty {
            get {
                return ResourceManager.GetString("costing_utility_water_calopt_duty", resourceCulture);
            }
        }
        
        public static string costing_utility_water_calopt_flash {
            get {
                return ResourceManager.GetString("costing_utility_water_calopt_flash", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_april {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_april", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_august {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_august", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_december {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_december", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_february {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_february", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_january {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_january", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_july {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_july", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_june {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_june", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_march {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_march", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_may {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_may", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_november {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_november", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_october {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_october", resourceCulture);
            }
        }
        
        public static string costing_utility_water_cost_month_september {
            get {
                return ResourceManager.GetString("costing_utility_water_cost_month_september", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_building {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_labor {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_utility_water_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_utility_water_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_april {
            get {
                return ResourceManager.GetString("costing_utility_water_month_april", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_august {
            get {
                return ResourceManager.GetString("costing_utility_water_month_august", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_december {
            get {
                return ResourceManager.GetString("costing_utility_water_month_december", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_february {
            get {
                return ResourceManager.GetString("costing_utility_water_month_february", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_january {
            get {
                return ResourceManager.GetString("costing_utility_water_month_january", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_july {
            get {
                return ResourceManager.GetString("costing_utility_water_month_july", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_june {
            get {
                return ResourceManager.GetString("costing_utility_water_month_june", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_march {
            get {
                return ResourceManager.GetString("costing_utility_water_month_march", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_may {
            get {
                return ResourceManager.GetString("costing_utility_water_month_may", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_november {
            get {
                return ResourceManager.GetString("costing_utility_water_month_november", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_october {
            get {
                return ResourceManager.GetString("costing_utility_water_month_october", resourceCulture);
            }
        }
        
        public static string costing_utility_water_month_september {
            get {
                return ResourceManager.GetString("costing_utility_water_month_september", resourceCulture);
            }
        }
        
        public static string costing_utility_water_sourceid_generated {
            get {
                return ResourceManager.GetString("costing_utility_water_sourceid_generated", resourceCulture);
            }
        }
        
        public static string costing_utility_water_sourceid_purchased {
            get {
                return ResourceManager.GetString("costing_utility_water_sourceid_purchased", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_all {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_all", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_block {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_block", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_cost {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_cost", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_modut {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_modut", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_prop {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_prop", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_react {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_react", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_opt_categ_stream {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_opt_categ_stream", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_proplabel_input {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_proplabel_input", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_proplabel_result {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_proplabel_result", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_use_data {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_use_data", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_use_ignore {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_use_ignore", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_point_data_use_std_dev {
            get {
                return ResourceManager.GetString("data_fit_data_set_point_data_use_std_dev", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_profile_data_use_data {
            get {
                return ResourceManager.GetString("data_fit_data_set_profile_data_use_data", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_profile_data_use_ignore {
            get {
                return ResourceManager.GetString("data_fit_data_set_profile_data_use_ignore", resourceCulture);
            }
        }
        
        public static string data_fit_data_set_profile_data_use_std_dev {
            get {
                return ResourceManager.GetString("data_fit_data_set_profile_data_use_std_dev", resourceCulture);
            }
        }
        
        public static string data_fit_regression_algorithm_nl2sol {
            get {
                return ResourceManager.GetString("data_fit_regression_algorithm_nl2sol", resourceCulture);
            }
        }
        
        public static string data_fit_regression_covar_req_no {
            get {
                return ResourceManager.GetString("data_fit_regression_covar_req_no", resourceCulture);
            }
        }
        
        public static string data_fit_regression_covar_req_yes {
            get {
                return ResourceManager.GetString("data_fit_regression_covar_req_yes", resourceCulture);
            }
        }
        
        public static string data_fit_regression_evalonly_no {
            get {
                return ResourceManager.GetString("data_fit_regression_evalonly_no", resourceCulture);
            }
        }
        
        public static string data_fit_regression_evalonly_yes {
            get {
                return ResourceManager.GetString("data_fit_regression_evalonly_yes", resourceCulture);
            }
        }
        
        public static string data_fit_regression_inirin_base_case {
            get {
                return ResourceManager.GetString("data_fit_regression_inirin_base_case", resourceCulture);
            }
        }
        
        public static string data_fit_regression_inirin_measurements {
            get {
                return ResourceManager.GetString("data_fit_regression_inirin_measurements", resourceCulture);
            }
        }
        
        public static string data_fit_regression_object_func_ml {
            get {
                return ResourceManager.GetString("data_fit_regression_object_func_ml", resourceCulture);
            }
        }
        
        public static string data_service_uselocation_no {
            get {
                return ResourceManager.GetString("data_service_uselocation_no", resourceCulture);
            }
        }
        
        public static string data_service_uselocation_yes {
            get {
                return ResourceManager.GetString("data_service_uselocation_yes", resourceCulture);
            }
        }
        
        public static string design_spec_deriv_method_analytical {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_analytical", resourceCulture);
            }
        }
        
        public static string design_spec_deriv_method_numerical {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_numerical", resourceCulture);
            }
        }
        
        public static string design_spec_deriv_method_update_analy {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_update_analy", resourceCulture);
            }
        }
        
        public static string design_spec_deriv_method_update_numer {
            get {
                return ResourceManager.GetString("design_spec_deriv_method_update_numer", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_all {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_all", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_block {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_block", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_cost {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_cost", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_modut {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_modut", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_prop {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_prop", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_react {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_react", resourceCulture);
            }
        }
        
        public static string design_spec_opt_categ_stream {
            get {
                return ResourceManager.GetString("design_spec_opt_categ_stream", resourceCulture);
            }
        }
        
        public static string design_spec_solve_method_do_not_creat {
            get {
                return ResourceManager.GetString("design_spec_solve_method_do_not_creat", resourceCulture);
            }
        }
        
        public static string design_spec_solve_method_perturbation {
            get {
                return ResourceManager.GetString("design_spec_solve_method_perturbation", resourceCulture);
            }
        }
        
        public static string drs_composition_mass_frac {
            get {
                return ResourceManager.GetString("drs_composition_mass_frac", resourceCulture);
            }
        }
        
        public static string drs_composition_mole_frac {
            get {
                return ResourceManager.GetString("drs_composition_mole_frac", resourceCulture);
            }
        }
        
        public static string drs_type_liquid_liquid {
            get {
                return ResourceManager.GetString("drs_type_liquid_liquid", resourceCulture);
            }
        }
        
        public static string drs_type_vapor_liquid {
            get {
                return ResourceManager.GetString("drs_type_vapor_liquid", resourceCulture);
            }
        }
        
        public static string drs_x_label_x {
            get {
                return ResourceManager.GetString("drs_x_label_x", resourceCulture);
            }
        }
        
        public static string drs_x_label_x_i {
            get {
                return ResourceManager.GetString("drs_x_label_x_i", resourceCulture);
            }
        }
        
        public static string drs_y_label_x_ii {
            get {
                return ResourceManager.GetString("drs_y_label_x_ii", resourceCulture);
            }
        }
        
        public static string drs_y_label_y {
            get {
                return ResourceManager.GetString("drs_y_label_y", resourceCulture);
            }
        }
        
        public static string dyn_options_auto_phase_no {
            get {
                return ResourceManager.GetString("dyn_options_auto_phase_no", resourceCulture);
            }
        }
        
        public static string dyn_options_auto_phase_yes {
            get {
                return ResourceManager.GetString("dyn_options_auto_phase_yes", resourceCulture);
            }
        }
        
        public static string dyn_options_opt_comp_includeall {
            get {
                return ResourceManager.GetString("dyn_options_opt_comp_includeall", resourceCulture);
            }
        }
        
        public static string dyn_options_opt_comp_removeunused {
            get {
                return ResourceManager.GetString("dyn_options_opt_comp_removeunused", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_active_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_active_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_active_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_active_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_activeinit_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_activeinit_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_activeinit_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_activeinit_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_activerpt_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_activerpt_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_activerpt_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_activerpt_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_activesave_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_activesave_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_activesave_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_activesave_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_adcvmeth_all {
            get {
                return ResourceManager.GetString("eo_conv_opti_adcvmeth_all", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_adcvmeth_any {
            get {
                return ResourceManager.GetString("eo_conv_opti_adcvmeth_any", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_adcvmeth_iterations {
            get {
                return ResourceManager.GetString("eo_conv_opti_adcvmeth_iterations", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_adcvmeth_none {
            get {
                return ResourceManager.GetString("eo_conv_opti_adcvmeth_none", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_adcvmeth_objective {
            get {
                return ResourceManager.GetString("eo_conv_opti_adcvmeth_objective", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_adcvmeth_residual {
            get {
                return ResourceManager.GetString("eo_conv_opti_adcvmeth_residual", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_autoscaleobj_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_autoscaleobj_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_autoscaleobj_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_autoscaleobj_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_boundrpt_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_boundrpt_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_boundrpt_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_boundrpt_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_btf_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_btf_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_btf_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_btf_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_creepflag_off {
            get {
                return ResourceManager.GetString("eo_conv_opti_creepflag_off", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_creepflag_on {
            get {
                return ResourceManager.GetString("eo_conv_opti_creepflag_on", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_factorspeed_fast {
            get {
                return ResourceManager.GetString("eo_conv_opti_factorspeed_fast", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_factorspeed_normal {
            get {
                return ResourceManager.GetString("eo_conv_opti_factorspeed_normal", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_feasreduct_add {
            get {
                return ResourceManager.GetString("eo_conv_opti_feasreduct_add", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_feasreduct_last {
            get {
                return ResourceManager.GetString("eo_conv_opti_feasreduct_last", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_feasreduct_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_feasreduct_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_feasreduct_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_feasreduct_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_freeonly_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_freeonly_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_freeonly_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_freeonly_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_homotopy_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_homotopy_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_homotopy_yes {
            get {
                return ResourceManager.GetString("eo_conv_opti_homotopy_yes", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_idxchk_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_idxchk_0", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_idxchk_1 {
            get {
                return ResourceManager.GetString("eo_conv_opti_idxchk_1", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ifdtyp_dia_mul {
            get {
                return ResourceManager.GetString("eo_conv_opti_ifdtyp_dia_mul", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ifdtyp_dia_non {
            get {
                return ResourceManager.GetString("eo_conv_opti_ifdtyp_dia_non", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ifdtyp_dia_non_drop {
            get {
                return ResourceManager.GetString("eo_conv_opti_ifdtyp_dia_non_drop", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ifdtyp_hes_mul {
            get {
                return ResourceManager.GetString("eo_conv_opti_ifdtyp_hes_mul", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ifdtyp_hes_non {
            get {
                return ResourceManager.GetString("eo_conv_opti_ifdtyp_hes_non", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ifdtyp_hes_non_drop {
            get {
                return ResourceManager.GetString("eo_conv_opti_ifdtyp_hes_non_drop", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ipsirpt_brief {
            get {
                return ResourceManager.GetString("eo_conv_opti_ipsirpt_brief", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ipsirpt_full {
            get {
                return ResourceManager.GetString("eo_conv_opti_ipsirpt_full", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_ipsirpt_no {
            get {
                return ResourceManager.GetString("eo_conv_opti_ipsirpt_no", resourceCulture);
            }
        }
        
        public static string eo_conv_opti_isrchc_0 {
            get {
                return ResourceManager.GetString("eo_conv_opti_isrchc_0", resourceCulture);
            }
        }
    }
}
