namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStg_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_CreateNewPrompt_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_CreateNewPrompt_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_CreateNewPrompt_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_CreateNewPrompt_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_CreateNewPrompt_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_CreateNewPrompt_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_CreateNewPrompt_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_CreateNewPrompt_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_CreateNewPrompt_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_CreateNewPrompt_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_CreateNewPrompt_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_CreateNewPrompt_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_CreateNewPrompt_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_CreateNewPrompt_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_CreateNewPrompt_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_CreateNewPrompt_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_CreateNewPrompt_19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_CreateNewPrompt_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_CreateNewPrompt_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_CreateNewPrompt_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_CreateNewPrompt_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_Display_13", resourceCulture);
            }
        }
    }
}
