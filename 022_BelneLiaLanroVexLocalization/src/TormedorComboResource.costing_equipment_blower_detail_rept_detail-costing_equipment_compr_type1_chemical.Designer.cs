namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string costing_equipment_blower_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_blower_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_blower_detail_rept_nodetail", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_blower_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_blower_format_power_law", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_aluminum {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_aluminum", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_carpenter {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_carpenter", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_cs {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_cs", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_hastelloy {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_hastelloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_plastic {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_plastic", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_ss316 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_ss316", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_material_titanium {
            get {
                return ResourceManager.GetString("costing_equipment_blower_material_titanium", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_blower_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_motor_enclosed {
            get {
                return ResourceManager.GetString("costing_equipment_blower_motor_enclosed", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_motor_expl_proof {
            get {
                return ResourceManager.GetString("costing_equipment_blower_motor_expl_proof", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_motor_open {
            get {
                return ResourceManager.GetString("costing_equipment_blower_motor_open", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_parameter_area {
            get {
                return ResourceManager.GetString("costing_equipment_blower_parameter_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_parameter_hp {
            get {
                return ResourceManager.GetString("costing_equipment_blower_parameter_hp", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_parameter_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_blower_parameter_vol_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_r_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_stage_bottom {
            get {
                return ResourceManager.GetString("costing_equipment_blower_stage_bottom", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_stage_top {
            get {
                return ResourceManager.GetString("costing_equipment_blower_stage_top", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_labor {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_type1_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_type1_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_units_area {
            get {
                return ResourceManager.GetString("costing_equipment_blower_units_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_units_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_blower_units_vol_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_blower_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_blower_user_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_c_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_com_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_compr_com_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_compr_commod_type_steel", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_cost_source_system {
            get {
                return ResourceManager.GetString("costing_equipment_compr_cost_source_system", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_compr_cost_source_user_corr", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_compr_cost_source_user_cost", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_cost_type_centrifugal {
            get {
                return ResourceManager.GetString("costing_equipment_compr_cost_type_centrifugal", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_cost_type_reciprocating {
            get {
                return ResourceManager.GetString("costing_equipment_compr_cost_type_reciprocating", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_compr_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_compr_detail_rept_nodetail", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_compr_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_compr_format_power_law", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_compr_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_parameter_hp {
            get {
                return ResourceManager.GetString("costing_equipment_compr_parameter_hp", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_parameter_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_compr_parameter_vol_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_stage_bottom {
            get {
                return ResourceManager.GetString("costing_equipment_compr_stage_bottom", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_stage_top {
            get {
                return ResourceManager.GetString("costing_equipment_compr_stage_top", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_chemical", resourceCulture);
            }
        }
    }
}
