namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboResource {

        public static string costing_materials_waste_ind_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user3", resourceCulture);
            }
        }

        public static string costing_materials_waste_ind_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user4", resourceCulture);
            }
        }

        public static string costing_materials_waste_ind_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user5", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_building {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_building", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_chemical", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_commodity", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_equipment", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_fabricated", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_fuel", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_labor", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_pump_compr", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user1", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user2", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user3", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user4", resourceCulture);
            }
        }

        public static string costing_materials_waste_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user5", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_april {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_april", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_august {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_august", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_december {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_december", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_february {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_february", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_january {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_january", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_july {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_july", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_june {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_june", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_march {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_march", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_may {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_may", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_november {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_november", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_october {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_october", resourceCulture);
            }
        }

        public static string costing_materials_waste_month_september {
            get {
                return ResourceManager.GetString("costing_materials_waste_month_september", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_building {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_building", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_chemical", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_commodity", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_equipment", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_fabricated", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_fuel", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_labor {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_labor", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_pump_compr", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user1", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user2", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user3", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user4", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user5", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_april {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_april", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_august {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_august", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_december {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_december", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_february {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_february", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_january {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_january", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_july {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_july", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_june {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_june", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_march {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_march", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_may {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_may", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_november {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_november", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_october {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_october", resourceCulture);
            }
        }

        public static string costing_materials_waste_s_month_september {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_month_september", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_building {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_building", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_chemical {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_chemical", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_commodity {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_commodity", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_equipment {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_equipment", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_fabricated {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_fabricated", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_fuel {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_fuel", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_labor {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_labor", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_oper_lab {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_oper_lab", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_oper_mat {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_oper_mat", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_pump_compr {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_pump_compr", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_user1 {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user1", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_user2 {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user2", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_user3 {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user3", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_user4 {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user4", resourceCulture);
            }
        }

        public static string costing_materials_waste_st_index_typ_user5 {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user5", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_april {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_april", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_august {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_august", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_december {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_december", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_february {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_february", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_january {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_january", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_july {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_july", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_june {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_june", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_march {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_march", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_may {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_may", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_november {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_november", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_october {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_october", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_month_september {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_month_september", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_type_api {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_api", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_type_horizontal {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_horizontal", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_type_sphere {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_sphere", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_type_user_corr {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_user_corr", resourceCulture);
            }
        }

        public static string costing_materials_waste_store_type_user_cost {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_user_cost", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_building", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_chemical", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_commodity", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_equipment", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_fabricated", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_fuel", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_labor", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_pump_compr", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user1", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user2", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user3", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user4", resourceCulture);
            }
        }

        public static string costing_operating_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user5", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_april {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_april", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_august {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_august", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_december {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_december", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_february {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_february", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_january {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_january", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_july {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_july", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_june {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_june", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_march {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_march", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_may {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_may", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_november {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_november", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_october {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_october", resourceCulture);
            }
        }

        public static string costing_operating_cat_month_september {
            get {
                return ResourceManager.GetString("costing_operating_cat_month_september", resourceCulture);
            }
        }

        public static string costing_operating_index_type_building {
            get {
                return ResourceManager.GetString("costing_operating_index_type_building", resourceCulture);
            }
        }

        public static string costing_operating_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_operating_index_type_chemical", resourceCulture);
            }
        }

        public static string costing_operating_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_operating_index_type_commodity", resourceCulture);
            }
        }

        public static string costing_operating_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_operating_index_type_equipment", resourceCulture);
            }
        }

        public static string costing_operating_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_operating_index_type_fabricated", resourceCulture);
            }
        }

        public static string costing_operating_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_operating_index_type_fuel", resourceCulture);
            }
        }

        public static string costing_operating_index_type_labor {
            get {
                return ResourceManager.GetString("costing_operating_index_type_labor", resourceCulture);
            }
        }

        public static string costing_operating_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_operating_index_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_operating_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_operating_index_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_operating_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_operating_index_type_pump_compr", resourceCulture);
            }
        }

        public static string costing_operating_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user1", resourceCulture);
            }
        }

        public static string costing_operating_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user2", resourceCulture);
            }
        }

        public static string costing_operating_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user3", resourceCulture);
            }
        }

        public static string costing_operating_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user4", resourceCulture);
            }
        }

        public static string costing_operating_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user5", resourceCulture);
            }
        }

        public static string costing_operating_labor_req_high {
            get {
                return ResourceManager.GetString("costing_operating_labor_req_high", resourceCulture);
            }
        }

        public static string costing_operating_labor_req_low {
            get {
                return ResourceManager.GetString("costing_operating_labor_req_low", resourceCulture);
            }
        }

        public static string costing_operating_labor_req_medium {
            get {
                return ResourceManager.GetString("costing_operating_labor_req_medium", resourceCulture);
            }
        }

        public static string costing_operating_month_april {
            get {
                return ResourceManager.GetString("costing_operating_month_april", resourceCulture);
            }
        }

        public static string costing_operating_month_august {
            get {
                return ResourceManager.GetString("costing_operating_month_august", resourceCulture);
            }
        }

        public static string costing_operating_month_december {
            get {
                return ResourceManager.GetString("costing_operating_month_december", resourceCulture);
            }
        }

        public static string costing_operating_month_february {
            get {
                return ResourceManager.GetString("costing_operating_month_february", resourceCulture);
            }
        }

        public static string costing_operating_month_january {
            get {
                return ResourceManager.GetString("costing_operating_month_january", resourceCulture);
            }
        }

        public static string costing_operating_month_july {
            get {
                return ResourceManager.GetString("costing_operating_month_july", resourceCulture);
            }
        }

        public static string costing_operating_month_june {
            get {
                return ResourceManager.GetString("costing_operating_month_june", resourceCulture);
            }
        }

        public static string costing_operating_month_march {
            get {
                return ResourceManager.GetString("costing_operating_month_march", resourceCulture);
            }
        }

        public static string costing_operating_month_may {
            get {
                return ResourceManager.GetString("costing_operating_month_may", resourceCulture);
            }
        }

        public static string costing_operating_month_november {
            get {
                return ResourceManager.GetString("costing_operating_month_november", resourceCulture);
            }
        }

        public static string costing_operating_month_october {
            get {
                return ResourceManager.GetString("costing_operating_month_october", resourceCulture);
            }
        }

        public static string costing_operating_month_september {
            get {
                return ResourceManager.GetString("costing_operating_month_september", resourceCulture);
            }
        }

        public static string costing_options_com_type_building {
            get {
                return ResourceManager.GetString("costing_options_com_type_building", resourceCulture);
            }
        }

        public static string costing_options_com_type_chemical {
            get {
                return ResourceManager.GetString("costing_options_com_type_chemical", resourceCulture);
            }
        }

        public static string costing_options_com_type_commodity {
            get {
                return ResourceManager.GetString("costing_options_com_type_commodity", resourceCulture);
            }
        }

        public static string costing_options_com_type_equipment {
            get {
                return ResourceManager.GetString("costing_options_com_type_equipment", resourceCulture);
            }
        }

        public static string costing_options_com_type_fabricated {
            get {
                return ResourceManager.GetString("costing_options_com_type_fabricated", resourceCulture);
            }
        }

        public static string costing_options_com_type_fuel {
            get {
                return ResourceManager.GetString("costing_options_com_type_fuel", resourceCulture);
            }
        }

        public static string costing_options_com_type_labor {
            get {
                return ResourceManager.GetString("costing_options_com_type_labor", resourceCulture);
            }
        }

        public static string costing_options_com_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_options_com_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_options_com_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_options_com_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_options_com_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_options_com_type_pump_compr", resourceCulture);
            }
        }

        public static string costing_options_com_type_user1 {
            get {
                return ResourceManager.GetString("costing_options_com_type_user1", resourceCulture);
            }
        }

        public static string costing_options_com_type_user2 {
            get {
                return ResourceManager.GetString("costing_options_com_type_user2", resourceCulture);
            }
        }

        public static string costing_options_com_type_user3 {
            get {
                return ResourceManager.GetString("costing_options_com_type_user3", resourceCulture);
            }
        }

        public static string costing_options_com_type_user4 {
            get {
                return ResourceManager.GetString("costing_options_com_type_user4", resourceCulture);
            }
        }

        public static string costing_options_com_type_user5 {
            get {
                return ResourceManager.GetString("costing_options_com_type_user5", resourceCulture);
            }
        }

        public static string costing_options_end_capital_cost {
            get {
                return ResourceManager.GetString("costing_options_end_capital_cost", resourceCulture);
            }
        }

        public static string costing_options_end_equipment_cost {
            get {
                return ResourceManager.GetString("costing_options_end_equipment_cost", resourceCulture);
            }
        }

        public static string costing_options_end_operating_cost {
            get {
                return ResourceManager.GetString("costing_options_end_operating_cost", resourceCulture);
            }
        }

        public static string costing_options_end_profitability {
            get {
                return ResourceManager.GetString("costing_options_end_profitability", resourceCulture);
            }
        }

        public static string costing_options_file_sym_nam_no {
            get {
                return ResourceManager.GetString("costing_options_file_sym_nam_no", resourceCulture);
            }
        }

        public static string costing_options_file_sym_nam_yes {
            get {
                return ResourceManager.GetString("costing_options_file_sym_nam_yes", resourceCulture);
            }
        }

        public static string costing_options_index_month_april {
            get {
                return ResourceManager.GetString("costing_options_index_month_april", resourceCulture);
            }
        }

        public static string costing_options_index_month_august {
            get {
                return ResourceManager.GetString("costing_options_index_month_august", resourceCulture);
            }
        }

        public static string costing_options_index_month_december {
            get {
                return ResourceManager.GetString("costing_options_index_month_december", resourceCulture);
            }
        }

        public static string costing_options_index_month_february {
            get {
                return ResourceManager.GetString("costing_options_index_month_february", resourceCulture);
            }
        }

        public static string costing_options_index_month_january {
            get {
                return ResourceManager.GetString("costing_options_index_month_january", resourceCulture);
            }
        }

        public static string costing_options_index_month_july {
            get {
                return ResourceManager.GetString("costing_options_index_month_july", resourceCulture);
            }
        }

        public static string costing_options_index_month_june {
            get {
                return ResourceManager.GetString("costing_options_index_month_june", resourceCulture);
            }
        }

        public static string costing_options_index_month_march {
            get {
                return ResourceManager.GetString("costing_options_index_month_march", resourceCulture);
            }
        }

        public static string costing_options_index_month_may {
            get {
                return ResourceManager.GetString("costing_options_index_month_may", resourceCulture);
            }
        }

        public static string costing_options_index_month_november {
            get {
                return ResourceManager.GetString("costing_options_index_month_november", resourceCulture);
            }
        }

        public static string costing_options_index_month_october {
            get {
                return ResourceManager.GetString("costing_options_index_month_october", resourceCulture);
            }
        }

        public static string costing_options_index_month_september {
            get {
                return ResourceManager.GetString("costing_options_index_month_september", resourceCulture);
            }
        }

        public static string costing_options_month_april {
            get {
                return ResourceManager.GetString("costing_options_month_april", resourceCulture);
            }
        }

        public static string costing_options_month_august {
            get {
                return ResourceManager.GetString("costing_options_month_august", resourceCulture);
            }
        }

        public static string costing_options_month_december {
            get {
                return ResourceManager.GetString("costing_options_month_december", resourceCulture);
            }
        }

        public static string costing_options_month_february {
            get {
                return ResourceManager.GetString("costing_options_month_february", resourceCulture);
            }
        }

        public static string costing_options_month_january {
            get {
                return ResourceManager.GetString("costing_options_month_january", resourceCulture);
            }
        }

        public static string costing_options_month_july {
            get {
                return ResourceManager.GetString("costing_options_month_july", resourceCulture);
            }
        }

        public static string costing_options_month_june {
            get {
                return ResourceManager.GetString("costing_options_month_june", resourceCulture);
            }
        }

        public static string costing_options_month_march {
            get {
                return ResourceManager.GetString("costing_options_month_march", resourceCulture);
            }
        }

        public static string costing_options_month_may {
            get {
                return ResourceManager.GetString("costing_options_month_may", resourceCulture);
            }
        }

        public static string costing_options_month_november {
            get {
                return ResourceManager.GetString("costing_options_month_november", resourceCulture);
            }
        }

        public static string costing_options_month_october {
            get {
                return ResourceManager.GetString("costing_options_month_october", resourceCulture);
            }
        }

        public static string costing_options_month_september {
            get {
                return ResourceManager.GetString("costing_options_month_september", resourceCulture);
            }
        }

        public static string costing_options_prof_type_building {
            get {
                return ResourceManager.GetString("costing_options_prof_type_building", resourceCulture);
            }
        }

        public static string costing_options_prof_type_chemical {
            get {
                return ResourceManager.GetString("costing_options_prof_type_chemical", resourceCulture);
            }
        }

        public static string costing_options_prof_type_commodity {
            get {
                return ResourceManager.GetString("costing_options_prof_type_commodity", resourceCulture);
            }
        }

        public static string costing_options_prof_type_equipment {
            get {
                return ResourceManager.GetString("costing_options_prof_type_equipment", resourceCulture);
            }
        }

        public static string costing_options_prof_type_fabricated {
            get {
                return ResourceManager.GetString("costing_options_prof_type_fabricated", resourceCulture);
            }
        }

        public static string costing_options_prof_type_fuel {
            get {
                return ResourceManager.GetString("costing_options_prof_type_fuel", resourceCulture);
            }
        }

        public static string costing_options_prof_type_labor {
            get {
                return ResourceManager.GetString("costing_options_prof_type_labor", resourceCulture);
            }
        }

        public static string costing_options_prof_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_options_prof_type_oper_lab", resourceCulture);
            }
        }

        public static string costing_options_prof_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_options_prof_type_oper_mat", resourceCulture);
            }
        }

        public static string costing_options_prof_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_options_prof_type_pump_compr", resourceCulture);
            }
        }
    }
}
