namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Boilup_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Boilup_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Boilup_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Boilup_ratio", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_to_feed_ratio", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_to_feed_ratio", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_External_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_External_duty", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Feed_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Feed_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_reflux_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_reflux_ratio", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Inlet_heat_stream_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Inlet_heat_stream_duty", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Murphree_efficiency {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Murphree_efficiency", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_duty", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_flow {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_flow", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_temp {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_temp", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_temp_change {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_temp_change", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_vapor_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_vapor_fraction", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reboiler_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reboiler_duty", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_ratio", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Sidedraw_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Sidedraw_to_feed_ratio", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_flow {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_flow", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_temp {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_temp", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_temp_change {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_temp_change", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_vapor_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_vapor_fraction", resourceCulture);
            }
        }
        public static string MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_rate", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_CheckBox_Perform_Flooding_Calculations {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_CheckBox_Perform_Flooding_Calculations", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualBubblingArea_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualBubblingArea_Display", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualBubblingArea_Prompt {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualBubblingArea_Prompt", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualFlowPath_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualFlowPath_Display", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualFlowPath_Prompt {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualFlowPath_Prompt", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Flooding_Calculation_method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Flooding_Calculation_method", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Flooding_Foaming_factor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Flooding_Foaming_factor", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Flooding_percent_Downcomer_escape_area {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Flooding_percent_Downcomer_escape_area", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Discharge_coefficient {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Discharge_coefficient", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Fractional_active_area {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Fractional_active_area", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Fractional_hole_area {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Fractional_hole_area", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Type_Packed {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Type_Packed", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Type_PackedVendor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Type_PackedVendor", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Type_Trayed {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Type_Trayed", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_Type_TrayedVendor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Type_TrayedVendor", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrCapsoption_MultiMap_num {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrCapsoption_MultiMap_num", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrCapsoption_MultiMap_per {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrCapsoption_MultiMap_per", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrHolesoption_MultiMap_num {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrHolesoption_MultiMap_num", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrHolesoption_MultiMap_per {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrHolesoption_MultiMap_per", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_num {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_num", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_per {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_per", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel2", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Option_AutoSectionFlow {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Option_AutoSectionFlow", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Option_AutoSectionStage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Option_AutoSectionStage", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Option_OptionStatus_Active {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Option_OptionStatus_Active", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Option_OptionStatus_Inactive {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Option_OptionStatus_Inactive", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results_short {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results_short", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Physical_properties {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Physical_properties", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_State_conditions {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_State_conditions", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Sizing_Design_ViewModel__CxvMultiMapOption_Display_ApproachToMaxCapacity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Design_ViewModel__CxvMultiMapOption_Display_ApproachToMaxCapacity", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_Tab_Flooding {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Tab_Flooding", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Billet1993 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Billet1993", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Bravo1992 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Bravo1992", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_PercentData {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_PercentData", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_ViewModel_NoWeirModifications {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ViewModel_NoWeirModifications", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_ViewModel_PicketedWeirs {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ViewModel_PicketedWeirs", resourceCulture);
            }
        }
        public static string MMRadfrac_ColumnInternals_ViewModel_SweptBackWeirs {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ViewModel_SweptBackWeirs", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Case_study {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Case_study", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Dogleg_strategy {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Dogleg_strategy", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Exponential {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Exponential", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Hybrid {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Hybrid", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Ideal {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Ideal", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Line_search {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Line_search", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Linear {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Linear", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Logarithmic {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Logarithmic", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Product {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Product", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_PV {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_PV", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_QP_search {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_QP_search", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Square {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Square", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard_1", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard_2", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Total_flow {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Total_flow", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_TP {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_TP", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
    }
}
