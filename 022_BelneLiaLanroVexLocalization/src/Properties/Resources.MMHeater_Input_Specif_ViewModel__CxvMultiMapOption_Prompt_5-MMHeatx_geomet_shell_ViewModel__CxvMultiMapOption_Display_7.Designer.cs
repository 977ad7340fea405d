namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_subcooling {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_subcooling", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_superheating {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_superheating", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure_drop_correlation_parameter {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure_drop_correlation_parameter", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_species_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_species_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_E___One_pass_shell {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_E___One_pass_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_F___Two_pass_shell {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_F___Two_pass_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_G___Split_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_G___Split_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_H___Double_split_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_H___Double_split_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_J___Divided_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_J___Divided_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_7 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_X___Cross_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_X___Cross_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMHeatx_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Advanced {
            get {
                return ResourceManager.GetString("MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Advanced", resourceCulture);
            }
        }
        
        public static string MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Decided_by_EDR {
            get {
                return ResourceManager.GetString("MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Decided_by_EDR", resourceCulture);
            }
        }
        
        public static string MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Standard {
            get {
                return ResourceManager.GetString("MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Standard", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel_AddInput {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel_AddInput", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel_EOOptions {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel_EOOptions", resourceCulture);
            }
        }
        
        public static string MMHeatx_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_ViewModel_MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_Rod_baffle {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_Rod_baffle", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_Segmental_baffle {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_Segmental_baffle", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
    }
}
