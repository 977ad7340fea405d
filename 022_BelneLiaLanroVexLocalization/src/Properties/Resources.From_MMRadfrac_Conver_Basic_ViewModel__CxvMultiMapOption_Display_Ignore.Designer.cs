namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore_Check {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore_Check", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore_Flash {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Ignore_Flash", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Include {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Basic_ViewModel__CxvMultiMapOption_Display_Include", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_Decant_solids_partially_using_2nd_liqui {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_Decant_solids_partially_using_2nd_liqui", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_Decant_solids_totally {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_Decant_solids_totally", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_ {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_ {
            get {
                return ResourceManager.GetString("MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_Total_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_Total_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Text_Total_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_29 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_30 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_30", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_31 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_31", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_32 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_32", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_33 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_33", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_34 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_34", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_35 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_35", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_36 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_36", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_37 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_37", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_38 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_38", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_39 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_39", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_40 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_40", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_41 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_41", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_42 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_42", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_43 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_43", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_44 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_44", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_45 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_45", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_46 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_46", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_47 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_47", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_48 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_48", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_49 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_49", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_50 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_50", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_51 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_51", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_52 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_52", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_53 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_53", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_54 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_54", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_55 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_55", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_56 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_56", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_57 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_57", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_58 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_58", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_59 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_59", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_60 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_60", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_61 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_61", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_62 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_62", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_63 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_63", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_64 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_64", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_65 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_65", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_66 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_66", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_67 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_67", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_68 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_68", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_69 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_69", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Decanter {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Decanter", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Feed {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Feed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
    }
}
