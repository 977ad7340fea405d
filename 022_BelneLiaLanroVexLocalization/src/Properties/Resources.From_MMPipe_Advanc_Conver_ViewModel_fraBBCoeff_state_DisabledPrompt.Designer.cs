namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string MMPipe_Advanc_Conver_ViewModel_fraBBCoeff_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Conver_ViewModel_fraBBCoeff_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_AGA {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_AGA", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Closed_form_equation {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Closed_form_equation", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Constant_dP_dL {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Constant_dP_dL", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Dukler {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Dukler", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Eaton {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Eaton", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Flanigan {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Flanigan", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hazen_Williams {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hazen_Williams", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hughmark {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hughmark", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Numerical_integration {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Numerical_integration", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Oliphant {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Oliphant", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_A {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_A", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_B {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_B", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Slack {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Slack", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Slack_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Slack_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Smith {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Smith", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_4 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_5 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_6 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_6", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_7 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_7", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Weymouth {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Weymouth", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Copy_from__block {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Copy_from__block", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Enter_list {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Enter_list", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Enter_range {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Enter_range", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_ViewModel_cboBlockid_blockid_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_ViewModel_cboBlockid_blockid_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_ViewModel_fraList_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_ViewModel_fraList_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta3 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta3", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dense {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dense", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt3 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt3", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt4 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt4", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt5 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt5", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_0_15_and_up {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_0_15_and_up", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_Flush {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_Flush", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_Inward {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_Inward", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_welded {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_welded", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
    }
}
