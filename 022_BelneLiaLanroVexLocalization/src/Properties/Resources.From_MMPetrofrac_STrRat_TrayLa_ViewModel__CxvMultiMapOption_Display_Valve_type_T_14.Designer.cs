namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_slop {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_slop", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__f {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__f", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_User_defined {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_User_defined", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Advanced_Positional {
            get {
                return ResourceManager.GetString("MMPID_Input_Advanced_Positional", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Advanced_Velocity {
            get {
                return ResourceManager.GetString("MMPID_Input_Advanced_Velocity", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Action_rb_Direct {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Action_rb_Direct", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Action_rb_Reverse {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Action_rb_Reverse", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Mode_Automatic {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Mode_Automatic", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Mode_Manual {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Mode_Manual", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Option_Algorithm_Ideal {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Option_Algorithm_Ideal", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Option_Algorithm_Parallel {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Option_Algorithm_Parallel", resourceCulture);
            }
        }
        
        public static string MMPID_Input_Param_ViewModel_Controller_Option_Algorithm_Series {
            get {
                return ResourceManager.GetString("MMPID_Input_Param_ViewModel_Controller_Option_Algorithm_Series", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_inlet_stream_flow {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_inlet_stream_flow", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_stream_flow {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_stream_flow", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_pipe_inlet_pressure {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_pipe_inlet_pressure", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_pipe_outlet_pressure {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Calculate_pipe_outlet_pressure", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Do_flash_at_each_integration_step {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Do_flash_at_each_integration_step", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Enter_outlet_conditions_ {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Enter_outlet_conditions_", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Interpolate_from_property_grid {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Interpolate_from_property_grid", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Reference_outlet_stream {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_ViewModel__CxvMultiMapOption_Display_Reference_outlet_stream", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
    }
}
