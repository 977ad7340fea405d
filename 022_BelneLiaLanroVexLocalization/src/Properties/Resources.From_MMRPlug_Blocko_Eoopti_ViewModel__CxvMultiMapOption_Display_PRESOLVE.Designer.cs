namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__Global_Script_Message {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__Global_Script_Message", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__Global_Script_Title {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__Global_Script_Title", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__Local_Script_Message {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__Local_Script_Message", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__Local_Script_Title {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__Local_Script_Title", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Add_Input {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Add_Input", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Additional_Options {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Additional_Options", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Additional_Variables {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Additional_Variables", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Global_Script {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Global_Script", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Local_Script {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__ShortName_Local_Script", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_species_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_species_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_Perform_at_all_points_along_reactor {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_Perform_at_all_points_along_reactor", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_Perform_only_if_necessary {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_FlaOpt_ViewModel__CxvMultiMapOption_Display_Perform_only_if_necessary", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_Heat_transfer_at_different_temperatures {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_Heat_transfer_at_different_temperatures", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_Heat_transfer_at_equal_temperature {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_Heat_transfer_at_equal_temperature", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_No_heat_transfer {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_No_heat_transfer", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_ViewModel__MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_ViewModel__MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_Wall_temperature_is_different_from_process_st {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_Wall_temperature_is_different_from_process_st", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_Wall_temperature_is_same_as_process_stream_te {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_ViewModel__CxvMultiMapOption_Display_Wall_temperature_is_same_as_process_stream_te", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_ViewModel__MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_ViewModel__MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Process___Coolant_temperature {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Process___Coolant_temperature", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Liquid_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Liquid_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Liquid_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Liquid_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Process___Coolant_temperature {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Process___Coolant_temperature", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Summary {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Summary", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Vapor_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Vapor_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Vapor_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Text_Vapor_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Liquid_phase_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Liquid_phase_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Liquid_phase_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Liquid_phase_molar_composition", resourceCulture);
            }
        }
    }
}
