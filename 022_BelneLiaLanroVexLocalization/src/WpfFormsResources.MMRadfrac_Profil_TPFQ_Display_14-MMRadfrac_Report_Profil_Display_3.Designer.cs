namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMRadfrac_Profil_TPFQ_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Proper_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Proper_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkc_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkc_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Proper_Userkl_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Proper_Userkl_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_25 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_26 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_27 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_28 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_29 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_29", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_30 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_30", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_31 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_31", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_32 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_32", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_33 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_33", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_34 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_34", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_35 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_35", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_36 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_36", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_37 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_37", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_38 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_38", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_39 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_39", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_40 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_40", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_41 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_41", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_42 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_42", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_43 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_43", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_44 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_44", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_45 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_45", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_46 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_46", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_47 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_47", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_48 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_48", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_49 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_49", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_50 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_50", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_51 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_51", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_52 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_52", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Display_53 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Display_53", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_Prompt_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_Prompt_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_Option_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_PackCor_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_PackCor_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_PackCorH_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_PackCorH_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_TrayCor_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_TrayCor_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatCor_TrayCorH_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatCor_TrayCorH_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_AdvCnv_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Conver_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Conver_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Param_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_RatSep_Param_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Reacti_Conver_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Conver_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Coltar_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Report_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_Display_3", resourceCulture);
            }
        }
    }
}
