namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {
        
        public static string costing_equipment_tank_type1_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tank_type1_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tank_type1_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_cost_source_system_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_cost_source_system_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_cost_source_user_corr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_cost_source_user_cost_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_cost_source_user_cost_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_foam_high_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_foam_high_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_foam_low_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_foam_low_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_foam_moderate_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_foam_moderate_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_format_exponential_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_format_exponential_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_format_power_law_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_format_power_law_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_aluminum_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_carpenter_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_carpenter_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_cs_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_cs_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_hastelloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_incoloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_incoloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_inconel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_inconel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_monel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_monel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_nickel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_nickel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_ss304_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_ss304_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_ss316_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_ss316_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_ss347_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_ss347_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tower_titanium_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tower_titanium_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_aluminum_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_aluminum_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_carpenter_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_carpenter_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_cs_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_cs_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_hastelloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_hastelloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_incoloy_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_incoloy_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_inconel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_inconel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_monel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_monel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_nickel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_nickel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_ss304_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_ss304_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_ss316_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_ss316_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_ss347_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_ss347_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_mat_tray_titanium_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_mat_tray_titanium_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_diam_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_diam_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_ntray_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_ntray_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_pres_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_pres_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_temp_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_temp_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_thickness_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_thickness_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_tt_length_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_tt_length_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_parameter_weight_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_parameter_weight_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_r_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_r_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_bubble_cap_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_bubble_cap_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_flow_double_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_flow_double_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_flow_multiple_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_flow_multiple_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_flow_single_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_flow_single_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_sieve_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_sieve_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_tray_valve_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_tray_valve_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_type1_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_type1_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_vacuum_no_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_vacuum_no_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_vacuum_yes_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_vacuum_yes_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_wt_option_pdq_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_wt_option_pdq_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_tray_tower_wt_option_standard_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_tray_tower_wt_option_standard_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_building_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_building_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_chemical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_chemical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_commodity_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_commodity_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_equipment_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_equipment_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_fabricated_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_fabricated_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_fuel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_fuel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_labor_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_labor_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_oper_lab_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_oper_lab_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_oper_mat_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_oper_mat_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_pump_compr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_pump_compr_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user1_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user1_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user2_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user2_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user3_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user3_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user4_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user4_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_c_index_type_user5_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_c_index_type_user5_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_concrete_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_concrete_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_electrical_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_electrical_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_instrumentation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_instrumentation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_insulation_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_insulation_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_misc_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_misc_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_overall_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_overall_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_paint_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_paint_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_piping_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_piping_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_setting_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_setting_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_commod_type_steel_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_commod_type_steel_prompt", resourceCulture);
            }
        }
        
        public static string costing_equipment_user_cost_source_user_corr_prompt {
            get {
                return ResourceManager.GetString("costing_equipment_user_cost_source_user_corr_prompt", resourceCulture);
            }
        }
    }
}
