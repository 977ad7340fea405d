namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_19", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_25", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_26", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_27", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_28", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_29", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_30", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_31", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_32", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_33", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_TrayLa_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraSiz_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraSiz_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_5 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_6 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_6", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Calcul_Display_7 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Calcul_Display_7", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Conver_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Conver_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Conver_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Conver_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_10 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_10", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_11 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_11", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_12 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_12", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_13 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_13", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_14 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_14", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_15 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_15", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_16 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_16", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_17 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_17", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_18 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_18", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_19 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_19", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_20 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_20", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_21 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_21", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_22 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_22", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_23 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_23", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_24 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_24", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_25 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_25", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_26 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_26", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_27 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_27", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_28 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_28", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_29 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_29", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_30 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_30", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_31 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_31", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_32 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_32", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_33 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_33", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_34 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_34", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_35 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_35", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_36 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_36", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_37 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_37", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_38 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_38", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_39 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_39", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_40 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_40", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_41 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_41", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_42 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_42", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_43 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_43", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_44 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_44", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_45 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_45", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_46 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_46", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_47 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_47", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_48 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_48", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_49 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_49", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_5 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_50 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_50", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_51 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_51", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_52 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_52", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_53 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_53", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_54 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_54", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_55 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_55", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_56 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_56", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_57 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_57", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_58 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_58", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_59 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_59", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_6 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_6", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_60 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_60", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_61 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_61", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_7 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_7", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_8 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_8", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Method_Display_9 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Method_Display_9", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Advanc_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_Advanc_Proper_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_5 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_5", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_6 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_6", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_7 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_7", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fitti2_Display_8 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fitti2_Display_8", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fittin_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fittin_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Fittin_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Fittin_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_10 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_10", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_11 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_11", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_12 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_12", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_13 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_13", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_14 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_14", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_15 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_15", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_8 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_8", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Display_9 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Display_9", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_3 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_4 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_5 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_6 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_FlashP_Prompt_7 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_FlashP_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_Display_5 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_Display_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_Prompt_2 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_0", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_2", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_3", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_4", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_5", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_6", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_7", resourceCulture);
            }
        }
    }
}
