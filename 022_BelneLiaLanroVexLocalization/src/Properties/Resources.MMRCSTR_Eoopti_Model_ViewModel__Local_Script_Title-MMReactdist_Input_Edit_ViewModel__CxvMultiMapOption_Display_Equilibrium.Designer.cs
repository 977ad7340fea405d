namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__Local_Script_Title {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__Local_Script_Title", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__ShortName_Add_Input {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__ShortName_Add_Input", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__ShortName_Additional_Options {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__ShortName_Additional_Options", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__ShortName_Additional_Variables {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__ShortName_Additional_Variables", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__ShortName_Global_Script {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__ShortName_Global_Script", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Eoopti_Model_ViewModel__ShortName_Local_Script {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__ShortName_Local_Script", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Composite_Chain_Size {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Composite_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Site_based_Chain_Size {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Site_based_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Bed_voidage {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Bed_voidage", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Catalyst_loading {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Catalyst_loading", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Particle_density {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Particle_density", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_CompAt_ViewModel_Estim_Message {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_ViewModel_Estim_Message", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_CompAt_ViewModel_Estim_Title {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_ViewModel_Estim_Title", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_na {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_na", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Condensed_phase {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Condensed_phase", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Phase_residence_time___volume_fraction {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Phase_residence_time___volume_fraction", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_residence_time {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_residence_time", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_volume {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_volume", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_volume_fraction {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Reactor_volume___Phase_volume_fraction", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Residence_time {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Residence_time", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Residence_time___Phase_volume_fraction {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Residence_time___Phase_volume_fraction", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_phase {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_phase", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_VFrac {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__CxvSpecOption_Display_VFrac", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid", resourceCulture);
            }
        }
        
        public static string MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Conversion {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Conversion", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
    }
}
