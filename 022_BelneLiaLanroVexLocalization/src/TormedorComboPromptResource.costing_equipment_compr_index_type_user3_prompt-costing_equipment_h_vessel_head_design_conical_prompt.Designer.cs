namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string costing_equipment_compr_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_parameter_hp_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_parameter_hp_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_parameter_vol_flow_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_parameter_vol_flow_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_r_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_r_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_compr_type1_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_compr_type1_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_source_system_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_source_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_source_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_source_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_source_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_box_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_type_box_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_cylindrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_type_cylindrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_horizontal_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_type_horizontal_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_cost_type_package_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_cost_type_package_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_format_exponential_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_format_exponential_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_format_power_law_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_format_power_law_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_cs_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_material_cs_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_incoloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_material_incoloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_ss304_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_material_ss304_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_material_ss316_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_material_ss316_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_parameter_duty_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_parameter_duty_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_r_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_r_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_fired_heater_type1_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_fired_heater_type1_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_cost_source_system_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_cost_source_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_cost_source_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_cost_source_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_cost_source_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_design_type_above_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_design_type_above_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_design_type_below_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_design_type_below_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_format_exponential_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_format_exponential_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_format_power_law_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_format_power_law_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_head_design_asme_dish_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_head_design_asme_dish_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_h_vessel_head_design_conical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_h_vessel_head_design_conical_prompt", resourceCulture);
            }
        }
    }
}
