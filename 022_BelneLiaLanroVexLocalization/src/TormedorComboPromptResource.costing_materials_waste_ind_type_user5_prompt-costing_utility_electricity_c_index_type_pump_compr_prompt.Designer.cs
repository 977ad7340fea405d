namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string costing_materials_waste_ind_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_ind_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_s_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_s_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_building_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_labor_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_user1_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_user2_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_user3_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_user4_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_st_index_typ_user5_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_st_index_typ_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_store_type_api_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_api_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_store_type_horizontal_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_store_type_sphere_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_sphere_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_store_type_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_materials_waste_store_type_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_materials_waste_store_type_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_operating_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_operating_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_operating_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_com_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_options_com_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_end_capital_cost_prompt {
            get {
                return ResourceManager.GetString("costing_options_end_capital_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_end_equipment_cost_prompt {
            get {
                return ResourceManager.GetString("costing_options_end_equipment_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_end_operating_cost_prompt {
            get {
                return ResourceManager.GetString("costing_options_end_operating_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_end_profitability_prompt {
            get {
                return ResourceManager.GetString("costing_options_end_profitability_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_file_sym_nam_no_prompt {
            get {
                return ResourceManager.GetString("costing_options_file_sym_nam_no_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_file_sym_nam_yes_prompt {
            get {
                return ResourceManager.GetString("costing_options_file_sym_nam_yes_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_prof_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_options_prof_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_source_chem_eng_prompt {
            get {
                return ResourceManager.GetString("costing_options_source_chem_eng_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_source_enr_prompt {
            get {
                return ResourceManager.GetString("costing_options_source_enr_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_source_m_s_prompt {
            get {
                return ResourceManager.GetString("costing_options_source_m_s_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_source_nelson_prompt {
            get {
                return ResourceManager.GetString("costing_options_source_nelson_prompt", resourceCulture);
            }
        }
        
        public static string costing_options_source_user_prompt {
            get {
                return ResourceManager.GetString("costing_options_source_user_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_method_d_decline_prompt {
            get {
                return ResourceManager.GetString("costing_profit_method_d_decline_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_method_irs_prompt {
            get {
                return ResourceManager.GetString("costing_profit_method_irs_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_method_st_line_prompt {
            get {
                return ResourceManager.GetString("costing_profit_method_st_line_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_method_sum_yr_dig_prompt {
            get {
                return ResourceManager.GetString("costing_profit_method_sum_yr_dig_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_mode_irr_prompt {
            get {
                return ResourceManager.GetString("costing_profit_mode_irr_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_mode_npv_prompt {
            get {
                return ResourceManager.GetString("costing_profit_mode_npv_prompt", resourceCulture);
            }
        }
        
        public static string costing_profit_mode_prod_price_prompt {
            get {
                return ResourceManager.GetString("costing_profit_mode_prod_price_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_sourceid_generated_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_sourceid_generated_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_coal_sourceid_purchased_prompt {
            get {
                return ResourceManager.GetString("costing_utility_coal_sourceid_purchased_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_utility_electricity_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_utility_electricity_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
    }
}
