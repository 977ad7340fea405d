namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_heat_duty {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_heat_duty", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Molar_heat_duty {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Molar_heat_duty", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Cocurrent {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Cocurrent", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Countercurrent {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Countercurrent", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Flash_at_each_point {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Flash_at_each_point", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Interpolate_from_flash_table {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Interpolate_from_flash_table", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_ViewModel_MMFrame3_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_ViewModel_MMFrame3_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Cold {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Cold", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Hot {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Hot", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text_Cold {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text_Cold", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text_Hot {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Text_Hot", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Side_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Side_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Cold {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Cold", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Hot {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Hot", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text_Cold {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text_Cold", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text_Hot {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Text_Hot", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Side_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Side_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Duty_UA {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Duty_UA", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Pinch_point {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Pinch_point", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Temperature {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Duty_UA {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Duty_UA", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Pinch_point {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Pinch_point", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Summary {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Summary", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Temperature {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Text_Temperature", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_29 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_30 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_30", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_31 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_31", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_32 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_32", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_33 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_33", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_34 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_34", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_35 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_35", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_36 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_36", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_37 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_37", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_38 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_38", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_39 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_39", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_40 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_40", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
    }
}
