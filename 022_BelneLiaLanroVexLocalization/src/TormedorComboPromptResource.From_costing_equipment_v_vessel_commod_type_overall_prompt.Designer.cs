namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorComboPromptResource {
        
        /// <summary>
        ///   Looks up a localized string similar to Overall.
        /// </summary>
        public static string costing_equipment_v_vessel_commod_type_overall_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_commod_type_overall_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint.
        /// </summary>
        public static string costing_equipment_v_vessel_commod_type_paint_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_commod_type_paint_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piping.
        /// </summary>
        public static string costing_equipment_v_vessel_commod_type_piping_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_commod_type_piping_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string costing_equipment_v_vessel_commod_type_setting_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_commod_type_setting_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel.
        /// </summary>
        public static string costing_equipment_v_vessel_commod_type_steel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_commod_type_steel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use system cost index.
        /// </summary>
        public static string costing_equipment_v_vessel_cost_source_system_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_cost_source_system_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use user provided correlation.
        /// </summary>
        public static string costing_equipment_v_vessel_cost_source_user_corr_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_cost_source_user_corr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use user provided cost index.
        /// </summary>
        public static string costing_equipment_v_vessel_cost_source_user_cost_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_cost_source_user_cost_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string costing_equipment_v_vessel_design_type_closed_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_design_type_closed_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flanged.
        /// </summary>
        public static string costing_equipment_v_vessel_design_type_flanged_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_design_type_flanged_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string costing_equipment_v_vessel_design_type_open_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_design_type_open_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exponential.
        /// </summary>
        public static string costing_equipment_v_vessel_format_exponential_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_format_exponential_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power law.
        /// </summary>
        public static string costing_equipment_v_vessel_format_power_law_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_format_power_law_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASME dish.
        /// </summary>
        public static string costing_equipment_v_vessel_head_design_asme_dish_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_head_design_asme_dish_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conical.
        /// </summary>
        public static string costing_equipment_v_vessel_head_design_conical_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_head_design_conical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dished.
        /// </summary>
        public static string costing_equipment_v_vessel_head_design_dished_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_head_design_dished_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elliptical.
        /// </summary>
        public static string costing_equipment_v_vessel_head_design_elliptical_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_head_design_elliptical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemispherical.
        /// </summary>
        public static string costing_equipment_v_vessel_head_design_hemisphere_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_head_design_hemisphere_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shallow dished.
        /// </summary>
        public static string costing_equipment_v_vessel_head_design_shallow_d_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_head_design_shallow_d_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_building_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_chemical_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_commodity_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment-CPI.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_equipment_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_fabricated_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_fuel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_labor_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_user1_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_user2_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_user3_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_user4_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_equipment_v_vessel_index_type_user5_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_index_type_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Admiralty.
        /// </summary>
        public static string costing_equipment_v_vessel_material_admiralty_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_admiralty_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aluminum.
        /// </summary>
        public static string costing_equipment_v_vessel_material_aluminum_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_aluminum_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpenter.
        /// </summary>
        public static string costing_equipment_v_vessel_material_carpenter_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_carpenter_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copper.
        /// </summary>
        public static string costing_equipment_v_vessel_material_copper_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_copper_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carbon steel.
        /// </summary>
        public static string costing_equipment_v_vessel_material_cs_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_cs_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fiberglass.
        /// </summary>
        public static string costing_equipment_v_vessel_material_fiberglass_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_fiberglass_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glass.
        /// </summary>
        public static string costing_equipment_v_vessel_material_glass_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_glass_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hastelloy.
        /// </summary>
        public static string costing_equipment_v_vessel_material_hastelloy_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_hastelloy_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incoloy.
        /// </summary>
        public static string costing_equipment_v_vessel_material_incoloy_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_incoloy_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inconel.
        /// </summary>
        public static string costing_equipment_v_vessel_material_inconel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_inconel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monel.
        /// </summary>
        public static string costing_equipment_v_vessel_material_monel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_monel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nickel.
        /// </summary>
        public static string costing_equipment_v_vessel_material_nickel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_nickel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plastic.
        /// </summary>
        public static string costing_equipment_v_vessel_material_plastic_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_plastic_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stainless steel 304.
        /// </summary>
        public static string costing_equipment_v_vessel_material_ss304_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_ss304_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stainless steel 316.
        /// </summary>
        public static string costing_equipment_v_vessel_material_ss316_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_ss316_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stainless steel 347.
        /// </summary>
        public static string costing_equipment_v_vessel_material_ss347_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_ss347_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titanium.
        /// </summary>
        public static string costing_equipment_v_vessel_material_titanium_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_titanium_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zirconium.
        /// </summary>
        public static string costing_equipment_v_vessel_material_zirconium_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_material_zirconium_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter.
        /// </summary>
        public static string costing_equipment_v_vessel_parameter_diam_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_parameter_diam_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid flowrate.
        /// </summary>
        public static string costing_equipment_v_vessel_parameter_liq_flow_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_parameter_liq_flow_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tangent to tangent length.
        /// </summary>
        public static string costing_equipment_v_vessel_parameter_tt_length_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_parameter_tt_length_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor flowrate.
        /// </summary>
        public static string costing_equipment_v_vessel_parameter_vap_flow_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_parameter_vap_flow_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight.
        /// </summary>
        public static string costing_equipment_v_vessel_parameter_weight_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_parameter_weight_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_building_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_chemical_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_commodity_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment-CPI.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_equipment_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_fabricated_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_fuel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_labor_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_user1_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_user2_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_user3_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_user4_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_equipment_v_vessel_r_index_type_user5_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_r_index_type_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_building_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_chemical_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_commodity_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_equipment_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_fabricated_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_fuel_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_labor_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_user1_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_user2_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_user3_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_user4_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_equipment_v_vessel_type1_user5_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_type1_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string costing_equipment_v_vessel_vacuum_no_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_vacuum_no_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string costing_equipment_v_vessel_vacuum_yes_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_vacuum_yes_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PD Q/A.
        /// </summary>
        public static string costing_equipment_v_vessel_wt_option_pdq_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_wt_option_pdq_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard.
        /// </summary>
        public static string costing_equipment_v_vessel_wt_option_standard_prompt {
            get { return ResourceManager.GetString("costing_equipment_v_vessel_wt_option_standard_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_labor_cost_index_type_building_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_labor_cost_index_type_chemical_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_labor_cost_index_type_commodity_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment-CPI.
        /// </summary>
        public static string costing_labor_cost_index_type_equipment_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_labor_cost_index_type_fabricated_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_labor_cost_index_type_fuel_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_labor_cost_index_type_labor_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_labor_cost_index_type_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_labor_cost_index_type_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_labor_cost_index_type_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_labor_cost_index_type_user1_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_labor_cost_index_type_user2_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_labor_cost_index_type_user3_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_labor_cost_index_type_user4_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_labor_cost_index_type_user5_prompt {
            get { return ResourceManager.GetString("costing_labor_cost_index_type_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_building_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_chemical_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_commodity_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_equipment_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_fabricated_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_fuel_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_labor_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_user1_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_user2_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_user3_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_user4_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_materials_byproduct_ind_type_user5_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_ind_type_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_materials_byproduct_index_type_building_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_materials_byproduct_index_type_chemical_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_materials_byproduct_index_type_commodity_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment-CPI.
        /// </summary>
        public static string costing_materials_byproduct_index_type_equipment_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_materials_byproduct_index_type_fabricated_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_materials_byproduct_index_type_fuel_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_materials_byproduct_index_type_labor_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_materials_byproduct_index_type_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_materials_byproduct_index_type_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_materials_byproduct_index_type_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_materials_byproduct_index_type_user1_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_materials_byproduct_index_type_user2_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_materials_byproduct_index_type_user3_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_materials_byproduct_index_type_user4_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_materials_byproduct_index_type_user5_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_index_type_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_building_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_chemical_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_commodity_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment-CPI.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_equipment_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_equipment_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_fabricated_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_fabricated_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_fuel_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_fuel_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_labor_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_labor_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor operations.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_oper_lab_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_oper_lab_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material operations.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_oper_mat_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_oper_mat_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pumps and compressors.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_pump_compr_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_pump_compr_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User1.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_user1_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user1_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User2.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_user2_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user2_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User3.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_user3_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user3_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User4.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_user4_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user4_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User5.
        /// </summary>
        public static string costing_materials_byproduct_s_index_type_user5_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_s_index_type_user5_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string costing_materials_byproduct_st_index_typ_building_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_building_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical.
        /// </summary>
        public static string costing_materials_byproduct_st_index_typ_chemical_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_chemical_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity.
        /// </summary>
        public static string costing_materials_byproduct_st_index_typ_commodity_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_commodity_prompt", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment.
        /// </summary>
        public static string costing_materials_byproduct_st_index_typ_equipment_prompt {
            get { return ResourceManager.GetString("costing_materials_byproduct_st_index_typ_equipment_prompt", resourceCulture); }
        }
    }
}
