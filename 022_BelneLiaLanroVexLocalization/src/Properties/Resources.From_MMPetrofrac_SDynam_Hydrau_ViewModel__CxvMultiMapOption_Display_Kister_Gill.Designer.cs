namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant__temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant__temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Sump_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Liquid_efficiencies {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Liquid_efficiencies", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Vapor_efficiencies {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_ViewModel__CxvMultiMapOption_Display_Vapor_efficiencies", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Component_Wise {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Component_Wise", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEstim_Genera_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEstim_Genera_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEstim_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEstim_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Bottom_feed {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Bottom_feed", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Bottom_pumparound {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Bottom_pumparound", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Top_feed {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Top_feed", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Top_pumparound {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Top_pumparound", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Subcooled {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Subcooled", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel_cmdStageWizard_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel_cmdStageWizard_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_ViewModel_Stage_wiizard {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_ViewModel_Stage_wiizard", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Single_stage_flash {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Single_stage_flash", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Single_stage_flash_with_liquid_runback {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Single_stage_flash_with_liquid_runback", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Stage_duty_on_feed_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_ViewModel__CxvMultiMapOption_Display_Stage_duty_on_feed_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Fractional_overflash {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Fractional_overflash", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Furnace_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Furnace_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Furnace_temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_ViewModel__CxvSpecOption_Display_Furnace_temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom_stage_pressure_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom_stage_pressure_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Furnace {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Furnace", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Bottoms_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Bottoms_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Condenser__top_stage__temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Condenser__top_stage__temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Condenser_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Distillate_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Distillate_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_External_heat_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_External_heat_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Feed_mass_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Feed_mass_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Furnace_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Furnace_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Furnace_temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Furnace_temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_product_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_product_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_temperature_change {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Pumparound_temperature_change", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reboiler_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reboiler_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reflux_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reflux_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Reflux_ratio", resourceCulture);
            }
        }
    }
}
