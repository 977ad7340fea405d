namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary" +
                        "_package", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary" +
                        "_package", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is" +
                        "_one", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_rep {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles" +
                        "_and_stage_rep", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_b" +
                        "ottom_to_top", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_t" +
                        "op_to_bottom", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stage {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_ind" +
                        "ividual_stage", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__pr" +
                        "oduct__heater", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_e" +
                        "ach_property", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_characters_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_character" +
                        "s_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_characters_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_characters_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_fe" +
                        "ed_properties", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pseudo_stream_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pseudo_st" +
                        "ream_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Connect_stream {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Connect_stream", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Connect_stream_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Connect_stream_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Organic {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Organic", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Organic_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Organic_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Column_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Column_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stag" +
                        "e", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_st" +
                        "age", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Both_reflux_and_liquid_distillate_are_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Both_reflux_and_liquid_di" +
                        "stillate_are_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fractio" +
                        "n_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Only_reflux_is_subcooled {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Only_reflux_is_subcooled", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid" +
                        "__are_conside", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid" +
                        "__are_conside_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__" +
                        "and_pure_wate", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__" +
                        "and_pure_wate_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_liquid_rate {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_liquid_rate", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
    }
}
