namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string costing_equipment_compr_type1_commodity {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_commodity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_equipment {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_equipment", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_fabricated {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_fabricated", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_fuel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_fuel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_labor {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_labor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_oper_lab {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_oper_lab", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_oper_mat {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_oper_mat", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_pump_compr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_pump_compr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_user1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_user2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_user3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_user4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_type1_user5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_units_area {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_units_area", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_units_vol_flow {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_units_vol_flow", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_april {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_april", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_august {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_august", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_december {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_december", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_february {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_february", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_january {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_january", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_july {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_july", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_june {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_june", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_march {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_march", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_may {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_may", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_november {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_november", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_october {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_october", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_user_month_september {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_compr_user_month_september", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_building {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_building", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_chemical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_chemical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_commodity {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_commodity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_equipment {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_equipment", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_fabricated {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_fabricated", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_fuel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_fuel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_labor {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_labor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_oper_lab {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_oper_lab", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_oper_mat {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_oper_mat", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_pump_compr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_pump_compr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_april {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_april", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_august {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_august", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_december {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_december", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_february {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_february", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_january {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_january", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_july {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_july", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_june {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_june", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_march {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_march", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_may {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_may", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_november {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_november", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_october {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_october", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_com_month_september {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_com_month_september", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_concrete {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_concrete", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_electrical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_electrical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_instrumentation {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_instrumentation", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_insulation {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_insulation", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_misc {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_misc", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_overall {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_overall", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_paint {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_paint", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_piping {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_piping", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_setting {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_setting", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_steel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_commod_type_steel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_source_system {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_source_system", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_source_user_corr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_source_user_corr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_source_user_cost {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_source_user_cost", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_box {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_type_box", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_cylindrical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_type_cylindrical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_horizontal {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_type_horizontal", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_package {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_cost_type_package", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_detail_rept_detail {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_detail_rept_detail", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_detail_rept_nodetail {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_detail_rept_nodetail", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_format_exponential {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_format_exponential", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_format_power_law {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_format_power_law", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_building {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_building", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_chemical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_chemical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_commodity {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_commodity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_equipment {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_equipment", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_fabricated {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_fabricated", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_fuel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_fuel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_labor {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_labor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_oper_lab {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_oper_lab", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_oper_mat {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_oper_mat", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_pump_compr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_pump_compr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_user1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_user2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_user3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_user4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_index_type_user5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_cs {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_material_cs", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_incoloy {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_material_incoloy", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_ss304 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_material_ss304", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_ss316 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_material_ss316", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_april {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_april", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_august {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_august", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_december {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_december", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_february {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_february", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_january {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_january", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_july {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_july", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_june {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_june", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_march {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_march", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_may {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_may", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_november {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_november", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_october {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_october", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_month_september {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_month_september", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_parameter_duty {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_parameter_duty", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_building {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_building", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_chemical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_chemical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_commodity {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_commodity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_equipment {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_equipment", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_fabricated {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_fabricated", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_fuel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_fuel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_labor {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_labor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_oper_lab {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_oper_lab", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_oper_mat {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_oper_mat", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_pump_compr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_pump_compr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_stage_bottom {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_stage_bottom", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_stage_top {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_stage_top", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_building {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_building", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_chemical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_chemical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_commodity {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_commodity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_equipment {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_equipment", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_fabricated {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_fabricated", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_fuel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_fuel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_labor {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_labor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_oper_lab {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_oper_lab", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_oper_mat {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_oper_mat", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_pump_compr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_pump_compr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_user1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_user2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_user3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_user4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_type1_user5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_units_area {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_units_area", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_units_vol_flow {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_units_vol_flow", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_april {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_april", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_august {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_august", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_december {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_december", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_february {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_february", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_january {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_january", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_july {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_july", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_june {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_june", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_march {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_march", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_may {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_may", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_november {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_november", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_october {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_october", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_user_month_september {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_fired_heater_user_month_september", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_building {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_building", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_chemical {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_chemical", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_commodity {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_commodity", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_equipment {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_equipment", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_fabricated {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_fabricated", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_fuel {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_fuel", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_labor {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_labor", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_oper_lab {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_oper_lab", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_oper_mat {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_oper_mat", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_pump_compr {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_pump_compr", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user1 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user1", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user2 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user2", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user3 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user3", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user4 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user4", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user5 {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user5", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_com_month_april {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_com_month_april", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_com_month_august {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_com_month_august", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_com_month_december {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_com_month_december", TormedorComboResource.resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_com_month_february {
            get {
                return TormedorComboResource.ResourceManager.GetString("costing_equipment_h_vessel_com_month_february", TormedorComboResource.resourceCulture);
            }
        }
    }
}
