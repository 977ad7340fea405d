namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        public static string costing_materials_byproduct_st_index_typ_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_st_index_typ_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_api_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_api_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_horizontal_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_sphere_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_sphere_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_byproduct_store_type_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_materials_byproduct_store_type_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_ind_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_ind_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_s_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_s_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_st_index_typ_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_st_index_typ_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_store_type_api_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_store_type_api_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_store_type_horizontal_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_store_type_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_store_type_sphere_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_store_type_sphere_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_store_type_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_store_type_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_product_store_type_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_materials_product_store_type_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_ind_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_ind_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_s_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_s_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_st_index_typ_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_st_index_typ_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_store_type_api_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_store_type_api_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_store_type_horizontal_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_store_type_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_store_type_sphere_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_store_type_sphere_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_store_type_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_store_type_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_raw_material_store_type_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_materials_raw_material_store_type_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_ind_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user4_prompt", resourceCulture);
            }
        }
    }
}
