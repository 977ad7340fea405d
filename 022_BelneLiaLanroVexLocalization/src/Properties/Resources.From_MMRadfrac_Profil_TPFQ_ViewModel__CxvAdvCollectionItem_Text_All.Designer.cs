namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_All {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_All", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_All_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_All_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Feeds___Products {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Feeds___Products", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Feeds___Products_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Feeds___Products_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Heat_duty___Enthalpy {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Heat_duty___Enthalpy", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Heat_duty___Enthalpy_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Heat_duty___Enthalpy_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Mass", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Mole", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Stage_flows {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Stage_flows", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Stage_flows_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Stage_flows_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Summary {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Summary", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Summary_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Summary_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table" +
                        "", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_pa" +
                        "ckage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_p" +
                        "ackage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_o" +
                        "ne", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Decanter {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Decanter", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Liquid1_Liquid2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Liquid1_Liquid2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Reboiler {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Reboiler", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Segment {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Segment", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid1_Liquid2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid1_Liquid2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_number_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation" +
                        "_number_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_KLL_correlation_number_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_KLL_correla" +
                        "tion_number_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_1st_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_1st_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_2nd_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_2nd_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Partial__enter_2_specifications_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Partial__enter_2_specifica" +
                        "tions_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Source_Phase {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Source_Phase", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Source_Phase_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Source_Phase_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Total__enter_1_specification_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Total__enter_1_specificat" +
                        "ion_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__" +
                        "1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_" +
                        "of_vapor_and_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_" +
                        "of_vapor_and__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and__2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_" +
                        "of_vapor_and__2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__" +
                        "1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_s {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_s" +
                        "ame_as_the_s", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_s_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_s" +
                        "ame_as_the_s_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
    }
}
