namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Display_Thermosiphon_reboiler_summary {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Display_Thermosiphon_reboiler" +
                        "_summary", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text_Composition_profiles {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text_Composition_profiles", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text_Thermosiphon_reboiler_summary {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Text_Thermosiphon_reboiler" +
                        "_summary", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage" +
                        "", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_sta" +
                        "ge", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Condenser___Top_stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Condenser___Top_stage", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Mass", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Mole", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Reboiler___Bottom_stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_Reboiler___Bottom_stage" +
                        "", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_StdVol {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Text_StdVol", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }

        public static string MMRadfrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Both_reflux_and_liquid_distillate_are_su {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Both_reflux_and_liquid_distillate_are_su", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Only_reflux_is_subcooled {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Only_reflux_is_subcooled", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Azeotropic {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Azeotropic", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Cryogenic {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Cryogenic", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Custom {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Custom", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Petroleum_Wide_boiling {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Petroleum_Wide_boiling", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Rate_Based {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Rate_Based", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Strongly_non_ideal_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Strongly_non_ideal_liquid" +
                        "", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Thermosiphon {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Thermosiphon", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterAnyStage {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterAny" +
                        "Stage", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterAnyStage_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterAny" +
                        "Stage_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCondenser {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCond" +
                        "enser", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterAnyStage {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterAnyS" +
                        "tage", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterAnyStage_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterAnyS" +
                        "tage_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCond" +
                        "enser", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_2", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water_", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__2", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar_1", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }

        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
    }
}
