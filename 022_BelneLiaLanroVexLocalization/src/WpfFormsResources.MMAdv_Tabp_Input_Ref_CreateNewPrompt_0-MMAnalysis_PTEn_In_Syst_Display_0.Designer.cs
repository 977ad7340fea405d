namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMAdv_Tabp_Input_Ref_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_0 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_0", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_1 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_1", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_10 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_10", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_11 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_11", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_12 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_12", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_13 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_13", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_14 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_14", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_15 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_15", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_16 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_16", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_17 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_17", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_18 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_18", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_19 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_19", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_2 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_2", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_20 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_20", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_21 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_21", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_22 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_22", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_23 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_23", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_24 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_24", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_25 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_25", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_26 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_26", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_27 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_27", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_28 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_28", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_29 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_29", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_3 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_3", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_30 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_30", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_31 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_31", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_32 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_32", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_33 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_33", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_34 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_34", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_35 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_35", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_36 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_36", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_37 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_37", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_38 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_38", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_39 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_39", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_4 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_4", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_40 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_40", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_41 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_41", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_42 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_42", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_43 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_43", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_44 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_44", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_45 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_45", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_46 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_46", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_47 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_47", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_48 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_48", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_49 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_49", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_5 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_5", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_50 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_50", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_51 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_51", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_52 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_52", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_53 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_53", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_54 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_54", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_55 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_55", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_56 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_56", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_6 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_6", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_7 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_7", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_8 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_8", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Spec_Display_9 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_11 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_12 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_13 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_13", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_14 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_14", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_15 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_15", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_16 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_16", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_11 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_12 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_13 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_13", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_14 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_14", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_15 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_15", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_16 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_16", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_11 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_12 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_11 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_12 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_Display_0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_Display_0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_Display_0", resourceCulture);
            }
        }
    }
}
