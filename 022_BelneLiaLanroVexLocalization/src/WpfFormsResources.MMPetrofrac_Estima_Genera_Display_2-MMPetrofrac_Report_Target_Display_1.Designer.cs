namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        public static string MMPetrofrac_Estima_Genera_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Estima_Genera_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacRat_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacRat_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacRat_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Specif_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacRat_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Specif_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Option_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Option_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Pressu_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Pressu_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Pressu_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Pressu_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Pressu_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Specif_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PacSiz_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacSiz_Specif_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_CreateNewPrompt_10", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_CreateNewPrompt_11", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_CreateNewPrompt_12", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_CreateNewPrompt_13", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_7", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_8", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Compos_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Compos_Display_9", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Effici_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Effici_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Effici_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Effici_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Effici_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Effici_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Effici_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Effici_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_CreateNewPrompt_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_CreateNewPrompt_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydana_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydana_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydrau_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_CreateNewPrompt_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydrau_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydrau_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydrau_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydrau_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_Hydrau_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_CreateNewPrompt_10", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_CreateNewPrompt_11", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_CreateNewPrompt_8", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_CreateNewPrompt_9", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_KValue_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_Display_7", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_27", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_28", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_29", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_30", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_31", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_32", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_CreateNewPrompt_33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_CreateNewPrompt_33", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_10", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_11", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_12", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_13", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_14", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_15", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_16", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_17", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_18", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_19", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_20", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_21", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_22", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_23", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_24", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_25", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_26", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_7", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_8", resourceCulture);
            }
        }
        public static string MMPetrofrac_Profil_TPFQ_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_Display_9", resourceCulture);
            }
        }
        public static string MMPetrofrac_Proper_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Proper_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Proper_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Proper_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Proper_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Proper_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumInp_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumInp_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumInp_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumInp_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumInp_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumInp_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_PumSum_Input_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_Display_7", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Coltar_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_CreateNewPrompt_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Coltar_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_CreateNewPrompt_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_7", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_8", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_Display_9", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_CreateNewPrompt_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_CreateNewPrompt_27", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_1", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_10", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_11", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_12", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_13", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_14", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_15", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_16", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_17", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_18", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_19", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_2", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_20", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_21", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_22", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_23", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_24", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_25", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_26", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_3", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_4", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_5", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_6", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_7", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_8", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Pseudo_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_Display_9", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Target_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_Display_0", resourceCulture);
            }
        }
        public static string MMPetrofrac_Report_Target_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_Display_1", resourceCulture);
            }
        }
    }
}
