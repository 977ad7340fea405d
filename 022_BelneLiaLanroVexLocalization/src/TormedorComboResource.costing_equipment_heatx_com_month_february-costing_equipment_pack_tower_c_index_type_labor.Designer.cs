namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {
        
        public static string costing_equipment_heatx_com_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_com_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_com_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_commod_type_steel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_source_system {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_source_system", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_source_user_corr", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_source_user_cost", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type1_a {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type1_a", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type1_b {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type1_b", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type1_c {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type1_c", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type1_d {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type1_d", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type1_n {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type1_n", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type2_e {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type2_e", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type2_f {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type2_f", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type2_g {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type2_g", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type2_h {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type2_h", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type2_j {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type2_j", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type2_k {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type2_k", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_l {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_l", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_m {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_m", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_n {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_n", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_p {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_p", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_s {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_s", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_t {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_t", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_u {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_u", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_cost_type3_w {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_cost_type3_w", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_detail_rept_detail {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_detail_rept_detail", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_detail_rept_nodetail {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_detail_rept_nodetail", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_flow_dir_cocurrent {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_flow_dir_cocurrent", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_flow_dir_countercurre {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_flow_dir_countercurre", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_format_exponential {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_format_exponential", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_format_power_law {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_format_power_law", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_admiralty {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_admiralty", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_aluminum {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_aluminum", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_carpenter {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_carpenter", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_copper {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_copper", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_cs {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_cs", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_hastelloy {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_hastelloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_incoloy {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_incoloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_inconel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_inconel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_monel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_monel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_nickel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_nickel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_ss304 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_ss304", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_ss316 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_ss316", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_ss347 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_ss347", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_titanium {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_titanium", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_shell_zirconium {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_shell_zirconium", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_admiralty {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_admiralty", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_aluminum {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_aluminum", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_carpenter {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_carpenter", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_copper {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_copper", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_cs {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_cs", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_hastelloy {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_hastelloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_incoloy {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_incoloy", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_inconel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_inconel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_monel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_monel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_nickel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_nickel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_ss304 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_ss304", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_ss316 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_ss316", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_ss347 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_ss347", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_titanium {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_titanium", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_mat_tube_zirconium {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_mat_tube_zirconium", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_parameter_area {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_parameter_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_parameter_duty {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_parameter_duty", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_r_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_block {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_block", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_cold {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_cold", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_hot {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_hot", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_inlet {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_inlet", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_liquid {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_liquid", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_outlet {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_outlet", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_shell {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_shell", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_tube {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_tube", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_ref_type_vapor {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_ref_type_vapor", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_stage_bottom {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_stage_bottom", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_stage_top {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_stage_top", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_labor {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_labor", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_user1", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_user2", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_user3", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_user4", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_type1_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_type1_user5", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_block {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_block", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_cold {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_cold", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_hot {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_hot", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_inlet {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_inlet", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_liquid {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_liquid", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_outlet {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_outlet", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_shell {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_shell", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_tube {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_tube", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_typex_vapor {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_typex_vapor", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_units_area {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_units_area", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_units_vol_flow {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_units_vol_flow", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_april", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_august", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_december", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_february", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_january", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_july", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_june", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_march", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_may", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_november", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_october", resourceCulture);
            }
        }
        
        public static string costing_equipment_heatx_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_heatx_user_month_september", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_equipment_pack_tower_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_pack_tower_c_index_type_labor", resourceCulture);
            }
        }
    }
}
