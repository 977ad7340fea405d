namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Boilup_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Boilup_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Boilup_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Boilup_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_to_feed_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_to_feed_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel_cmdStageWizard_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel_cmdStageWizard_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed basis for distillate.
        /// </summary>
        public static string MMRadfrac_Setup_Config_ViewModel_Feed_basis_for_distillate {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel_Feed_basis_for_distillate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Config_ViewModel_MMComboBox6_MultiMap_DisabledPrompt1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Config_ViewModel_MMComboBox6_MultiMap_DisabledPrompt1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column pressure drop .
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condenser pressure drop .
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Condenser_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Condenser_pressure_drop_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure profile.
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section pressure drop.
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage 2  pressure .
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_2_pressure_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_2_pressure_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage pressure drop .
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top + Bottom .
        /// </summary>
        public static string MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circulation  with auxiliary baffle.
        /// </summary>
        public static string MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_auxiliary_baffle {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_auxilia" +
                        "ry_baffle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circulation with baffle.
        /// </summary>
        public static string MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_baffle {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_baffle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circulation without baffle.
        /// </summary>
        public static string MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_without_baffle {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_without_baf" +
                        "fle", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Above stage.
        /// </summary>
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Above stage.
        /// </summary>
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Below stage.
        /// </summary>
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Below stage.
        /// </summary>
        public static string MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1st liquid.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2nd liquid.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Above Stage.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decanter.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Decanter {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Decanter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free water.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On stage .
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Stage.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total liquid.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total vapor.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel_cmdSDraw_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel_cmdSDraw_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Stream_ViewModel_cmdSDraw_var1_Prompt {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel_cmdSDraw_var1_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed basis for ratio spec.
        /// </summary>
        public static string MMRadfrac_Setup_Stream_ViewModel_Feed_basis_for_ratio_spec {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Stream_ViewModel_Feed_basis_for_ratio_spec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Above stage.
        /// </summary>
        public static string MMRadfrac_Setup_Thermo_ConvOpt_AboveStage {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ConvOpt_AboveStage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On stage.
        /// </summary>
        public static string MMRadfrac_Setup_Thermo_ConvOpt_OnStage {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ConvOpt_OnStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_both_flow_and_outlet_condition {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_both_flow_and_out" +
                        "let_condition", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_reboiler_flow_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_reboiler_flow_rat" +
                        "e", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_reboiler_outlet_condition {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvMultiMapOption_Display_Specify_reboiler_outlet_c" +
                        "ondition", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_Setup_Thermo_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Boilup_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Boilup_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Boilup_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Boilup_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Bottoms_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Bottoms_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Bottoms_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Bottoms_to_feed_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Condenser_duty", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Distillate_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Distillate_rate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Distillate_to_feed_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Distillate_to_feed_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Reboiler_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Reboiler_duty", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Reflux_rate {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Reflux_rate", resourceCulture);
            }
        }
    }
}
