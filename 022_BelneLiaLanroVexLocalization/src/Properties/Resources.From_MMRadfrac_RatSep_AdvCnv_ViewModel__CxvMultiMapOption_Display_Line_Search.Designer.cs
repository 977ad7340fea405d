namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Line_Search {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Line_Search", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Linear {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Linear", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Linear_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Linear_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Logarithmic {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Logarithmic", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Product {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Product", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Property {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Property", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Square {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Square", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Square_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Square_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Param_ViewModel__CxvMultiMapOption_Display_Arithmetic {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_ViewModel__CxvMultiMapOption_Display_Arithmetic", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Param_ViewModel__CxvMultiMapOption_Display_Geometric {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_ViewModel__CxvMultiMapOption_Display_Geometric", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Reacti_Conver_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Conver_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_repor {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_repor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Flow_to_adjacent_stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Flow_to_adjacent_stage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stages {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stages", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater__ {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater__", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Total_flow_from_stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Total_flow_from_stage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pseudo_streams_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pseudo_streams_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound_stream {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound_stream", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_stream {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_stream", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_vapor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_vapor_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_vapor_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles__f {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles__f", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_sloppy {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_sloppy", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__for {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__for", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_User_defined {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_ViewModel__CxvMultiMapOption_Display_User_defined", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Result_PumUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_PumUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Display_Composition_profiles {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Display_Composition_profiles", resourceCulture);
            }
        }
    }
}
