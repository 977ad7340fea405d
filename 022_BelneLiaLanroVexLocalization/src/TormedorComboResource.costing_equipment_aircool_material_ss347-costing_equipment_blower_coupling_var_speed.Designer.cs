namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class TormedorComboResource {
        
        public static string costing_equipment_aircool_material_ss347 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_ss347", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titanium.
        /// </summary>
        public static string costing_equipment_aircool_material_titanium {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_material_titanium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to April.
        /// </summary>
        public static string costing_equipment_aircool_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_april", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to August.
        /// </summary>
        public static string costing_equipment_aircool_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_august", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        public static string costing_equipment_aircool_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_december", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to February.
        /// </summary>
        public static string costing_equipment_aircool_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_february", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string costing_equipment_aircool_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_january", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July.
        /// </summary>
        public static string costing_equipment_aircool_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_july", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June.
        /// </summary>
        public static string costing_equipment_aircool_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_june", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March.
        /// </summary>
        public static string costing_equipment_aircool_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_march", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        public static string costing_equipment_aircool_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_may", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November.
        /// </summary>
        public static string costing_equipment_aircool_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_november", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to October.
        /// </summary>
        public static string costing_equipment_aircool_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_october", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        public static string costing_equipment_aircool_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;= 4 Rows.
        /// </summary>
        public static string costing_equipment_aircool_nrow_4 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_nrow_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4-8 Rows.
        /// </summary>
        public static string costing_equipment_aircool_nrow_5 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_nrow_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &gt;= 8 Rows.
        /// </summary>
        public static string costing_equipment_aircool_nrow_6 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_nrow_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area.
        /// </summary>
        public static string costing_equipment_aircool_parameter_area {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_parameter_area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty.
        /// </summary>
        public static string costing_equipment_aircool_parameter_duty {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_parameter_duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_building", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_chemical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_commodity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_equipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated Equipment Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_fabricated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_fuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_labor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Labor.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_oper_lab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Materials.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_oper_mat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump Compr. Index.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_pump_compr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_1.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_user1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_2.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_user2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_3.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_user3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_4.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_user4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_5.
        /// </summary>
        public static string costing_equipment_aircool_r_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_r_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Stage AC Cooler.
        /// </summary>
        public static string costing_equipment_aircool_stage_bottom {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_stage_bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Stage AC Cooler (Upper).
        /// </summary>
        public static string costing_equipment_aircool_stage_top {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_stage_top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air Cooler.
        /// </summary>
        public static string costing_equipment_aircool_type_dry {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type_dry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporative Cooler.
        /// </summary>
        public static string costing_equipment_aircool_type_wet {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type_wet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_building {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_building", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_chemical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_commodity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_equipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated Equipment Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_fabricated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_fuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_labor {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_labor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Labor.
        /// </summary>
        public static string costing_equipment_aircool_type1_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_oper_lab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Materials.
        /// </summary>
        public static string costing_equipment_aircool_type1_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_oper_mat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump Compr. Index.
        /// </summary>
        public static string costing_equipment_aircool_type1_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_pump_compr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_1.
        /// </summary>
        public static string costing_equipment_aircool_type1_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_user1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_2.
        /// </summary>
        public static string costing_equipment_aircool_type1_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_user2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_3.
        /// </summary>
        public static string costing_equipment_aircool_type1_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_user3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_4.
        /// </summary>
        public static string costing_equipment_aircool_type1_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_user4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_5.
        /// </summary>
        public static string costing_equipment_aircool_type1_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_type1_user5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to April.
        /// </summary>
        public static string costing_equipment_aircool_user_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_april", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to August.
        /// </summary>
        public static string costing_equipment_aircool_user_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_august", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        public static string costing_equipment_aircool_user_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_december", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to February.
        /// </summary>
        public static string costing_equipment_aircool_user_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_february", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string costing_equipment_aircool_user_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_january", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July.
        /// </summary>
        public static string costing_equipment_aircool_user_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_july", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June.
        /// </summary>
        public static string costing_equipment_aircool_user_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_june", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March.
        /// </summary>
        public static string costing_equipment_aircool_user_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_march", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        public static string costing_equipment_aircool_user_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_may", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November.
        /// </summary>
        public static string costing_equipment_aircool_user_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_november", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to October.
        /// </summary>
        public static string costing_equipment_aircool_user_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_october", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        public static string costing_equipment_aircool_user_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_aircool_user_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Does not have Belly Band.
        /// </summary>
        public static string costing_equipment_apcolumn_belly_band_no {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_belly_band_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has Belly Band.
        /// </summary>
        public static string costing_equipment_apcolumn_belly_band_yes {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_belly_band_yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APCI Cost.
        /// </summary>
        public static string costing_equipment_apcolumn_cost_source_apci_cost {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_cost_source_apci_cost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d1.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d1 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d10.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d10 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d2.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d2 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d3.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d3 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d4.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d4 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d5.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d5 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d6.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d6 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d7.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d7 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d8.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d8 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d9.
        /// </summary>
        public static string costing_equipment_apcolumn_dia_type_d9 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_dia_type_d9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string costing_equipment_apcolumn_mixer_new {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_mixer_new", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New (Staggered).
        /// </summary>
        public static string costing_equipment_apcolumn_mixer_new_stag {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_mixer_new_stag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string costing_equipment_apcolumn_mixer_none {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_mixer_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old.
        /// </summary>
        public static string costing_equipment_apcolumn_mixer_old {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_mixer_old", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string costing_equipment_apcolumn_mode_design {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_mode_design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating.
        /// </summary>
        public static string costing_equipment_apcolumn_mode_rating {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_mode_rating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d1.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d1 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D10.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d10 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D2.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d2 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D3.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d3 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D4.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d4 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D5.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d5 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D6.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d6 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D7.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d7 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D8.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d8 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d9.
        /// </summary>
        public static string costing_equipment_apcolumn_p_dia_type_d9 {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_dia_type_d9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Stacked Section&gt;.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_arcol {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_arcol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controlled Section.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_carcol {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_carcol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;High Pressure Bottom Rectifying&gt;.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_hpbot {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_hpbot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Pressure Top Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_hptop {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_hptop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Low Pressure Top Side Section&gt;.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_lparg {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_lparg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Bottom Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_lpbot {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_lpbot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Stripping.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_lpclx {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_lpclx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Side Stripper.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_lplar {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_lplar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Top Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_lptop {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_lptop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Wide Section&gt;.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_lpwst {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_lpwst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Mixed Cut Section&gt;.
        /// </summary>
        public static string costing_equipment_apcolumn_p_sect_type_parcol {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_p_sect_type_parcol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y-300.
        /// </summary>
        public static string costing_equipment_apcolumn_packing_type_300y {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_packing_type_300y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y-500.
        /// </summary>
        public static string costing_equipment_apcolumn_packing_type_500y {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_packing_type_500y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y-750.
        /// </summary>
        public static string costing_equipment_apcolumn_packing_type_750y {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_packing_type_750y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generation 1A.
        /// </summary>
        public static string costing_equipment_apcolumn_packing_type_ap500g1a {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_packing_type_ap500g1a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generation 1D.
        /// </summary>
        public static string costing_equipment_apcolumn_packing_type_ap500g1d {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_packing_type_ap500g1d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has No Reboiler.
        /// </summary>
        public static string costing_equipment_apcolumn_reboiler_no {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_reboiler_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has Reboiler.
        /// </summary>
        public static string costing_equipment_apcolumn_reboiler_yes {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_reboiler_yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stacked Section.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_arcol {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_arcol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controlled Section.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_carcol {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_carcol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Pressure Bottom Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_hpbot {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_hpbot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Pressure Top Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_hptop {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_hptop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Top Side Section.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_lparg {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_lparg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Bottom Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_lpbot {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_lpbot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Stripping.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_lpclx {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_lpclx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Side Stripper.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_lplar {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_lplar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pressure Top Rectifying.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_lptop {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_lptop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wide Section.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_lpwst {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_lpwst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixed Cut Section.
        /// </summary>
        public static string costing_equipment_apcolumn_sect_type_parcol {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sect_type_parcol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has No Sump.
        /// </summary>
        public static string costing_equipment_apcolumn_sump_no {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sump_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has Sump.
        /// </summary>
        public static string costing_equipment_apcolumn_sump_yes {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_sump_yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Straight DC.
        /// </summary>
        public static string costing_equipment_apcolumn_tray_type_straight_dc {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_tray_type_straight_dc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sump.
        /// </summary>
        public static string costing_equipment_apcolumn_tray_type_sump {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_tray_type_sump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Truncated DC.
        /// </summary>
        public static string costing_equipment_apcolumn_tray_type_truncated_dc {
            get {
                return ResourceManager.GetString("costing_equipment_apcolumn_tray_type_truncated_dc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_building {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_building", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_chemical {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_chemical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commodity Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_commodity {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_commodity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_equipment {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_equipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabricated Equipment Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_fabricated {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_fabricated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_fuel {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_fuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_labor {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_labor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Labor.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_oper_lab {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_oper_lab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Materials.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_oper_mat {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_oper_mat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump Compr. Index.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_pump_compr {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_pump_compr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_1.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_user1 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_user1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_2.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_user2 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_user2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_3.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_user3 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_user3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_4.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_user4 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_user4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Index_5.
        /// </summary>
        public static string costing_equipment_blower_c_index_type_user5 {
            get {
                return ResourceManager.GetString("costing_equipment_blower_c_index_type_user5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class I.
        /// </summary>
        public static string costing_equipment_blower_class_i {
            get {
                return ResourceManager.GetString("costing_equipment_blower_class_i", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class II.
        /// </summary>
        public static string costing_equipment_blower_class_ii {
            get {
                return ResourceManager.GetString("costing_equipment_blower_class_ii", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class III.
        /// </summary>
        public static string costing_equipment_blower_class_iii {
            get {
                return ResourceManager.GetString("costing_equipment_blower_class_iii", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class IV.
        /// </summary>
        public static string costing_equipment_blower_class_iv {
            get {
                return ResourceManager.GetString("costing_equipment_blower_class_iv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to April.
        /// </summary>
        public static string costing_equipment_blower_com_month_april {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_april", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to August.
        /// </summary>
        public static string costing_equipment_blower_com_month_august {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_august", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        public static string costing_equipment_blower_com_month_december {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_december", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to February.
        /// </summary>
        public static string costing_equipment_blower_com_month_february {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_february", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string costing_equipment_blower_com_month_january {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_january", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July.
        /// </summary>
        public static string costing_equipment_blower_com_month_july {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_july", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June.
        /// </summary>
        public static string costing_equipment_blower_com_month_june {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_june", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March.
        /// </summary>
        public static string costing_equipment_blower_com_month_march {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_march", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        public static string costing_equipment_blower_com_month_may {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_may", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November.
        /// </summary>
        public static string costing_equipment_blower_com_month_november {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_november", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to October.
        /// </summary>
        public static string costing_equipment_blower_com_month_october {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_october", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        public static string costing_equipment_blower_com_month_september {
            get {
                return ResourceManager.GetString("costing_equipment_blower_com_month_september", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concrete.
        /// </summary>
        public static string costing_equipment_blower_commod_type_concrete {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_concrete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrical.
        /// </summary>
        public static string costing_equipment_blower_commod_type_electrical {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_electrical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instrumentation.
        /// </summary>
        public static string costing_equipment_blower_commod_type_instrumentation {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_instrumentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insulation.
        /// </summary>
        public static string costing_equipment_blower_commod_type_insulation {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_insulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string costing_equipment_blower_commod_type_misc {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_misc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall.
        /// </summary>
        public static string costing_equipment_blower_commod_type_overall {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_overall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint.
        /// </summary>
        public static string costing_equipment_blower_commod_type_paint {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_paint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piping.
        /// </summary>
        public static string costing_equipment_blower_commod_type_piping {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_piping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string costing_equipment_blower_commod_type_setting {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel.
        /// </summary>
        public static string costing_equipment_blower_commod_type_steel {
            get {
                return ResourceManager.GetString("costing_equipment_blower_commod_type_steel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string costing_equipment_blower_cost_source_system {
            get {
                return ResourceManager.GetString("costing_equipment_blower_cost_source_system", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Correlation.
        /// </summary>
        public static string costing_equipment_blower_cost_source_user_corr {
            get {
                return ResourceManager.GetString("costing_equipment_blower_cost_source_user_corr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Cost.
        /// </summary>
        public static string costing_equipment_blower_cost_source_user_cost {
            get {
                return ResourceManager.GetString("costing_equipment_blower_cost_source_user_cost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belt.
        /// </summary>
        public static string costing_equipment_blower_coupling_belt {
            get {
                return ResourceManager.GetString("costing_equipment_blower_coupling_belt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chain.
        /// </summary>
        public static string costing_equipment_blower_coupling_chain {
            get {
                return ResourceManager.GetString("costing_equipment_blower_coupling_chain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Speed.
        /// </summary>
        public static string costing_equipment_blower_coupling_var_speed {
            get {
                return ResourceManager.GetString("costing_equipment_blower_coupling_var_speed", resourceCulture);
            }
        }
    }
}
