namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Cold_stream {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Cold_stream", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Fixed {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Fixed", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Hot_stream {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Hot_stream", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt_select_to_find_the_flow_to_balance_the_pressu {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt_select_to_find_the_flow_to_balance_the_pressu", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt_select_to_fix_the_flow_with_pressure_imbalanc {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Prompt_select_to_fix_the_flow_with_pressure_imbalanc", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_in_two_phase {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_in_two_phase", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_in_two_phase_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_in_two_phase_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Isobaric_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Multiple_isobaric_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Non_isobaric_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Specified_for_each_phase {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Specified_for_each_phase", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Specified_for_each_phase_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Specified_for_each_phase_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_System {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_System", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_System_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_System_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_User_specify {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_User_specify", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_User_specify_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_User_specify_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Advanced {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Advanced", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Broyden {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Broyden", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption" +
                        "_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Solid_Only_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_10 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_11 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_12 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_13 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_14 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_15 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_16 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_17 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_17", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
    }
}
