namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string costing_equipment_pump_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_steel", resourceCulture);
            }
        }

        public static string costing_equipment_pump_cost_source_system {
            get {
                return ResourceManager.GetString("costing_equipment_pump_cost_source_system", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_pump_cost_source_user_corr", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_pump_cost_source_user_cost", resourceCulture);
            }
        }

        public static string costing_equipment_pump_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_pump_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_pump_detail_rept_nodetail", resourceCulture);
            }
        }

        public static string costing_equipment_pump_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_pump_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_pump_format_power_law", resourceCulture);
            }
        }

        public static string costing_equipment_pump_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user5", resourceCulture);
            }
        }

        public static string costing_equipment_pump_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_pump_month_september", resourceCulture);
            }
        }

        public static string costing_equipment_pump_parameter_flow_param {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_flow_param", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_head {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_head", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_hp {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_hp", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_vol_flow", resourceCulture);
            }
        }

        public static string costing_equipment_pump_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user5", resourceCulture);
            }
        }

        public static string costing_equipment_pump_speed_1750rpm {
            get {
                return ResourceManager.GetString("costing_equipment_pump_speed_1750rpm", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_speed_3550rpm {
            get {
                return ResourceManager.GetString("costing_equipment_pump_speed_3550rpm", resourceCulture);
            }
        }

        public static string costing_equipment_pump_stage_bottom {
            get {
                return ResourceManager.GetString("costing_equipment_pump_stage_bottom", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_stage_top {
            get {
                return ResourceManager.GetString("costing_equipment_pump_stage_top", resourceCulture);
            }
        }

        public static string costing_equipment_pump_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_labor {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user5", resourceCulture);
            }
        }

        public static string costing_equipment_pump_units_area {
            get {
                return ResourceManager.GetString("costing_equipment_pump_units_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_units_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_pump_units_vol_flow", resourceCulture);
            }
        }

        public static string costing_equipment_pump_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_pump_user_month_september", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_building", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_chemical", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_commodity", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_equipment", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_fabricated", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_fuel", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_labor", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_pump_compr", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user1", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user2", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user3", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user4", resourceCulture);
            }
        }

        public static string costing_equipment_tank_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user5", resourceCulture);
            }
        }

        public static string costing_equipment_tank_com_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_com_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_tank_com_month_september", resourceCulture);
            }
        }

        public static string costing_equipment_tank_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_steel", resourceCulture);
            }
        }

        public static string costing_equipment_tank_cost_source_system {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_source_system", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_source_user_corr", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_source_user_cost", resourceCulture);
            }
        }

        public static string costing_equipment_tank_cost_type_api {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_type_api", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_type_custom {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_type_custom", resourceCulture);
            }
        }

        public static string costing_equipment_tank_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_tank_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_tank_detail_rept_nodetail", resourceCulture);
            }
        }

        public static string costing_equipment_tank_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_tank_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_tank_format_power_law", resourceCulture);
            }
        }

        public static string costing_equipment_tank_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user5", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_admiralty {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_admiralty", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_aluminum {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_aluminum", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_carpenter {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_carpenter", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_copper {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_copper", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_cs {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_cs", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_hastelloy {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_hastelloy", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_inconel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_inconel", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_monel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_monel", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_nickel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_nickel", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_ss304 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_ss304", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_ss316 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_ss316", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_ss347 {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_ss347", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_titanium {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_titanium", resourceCulture);
            }
        }

        public static string costing_equipment_tank_material_zirconium {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_zirconium", resourceCulture);
            }
        }

        public static string costing_equipment_tank_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_tank_month_september", resourceCulture);
            }
        }

        public static string costing_equipment_tank_parameter_liq_flow {
            get {
                return ResourceManager.GetString("costing_equipment_tank_parameter_liq_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_parameter_volume {
            get {
                return ResourceManager.GetString("costing_equipment_tank_parameter_volume", resourceCulture);
            }
        }

        public static string costing_equipment_tank_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_oper_lab", resourceCulture);
            }
        }
    }
}
