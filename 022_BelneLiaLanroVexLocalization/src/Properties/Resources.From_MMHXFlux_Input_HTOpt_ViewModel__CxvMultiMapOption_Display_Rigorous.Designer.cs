namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Specify_heat_transfer_area {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Specify_heat_transfer_area", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Approximate {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Approximate", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Calculate_covered_area {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Calculate_covered_area", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Calculate_exposed_area {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Calculate_exposed_area", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Co_Current {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Co_Current", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cold_to_Hot {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cold_to_Hot", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cold_to_Hot_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cold_to_Hot_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Counter_Current {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Counter_Current", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hot_to_Cold {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hot_to_Cold", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hot_to_Cold_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hot_to_Cold_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_ViewModel__MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_ViewModel__MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_ViewModel__MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_ViewModel__MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Ratios_ViewModel__MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Ratios_ViewModel__MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Ratios_ViewModel__MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Ratios_ViewModel__MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Built_in {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Built_in", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Design {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Design", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Simulation {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Simulation", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel__MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel__MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel__MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel__MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option6 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboPdropmode_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboPdropmode_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboPdropmode_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboPdropmode_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_6", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_LL_Prompt {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_LL_Prompt", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_LL_Var {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_LL_Var", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_LP_Prompt {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_LP_Prompt", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_LP_Var {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_LP_Var", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_ogrConstantkd_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_ogrConstantkd_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_ogrConstantkd_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_ogrConstantkd_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_ogrConstantkq_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_ogrConstantkq_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_ViewModel_ogrConstantkq_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_ViewModel_ogrConstantkq_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_SL_Prompt {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_SL_Prompt", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_SL_Var {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_SL_Var", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_SP_Prompt {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_SP_Prompt", resourceCulture);
            }
        }
        
        public static string MMhycyc_Input_Specif_ViewModel_SP_Var {
            get {
                return ResourceManager.GetString("MMhycyc_Input_Specif_ViewModel_SP_Var", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_ViewModel__Label_Select_Reaction_Type {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_ViewModel__Label_Select_Reaction_Type", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_ViewModel_Forward {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_ViewModel_Forward", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_ViewModel_Reverse {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_ViewModel_Reverse", resourceCulture);
            }
        }
        
        public static string MMIonic_React_React_Delete {
            get {
                return ResourceManager.GetString("MMIonic_React_React_Delete", resourceCulture);
            }
        }
        
        public static string MMIonic_React_React_ShowHide {
            get {
                return ResourceManager.GetString("MMIonic_React_React_ShowHide", resourceCulture);
            }
        }
        
        public static string MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete {
            get {
                return ResourceManager.GetString("MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete", resourceCulture);
            }
        }
        
        public static string MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1 {
            get {
                return ResourceManager.GetString("MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal {
            get {
                return ResourceManager.GetString("MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal", resourceCulture);
            }
        }
    }
}
