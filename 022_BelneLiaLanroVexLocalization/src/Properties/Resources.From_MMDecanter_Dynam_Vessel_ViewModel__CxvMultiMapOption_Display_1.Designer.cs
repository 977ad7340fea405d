namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Equating_component_fugacities_of_two_li {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Equating_component_fugacities_of_two_li", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_KLL_correlation {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_KLL_correlation", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Minimizing_Gibbs_free_energy_of_system {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Minimizing_Gibbs_free_energy_of_system", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_method {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_method", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_User_KLL_subroutine {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_User_KLL_subroutine", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water_ {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water_", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__two_organic_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__two_organic_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_components_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_components_1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_species_1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_species_1", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_DeleteVariable {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_DeleteVariable", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_EditVariable {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_EditVariable", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Prompt {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Prompt", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Title {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Title", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_Define_ViewModel__ShortName_VariableDefinition {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_ViewModel__ShortName_VariableDefinition", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks", resourceCulture);
            }
        }
        
        public static string MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMDirect_Input_Parame_ViewModel__Diagnostics_ShortName {
            get {
                return ResourceManager.GetString("MMDirect_Input_Parame_ViewModel__Diagnostics_ShortName", resourceCulture);
            }
        }
        
        public static string MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy", resourceCulture);
            }
        }
        
        public static string MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Conradson_carbon {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Conradson_carbon", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_All_Streams {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_All_Streams", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Aniline_point {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Aniline_point", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Antiknock_index {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Antiknock_index", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Aromatic_content {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Aromatic_content", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Asphaltene_content {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Asphaltene_content", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Basic_nitrogen_content {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Basic_nitrogen_content", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Bromine_number {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Bromine_number", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Carbon_residue {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Carbon_residue", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Cetane_number {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Cetane_number", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Cloud_point {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Cloud_point", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Conradson_carbon_content {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Conradson_carbon_content", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Flash_point {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Flash_point", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Freeze_point {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Freeze_point", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Hydrogen_content {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Hydrogen_content", resourceCulture);
            }
        }
    }
}
