namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel__CxvSpecOption_Display_Reflux_ratio", resourceCulture);
            }
        }
        
        public static string MMRadfrac_SpecSummary_Spec_ViewModel_Inactive {
            get {
                return ResourceManager.GetString("MMRadfrac_SpecSummary_Spec_ViewModel_Inactive", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_Diffus_PhaseOpt_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_Diffus_PhaseOpt_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_Diffus_PhaseOpt_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_Diffus_PhaseOpt_Vapor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_Diffus_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_Diffus_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_Diffus_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_Diffus_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_MTrans_PhaseOpt_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_MTrans_PhaseOpt_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_MTrans_PhaseOpt_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_MTrans_PhaseOpt_Vapor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TransC_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TransC_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_Chilton_and_Colburn {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_Chilton_and_Colburn", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_Generalized {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_Generalized", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_User {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_User", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Design_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Downco_ViewModel_Edget_opt_Radius {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Downco_ViewModel_Edget_opt_Radius", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Downco_ViewModel_Edget_opt_Sharp {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Downco_ViewModel_Edget_opt_Sharp", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Bennett1983 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_Bennett1983", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_User {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Holdup_ViewModel_CxvAdvCollectionItem_Display_User", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_A_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_B {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_B", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_B_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_B_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_B_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_B_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_C {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_C", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_C_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_C_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_D {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Text_Panel_D", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Countercurrent {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Countercurrent", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug_Pavg {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug_Pavg", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
    }
}
