namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_Vent_accumulator {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_Vent_accumulator", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_Reactor {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_Reactor", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_Vent {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_Vent", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_Vent_accumulator {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Text_Vent_accumulator", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_AProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_ {
            get {
                return ResourceManager.GetString("MMRBatch_Report_AProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_AProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set {
            get {
                return ResourceManager.GetString("MMRBatch_Report_AProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_RProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_ {
            get {
                return ResourceManager.GetString("MMRBatch_Report_RProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_RProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set {
            get {
                return ResourceManager.GetString("MMRBatch_Report_RProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_VProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_ {
            get {
                return ResourceManager.GetString("MMRBatch_Report_VProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_VProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set {
            get {
                return ResourceManager.GetString("MMRBatch_Report_VProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix", resourceCulture);
            }
        }

        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Composite_Chain_Size {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Composite_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Site_based_Chain_Size {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Site_based_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_Flow_is_constant_at_inlet_value {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_Flow_is_constant_at_inlet_value", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_Specify_flow_vs_time_profile {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_Specify_flow_vs_time_profile", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Batch_feed_time_ {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Batch_feed_time_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Total_cycle_time_ {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Total_cycle_time_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_React_ViewModel__lstpRxnSet_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_React_ViewModel__lstpRxnSet_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_reactor_pressure {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_reactor_pressure", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_coolant_temperature {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_coolant_temperature", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_heat_duty {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_heat_duty", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty_profile {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty_profile", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_transfer_user_subroutine {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_transfer_user_subroutine", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure_profile {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure_profile", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_10 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_10", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_dirty_water__are_con {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_dirty_water__are_con", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_pure_water__are_cons {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_pure_water__are_cons", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_9 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_9", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
    }
}
