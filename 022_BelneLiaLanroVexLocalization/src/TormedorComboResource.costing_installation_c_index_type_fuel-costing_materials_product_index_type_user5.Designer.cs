namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string costing_installation_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_installation_c_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_installation_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_installation_c_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_installation_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_installation_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_installation_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_installation_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_installation_c_index_type_plant {
            get {
                return ResourceManager.GetString("costing_installation_c_index_type_plant", resourceCulture);
            }
        }
        
        public static string costing_installation_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_installation_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_april {
            get {
                return ResourceManager.GetString("costing_installation_com_month_april", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_august {
            get {
                return ResourceManager.GetString("costing_installation_com_month_august", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_december {
            get {
                return ResourceManager.GetString("costing_installation_com_month_december", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_february {
            get {
                return ResourceManager.GetString("costing_installation_com_month_february", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_january {
            get {
                return ResourceManager.GetString("costing_installation_com_month_january", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_july {
            get {
                return ResourceManager.GetString("costing_installation_com_month_july", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_june {
            get {
                return ResourceManager.GetString("costing_installation_com_month_june", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_march {
            get {
                return ResourceManager.GetString("costing_installation_com_month_march", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_may {
            get {
                return ResourceManager.GetString("costing_installation_com_month_may", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_november {
            get {
                return ResourceManager.GetString("costing_installation_com_month_november", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_october {
            get {
                return ResourceManager.GetString("costing_installation_com_month_october", resourceCulture);
            }
        }
        
        public static string costing_installation_com_month_september {
            get {
                return ResourceManager.GetString("costing_installation_com_month_september", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_concrete", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_electrical", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_instrumentation", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_insulation", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_misc", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_overall", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_paint", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_piping", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_setting", resourceCulture);
            }
        }
        
        public static string costing_installation_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_installation_commod_type_steel", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_building {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_labor {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_labor_cost_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_april {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_april", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_august {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_august", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_december {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_december", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_february {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_february", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_january {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_january", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_july {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_july", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_june {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_june", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_march {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_march", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_may {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_may", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_november {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_november", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_october {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_october", resourceCulture);
            }
        }
        
        public static string costing_labor_cost_month_september {
            get {
                return ResourceManager.GetString("costing_labor_cost_month_september", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_building {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_building", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_labor", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_user1", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_user2", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_user3", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_user4", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_ind_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_ind_type_user5", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_building {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_april {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_april", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_august {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_august", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_december {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_december", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_february {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_february", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_january {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_january", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_july {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_july", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_june {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_june", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_march {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_march", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_may {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_may", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_november {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_november", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_october {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_october", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_month_september {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_month_september", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_building {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user5", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_april {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_april", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_august {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_august", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_december {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_december", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_february {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_february", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_january {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_january", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_july {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_july", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_june {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_june", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_march {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_march", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_may {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_may", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_november {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_november", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_october {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_october", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_s_month_september {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_s_month_september", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_building {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_building", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_chemical {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_chemical", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_commodity {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_commodity", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_equipment {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_equipment", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_fabricated", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_fuel {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_fuel", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_labor {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_labor", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user1 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user1", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user2 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user2", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user3 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user3", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user4 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user4", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user5 {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user5", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_april {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_april", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_august {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_august", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_december {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_december", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_february {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_february", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_january {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_january", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_july {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_july", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_june {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_june", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_march {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_march", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_may {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_may", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_november {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_november", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_october {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_october", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_month_september {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_month_september", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_api {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_api", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_horizontal {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_horizontal", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_sphere {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_sphere", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_user_corr {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_user_corr", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_user_cost {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_user_cost", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_building {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_building", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_labor", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user1", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user2", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user3", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user4", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user5", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_building {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_building", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_chemical", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_commodity", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_equipment", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_fabricated", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_fuel", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_labor", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_oper_lab", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_oper_mat", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_pump_compr", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user1", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user2", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user3", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user4", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user5", resourceCulture);
            }
        }
    }
}
