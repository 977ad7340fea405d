namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dir" +
                        "ty_water__a", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dir" +
                        "ty_water__a_1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pur" +
                        "e_water__ar", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pur" +
                        "e_water__ar_1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_" +
                        "considered_", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered__1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_" +
                        "considered__1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_di" +
                        "rty_water__", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water___1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_di" +
                        "rty_water___1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pu" +
                        "re_water__a", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pu" +
                        "re_water__a_1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_p" +
                        "hases__are_", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are__1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_p" +
                        "hases__are__1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_4
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_5
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_6
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_7
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_8
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_9
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_9", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exist" +
                        "s_", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exist" +
                        "s__1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_ex
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__o" +
                        "r_solids_ex", resourceCulture);
            }
        }

        public static string MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_ex_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__o" +
                        "r_solids_ex_1", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Coldside_flash_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Coldside_flash_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchanger_zones_analysis
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchanger_zones_analysis", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchangers_analysis
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchangers_analysis", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Hotside_flash_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Hotside_flash_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Shellside_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Shellside_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Temperature_Duty_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Temperature_Duty_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Tubeside_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Tubeside_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_2
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_3
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_4
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_5
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_6
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_6", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_7
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_7", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_8
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_8", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Coldside_flash_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Coldside_flash_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Exchanger_zones_analysis
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Exchanger_zones_analysis", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Exchangers_analysis
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Exchangers_analysis", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Hotside_flash_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Hotside_flash_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Shellside_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Shellside_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Temperature_Duty_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Temperature_Duty_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Tubeside_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Tubeside_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Zone_profile
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Zone_profile", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Zone_summary
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Text_Zone_summary", resourceCulture);
            }
        }

        public static string MMHeatx_result_zones_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_result_zones_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_2
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_3
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_4
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_5
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_6
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_7
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_8
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_9
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Calculate_from_geometry
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Calculate_from_geometry", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Calculate_from_geometry_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Calculate_from_geometry_1", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Cold_stream
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Cold_stream", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Constant_value_
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Constant_value_", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Constant_value__1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Constant_value__1", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Hot_stream
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Hot_stream", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Phase_specific_values
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Phase_specific_values", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Phase_specific_values_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Phase_specific_values_1", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Power_law_expression
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Power_l" +
                        "aw_expression", resourceCulture);
            }
        }

        public static string MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Power_law_expression_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Power_l" +
                        "aw_expression_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_2
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_3
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Calculated
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Calculated", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Constant
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Constant", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Geometry
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Geometry", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_User_subr
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_User_s" +
                        "ubr", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_1
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_10
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_11
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_12
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_13
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_14
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_15
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_16
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_17
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_18
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_19
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_2
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_20
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_21
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_22
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_23
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_24
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_25
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_26
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_27
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_28
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_29
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_3
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_30
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_30", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_31
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_31", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_32
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_32", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_33
        {
            get
            {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_33", resourceCulture);
            }
        }
        
    }
}
