namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_caps {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_caps", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_rows {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_rows", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_ {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Panel {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Panel", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_AO {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_AO", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_S {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_S", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_TO {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_TO", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_Perform_at_all_time_points {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_Perform_at_all_time_points", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_Perform_only_if_necessary {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_Perform_only_if_necessary", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Modified_Secant {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Modified_Secant", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Standard_Secant {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Standard_Secant", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_accumulated_mass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_accumulated_mass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_liquid_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_liquid_molar_com" +
                        "position", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_mass_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_molar_compositio" +
                        "n", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_vapor_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_vapor_molar_comp" +
                        "osition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator_molar_c" +
                        "omposition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_5 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_accumulated_mass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_accumulated_mass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_liquid_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_liquid_molar_compos" +
                        "ition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_vapor_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Reactor_vapor_molar_composit" +
                        "ion", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Vent_accumulator_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Vent_accumulator_molar_comp" +
                        "osition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Vent_molar_composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_Vent_molar_composition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text_Cumulative_mass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text_Cumulative_mass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text_Mass_flow {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Text_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Reactor {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Reactor", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_Reactor {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_Reactor", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_Vent {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Text_Vent", resourceCulture);
            }
        }
    }
}
