namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string costing_equipment_pump_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_cost_source_system_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_cost_source_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_cost_source_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_cost_source_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_cost_source_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_format_exponential_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_format_exponential_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_format_power_law_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_format_power_law_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_flow_param_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_flow_param_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_head_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_head_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_hp_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_hp_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_parameter_vol_flow_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_parameter_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_r_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_r_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_pump_type1_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_pump_type1_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_source_system_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_source_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_source_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_source_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_source_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_type_api_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_type_api_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_cost_type_custom_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_cost_type_custom_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_format_exponential_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_format_exponential_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_format_power_law_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_format_power_law_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_admiralty_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_admiralty_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_aluminum_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_carpenter_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_carpenter_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_copper_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_copper_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_cs_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_cs_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_hastelloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_inconel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_inconel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_monel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_monel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_nickel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_nickel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_ss304_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_ss304_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_ss316_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_ss316_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_ss347_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_ss347_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_titanium_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_titanium_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_material_zirconium_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_material_zirconium_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_parameter_liq_flow_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_parameter_liq_flow_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_parameter_volume_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_parameter_volume_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_r_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_r_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_labor_prompt", resourceCulture);
            }
        }
    }
}
