namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_V" +
                        "iew_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_V" +
                        "iew__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthal" +
                        "py", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthal" +
                        "py_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View" +
                        "__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_ste" +
                        "am_table", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_pri" +
                        "mary_package", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_p" +
                        "rimary_package", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubili" +
                        "ty_is_one", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_s" +
                        "team", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Partial__enter_2_specifications_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Partial__enter_2_s" +
                        "pecifications_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Total__enter_1_specification_only_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Total__enter_1_spec" +
                        "ification_only_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temp_change {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temp_change", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Sec" +
                        "tion_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_rep {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_pro" +
                        "files_and_stage_rep", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_" +
                        "from_bottom_to_top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_" +
                        "from_top_to_bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_fo" +
                        "r_individual_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_fee" +
                        "d__product__heater", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles" +
                        "_for_each_property", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_characters_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_chara" +
                        "cters_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_colum" +
                        "ns_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_sta" +
                        "ges", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_characters_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_charact" +
                        "ers_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_repor" +
                        "t", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_wi" +
                        "th_feed_properties", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Vie" +
                        "w_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Bottom_liquid_return {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Bottom_liquid_retur" +
                        "n", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Bottom_liquid_return_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Bottom_liquid_retur" +
                        "n_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Main_column_internal_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Main_column_intern" +
                        "al_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stage_liquid___Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stage_liquid___Vapo" +
                        "r", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stage_liquid___Vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stage_liquid___Vapo" +
                        "r_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stripper_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stripper_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Top_feed {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Top_feed", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Top_feed_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Top_feed_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_overhead {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_overhead", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_overhead_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_overhead_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_column_com" +
                        "position_profiles_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_slop {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_" +
                        "K_values__for_slop", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__f {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_Based_on_component_" +
                        "split_fractions__f", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_User_defined {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_ViewModel__CxvMultiMapOption_Display_User_defined", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Bas" +
                        "is_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Uti" +
                        "lity_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top" +
                        "_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bott" +
                        "om_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Bas" +
                        "is_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Vie" +
                        "w_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Sta" +
                        "ge_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Pumparound_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Pumparound_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Pumparound_flow_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Pumparound_flow_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Stage_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Stage_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Stage_duty_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Stage_duty_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair", resourceCulture);
            }
        }
    }
}
