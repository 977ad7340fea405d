namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string costing_equipment_tray_tower_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_stage_bottom {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_stage_bottom", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_stage_top {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_stage_top", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_bubble_cap {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_bubble_cap", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_flow_double {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_flow_double", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_flow_multiple {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_flow_multiple", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_flow_single {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_flow_single", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_sieve {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_sieve", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_valve {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_valve", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_labor {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_units_area {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_units_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_units_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_units_vol_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_user_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_vacuum_no {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_vacuum_no", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_vacuum_yes {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_vacuum_yes", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_wt_option_pdq {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_wt_option_pdq", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_wt_option_standard {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_wt_option_standard", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_com_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_user_com_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_steel", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_user_cost_source_user_corr", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_user_cost_source_user_cost", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_user_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_user_detail_rept_nodetail", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_user_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_user_format_power_law", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_user_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_user_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_parameter_capacity {
            get {
                return ResourceManager.GetString("costing_equipment_user_parameter_capacity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_user_r_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_area {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_bond_work_in {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_bond_work_in", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_composition {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_composition", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_density {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_density", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_diffusivity {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_diffusivity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_energy {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_energy", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_entropy {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_entropy", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_fiscal {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_fiscal", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_head {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_head", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_length {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_length", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_mass_flow {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_mass_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_mole_flow {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_mole_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_pressure {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_pressure", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_temperature {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_temperature", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_time {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_time", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_volume {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_volume", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_size_units_volume_flow {
            get {
                return ResourceManager.GetString("costing_equipment_user_size_units_volume_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_labor {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_type1_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_user_type1_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_units_area {
            get {
                return ResourceManager.GetString("costing_equipment_user_units_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_units_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_user_units_vol_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_user_user_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_user2_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_user2_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_user2_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_user2_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_user2_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_user2_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_user2_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_user2_c_index_type_equipment", resourceCulture);
            }
        }
    }
}
