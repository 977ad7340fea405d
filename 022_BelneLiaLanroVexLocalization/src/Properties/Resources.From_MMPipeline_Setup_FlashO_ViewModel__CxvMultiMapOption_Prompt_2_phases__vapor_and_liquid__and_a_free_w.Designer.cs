namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__and_a_free_w {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__and_a_free_w", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consider {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consider", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__a {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__a", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_and_a_dirty_w {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_and_a_dirty_w", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_and_a_free_wa {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_and_a_free_wa", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_and_a_free_wat {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_and_a_free_wat", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_and_a_free_wat_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_and_a_free_wat_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_AGA_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_AGA_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Closed_Form_equation {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Closed_Form_equation", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Dukler {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Dukler", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Eaton {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Eaton", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Flanigan {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Flanigan", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Gear_s_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Gear_s_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hamming_s_predictor_corrector_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hamming_s_predictor_corrector_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hazen_Williams_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hazen_Williams_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hughmark {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hughmark", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Numerical_integration {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Numerical_integration", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Oliphant_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Oliphant_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_A_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_A_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_B_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_B_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Slack {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Slack", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Slack_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Slack_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Smith_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Smith_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_4", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_5", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_6", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_7", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Weymouth_method {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Weymouth_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Copy_from_block {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Copy_from_block", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Do_not_print {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Do_not_print", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Enter_list {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Enter_list", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Enter_range {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Enter_range", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Order_by_P_T {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Order_by_P_T", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Order_by_property {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Order_by_property", resourceCulture);
            }
        }
        
        public static string MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Display_Chain_size {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Display_Chain_size", resourceCulture);
            }
        }
        
        public static string MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Text_Chain_size {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Text_Chain_size", resourceCulture);
            }
        }
        
        public static string MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_Diaplay_All_Streams {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_Diaplay_All_Streams", resourceCulture);
            }
        }
        
        public static string MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_Diaplay_Streams {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_Diaplay_Streams", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Catal_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Comp_ID_ {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Comp_ID_", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Catal_ViewModel__CxvMultiMapOption_Display_Ionic_initiator {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_ViewModel__CxvMultiMapOption_Display_Ionic_initiator", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Catal_ViewModel__CxvMultiMapOption_Display_Ziegler_Natta_catalyst {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_ViewModel__CxvMultiMapOption_Display_Ziegler_Natta_catalyst", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Catal_ViewModel__SelectionChanged_Message {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_ViewModel__SelectionChanged_Message", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Catal_ViewModel__SelectionChanged_Title {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_ViewModel__SelectionChanged_Title", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Catal_ViewModel__SubForm_ShortName {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_ViewModel__SubForm_ShortName", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Polymer_ID {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Polymer_ID", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Anionic_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Anionic_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Cationic_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Cationic_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Emulsion_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Emulsion_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Free_radical_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Free_radical_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Minimum_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Minimum_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Properties_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Properties_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Step_growth_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Step_growth_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Ziegler_Natta_selection {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Ziegler_Natta_selection", resourceCulture);
            }
        }
        
        public static string MMPolymers_Charact_Polymer_ViewModel__PolymerAttributes_ShortName {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_ViewModel__PolymerAttributes_ShortName", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_ {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
    }
}
