namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {

        public static string MMGENERAL_Input_Kineti_Display_30 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_30", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_31 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_31", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_32 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_32", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_33 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_33", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_34 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_34", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_35 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_35", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_36 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_36", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_37 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_37", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_38 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_38", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_39 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_39", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_4 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_4", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_40 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_40", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_41 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_41", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_42 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_42", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_43 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_43", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_44 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_44", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_45 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_45", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_46 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_46", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_47 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_47", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_48 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_48", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_49 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_49", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_5 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_5", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_50 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_50", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_51 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_51", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_52 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_52", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_53 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_53", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_54 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_54", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_55 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_55", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_56 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_56", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_57 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_57", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_58 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_58", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_59 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_59", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_6 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_6", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_60 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_60", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_61 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_61", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_62 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_62", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_63 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_63", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_64 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_64", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_65 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_65", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_66 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_66", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_67 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_67", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_68 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_68", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_69 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_69", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_7 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_7", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_70 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_70", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_71 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_71", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_8 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_8", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_9 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_9", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_4", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_5", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_6 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_6", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_Display_7 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_Display_7", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Simula_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Simula_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Simula_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Simula_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_4", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_5 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_5", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_6 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_6", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Result2_Display_7 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Result2_Display_7", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Display_4", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Display_5 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Display_5", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Display_6 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Display_6", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Display_7 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Display_7", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Display_8 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Display_8", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Prompt_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Prompt_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_Setup_Prompt_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_Setup_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_TabDB_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_TabDB_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_TabDB_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_TabDB_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_TabDB_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_TabDB_Display_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcur2D_TabDB_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcur2D_TabDB_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_4", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_5 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_5", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_6 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_6", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Result2_Display_7 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Result2_Display_7", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Display_4", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Display_5 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Display_5", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Display_6 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Display_6", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Display_7 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Display_7", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Display_8 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Display_8", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Prompt_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Prompt_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_Setup_Prompt_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_Setup_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_TabDB_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_TabDB_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_TabDB_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_TabDB_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_TabDB_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_TabDB_Display_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Hcurve_TabDB_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Hcurve_TabDB_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Results_Status_Display_0 {
            get {
                return ResourceManager.GetString("MMGeneric_Results_Status_Display_0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Results_Status_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_Results_Status_Display_1", resourceCulture);
            }
        }
        
        public static string MMGeneric_Results_Status_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_Results_Status_Display_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_Results_Status_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_Results_Status_Display_3", resourceCulture);
            }
        }
        
        public static string MMGeneric_Results_Status_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_Results_Status_Display_4", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_EOOpti_Display_0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_EOOpti_Display_0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_EOOpti_Display_1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_EOOpti_Display_1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_EOOpti_Display_2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_EOOpti_Display_2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_EOOpti_Display_3 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_EOOpti_Display_3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_10 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_10", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_11 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_11", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_12 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_12", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_13 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_13", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_14 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_14", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_15 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_15", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_16 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_16", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_17 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_17", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Display_9 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Display_9", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_3 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_4 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_5 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_6 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_7 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_FlashO_Prompt_8 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_FlashO_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_10 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_10", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_11 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_11", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_12 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_12", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_13 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_13", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_14 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_14", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_15 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_15", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_16 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_16", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_17 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_17", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_3 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_4 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_4", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_5 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_5", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_6 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_6", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_7 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_7", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_8 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_8", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Main_Display_9 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Main_Display_9", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMGenUtl_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMGenUtl_ObjMan_Display1 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_Display1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_ObjMan_Display2 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_Display2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_ObjMan_Display3 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_Display3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_ObjMan_Display4 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_Display4", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_Display_0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_Display_1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_Display_10 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_Display_11 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_Display_12 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_Display_2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_2", resourceCulture);
            }
        }
    }
}
