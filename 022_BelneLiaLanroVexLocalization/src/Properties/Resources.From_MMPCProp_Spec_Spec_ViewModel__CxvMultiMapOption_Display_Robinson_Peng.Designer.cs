namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Robinson_Peng {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Robinson_Peng", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Robinson_Peng_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Robinson_Peng_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Robinson_Peng_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Robinson_Peng_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_SWAP {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Tsang_SWAP", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu_generalized {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Twu_generalized", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCMULU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCMULU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCMULU2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCMULU2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCMWU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCMWU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCOMGU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCOMGU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCPCU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCPCU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCPLU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCPLU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCTCU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCTCU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCVCU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCVCU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCVOLU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_User_routine_PCVOLU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Watson {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Watson", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_WINN_correlation {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_WINN_correlation", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_WINN_correlation_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_WINN_correlation_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_WINN_correlation_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_WINN_correlation_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Dogleg_strategy {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Dogleg_strategy", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Line_search {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Line_search", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Schubert {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Schubert", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydPack_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydPack_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydTray_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydTray_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Liquid_efficiencies {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Liquid_efficiencies", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vapor_efficiencies {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vapor_efficiencies", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Component_Wise {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Component_Wise", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_lfsMass {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_lfsMass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_lfsMole {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_lfsMole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_lfsStdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_lfsStdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_vtsMass {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_vtsMass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_vtsMole {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_vtsMole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydana_vtsStdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_vtsStdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic", resourceCulture);
            }
        }
    }
}
