namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_InletHeatStream {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_InletHeatStream", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Assay_data_analysis_was_completed_normally {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Assay_data_analysis_was_completed_normally", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Assay_data_analysis_was_completed_with_erro {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Assay_data_analysis_was_completed_with_erro", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_normally {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_normally", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_with_errors__us {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_with_errors__us", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_with_warnings__ {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_with_warnings__", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_cboTotStat_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_cboTotStat_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Data_regression_was_completed_normally {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Data_regression_was_completed_normally", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Data_regression_was_completed_with_errors__ {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Data_regression_was_completed_with_errors__", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Simulation_was_completed_normally {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Simulation_was_completed_normally", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Simulation_was_not_completed_normally__use_ {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Simulation_was_not_completed_normally__use_", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_There_are_warnings_during_input_translation {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_There_are_warnings_during_input_translation", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Use_status_button_for_details {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Use_status_button_for_details", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Use_status_button_for_details_1 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Use_status_button_for_details_1", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__ParamVersionLabel_LanroVex_Version {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__ParamVersionLabel_LanroVex_Version", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_ViewModel__ParamVersionLabel_CalvoVan_Version {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_ViewModel__ParamVersionLabel_CalvoVan_Version", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_ {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_ {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_ViewModel__MMComboBox2_MultiMap_Value_API_gravity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_ViewModel__MMComboBox2_MultiMap_Value_API_gravity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_ViewModel__MMComboBox2_MultiMap_Value_Specific_gravity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_ViewModel__MMComboBox2_MultiMap_Value_Specific_gravity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_API_gravity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_API_gravity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Input {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Input", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_ {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_ {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_User_routine {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_ViewModel__CxvMultiMapOption_Display_User_routine", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_ {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Prop_ViewModel__MMLBUText2_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_ViewModel__MMLBUText2_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_ {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Visc_ViewModel__MMLBUText6_header_Absolute_viscosity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_ViewModel__MMLBUText6_header_Absolute_viscosity", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Visc_ViewModel__MMLBUText6_header_Kinematic_viscosity {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_ViewModel__MMLBUText6_header_Kinematic_viscosity", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
    }
}
