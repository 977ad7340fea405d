namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_KeyCom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Key_component_number_ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_KeyCom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Key_component_number_", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_names_ {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_names_", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heating_value {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heating_value", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specify_inlet_outlet_conditions {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specify_inlet_outlet_conditions", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_10 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_11 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_6 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_7 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_8 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_9 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Sub_Cooling {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Sub_Cooling", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Sub_Cooling_1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Sub_Cooling_1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Super_Heating {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Super_Heating", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Super_Heating_1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Degree_of_Super_Heating_1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Pressure_1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Pressure_1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_2 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_2", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_3 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_3", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_4 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_4", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_5 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_ViewModel__CxvSpecOption_Display_Temperature_5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Add_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_no__ {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_no__", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mmol_kg {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mmol_kg", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mmol_l {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mmol_l", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mol_kg {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mol_kg", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mol_l {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_mol_l", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_ViewModel__CxvMultiMapOption_Display_Global {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_ViewModel__CxvMultiMapOption_Display_Global", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_ViewModel__CxvMultiMapOption_Display_Individual {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_ViewModel__CxvMultiMapOption_Display_Individual", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_ViewModel_Hide_Tooltip {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_ViewModel_Hide_Tooltip", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_ViewModel__CxvMultiMapOption_Display_One_RC_set_for_each_reaction {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_ViewModel__CxvMultiMapOption_Display_One_RC_set_for_each_reaction", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_ViewModel__CxvMultiMapOption_Display_Use_Assign_to_link_RC_sets_to_reaction {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_ViewModel__CxvMultiMapOption_Display_Use_Assign_to_link_RC_sets_to_reaction", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_No_ {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_No_", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Include_stream {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Include_stream", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Load_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_ {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Load_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Hierarchy_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Hierarchy_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_this_and_child_hierarchy_strea {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_this_and_child_hierarchy_strea", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem1", resourceCulture);
            }
        }
    }
}
