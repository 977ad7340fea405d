namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMEOSpec_Specgr_SubVar_Display_6 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_6", resourceCulture);
            }
        }
        
        public static string MMExtract_Effici_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Effici_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_Display_3 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_Display_3", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_3 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_3", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_4 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_4", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_5 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_5", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_6 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_6", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_Display_7 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_Display_7", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_3", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_4", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_5", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_6", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_7", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_8", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_Display_9", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Pseudo_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Report_Pseudo_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Setup_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Setup_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Setup_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Setup_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_Display_0", resourceCulture);
            }
        }
        
        public static string MMExtract_Setup_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_Display_1", resourceCulture);
            }
        }
        
        public static string MMfabfl_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMfabfl_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMFeedbl_Input_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_10 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_10", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_11 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_11", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_12 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_12", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_6 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_6", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_7 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_7", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_8 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_8", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_Display_9 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_Display_9", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_Display_0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_27", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_28", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_29 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_29", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_30 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_30", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_31 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_31", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_32 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_32", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_33 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_33", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_34 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_34", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_35 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_35", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_36 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_36", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_37 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_37", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_38 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_38", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_39 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_39", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_40 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_40", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_41 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_41", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_42 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_42", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_43 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_43", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_44 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_44", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_45 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_45", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_Prompt_7 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_10 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_10", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_11 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_11", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_12 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_12", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_6 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_6", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_7 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_7", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_8 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_8", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_Display_9 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_Display_9", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_Display_0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_27", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_28", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_29 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_29", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_6", resourceCulture);
            }
        }
    }
}
