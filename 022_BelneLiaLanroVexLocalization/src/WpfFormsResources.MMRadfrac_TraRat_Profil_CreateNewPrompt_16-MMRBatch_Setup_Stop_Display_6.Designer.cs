namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {

        public static string MMRadfrac_TraRat_Profil_CreateNewPrompt_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_CreateNewPrompt_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_CreateNewPrompt_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_CreateNewPrompt_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_0", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Profil_Display_9", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_RateBa_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_RateBa_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_RateBa_Display_7", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Specif_Display_4", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_Trayla_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_13 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_14 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_14", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_Trayla_Display_15 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_16 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_17 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_19", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_Trayla_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_22 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_23 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_24 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_25 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_26 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_27 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_28 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_29 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_29", resourceCulture);
            }
        }

        public static string MMRadfrac_TraRat_Trayla_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraRat_Trayla_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraRat_Trayla_Display_9", resourceCulture);
            }
        }

        public static string MMRadfrac_TraSiz_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_TraSiz_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_TraSiz_Specif_Display_4", resourceCulture);
            }
        }

        public static string MMRBatch_Conver_Flash_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Flash_Display_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Flash_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Flash_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_Display_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_Display_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_Display_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_Display_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Integ_Display_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Integ_Display_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_Display_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Conver_Pres_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Conver_Pres_Display_2", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_CompAt_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_CompAt_CreateNewPrompt_0", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_Compos_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Display_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Display_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_Display_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Display_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_Display_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Display_4", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_Compos_Display_5 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Display_5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_Display_0", resourceCulture);
                }
        }

        public static string MMRBatch_Profil_Feed_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_Display_1", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_Overal_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_CreateNewPrompt_3", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_Overal_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_Display_0", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_Overal_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_Display_2", resourceCulture);
            }
        }

        public static string MMRBatch_Profil_Proper_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_CreateNewPrompt_3", resourceCulture);
                }
        }
        
        public static string MMRBatch_Profil_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_Display_0", resourceCulture);
                }
        }

        public static string MMRBatch_Profil_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_Display_2", resourceCulture);
            }
        }

        public static string MMRBatch_Report_AProp_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_AProp_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_RProp_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_RProp_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_VProp_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_VProp_CreateNewPrompt_0", resourceCulture);
            }
        }

        public static string MMRbatch_Result_Distrib_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_Display_0 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_Display_0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_Display_1 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_Display_1", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_Display_2 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_Display_2", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_Display_3 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_Display_3", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Feed_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_CreateNewPrompt_2", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Feed_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_Display_0", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Feed_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_Display_1", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Operat_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Operat_Display_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Operat_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Operat_Display_1", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_React_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_React_CreateNewPrompt_0", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_27", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_28", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_29 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_29", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_30 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_30", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_31 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_31", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_32 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_32", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_33 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_33", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_34 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_34", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_35 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_35", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Display_36 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Display_36", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_10 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_10", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Specif_Prompt_9 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Specif_Prompt_9", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Stop_Display_0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_10 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_10", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_11 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_11", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_12 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_12", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_13 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_13", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Stop_Display_14 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_14", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_15 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_15", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_16 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_16", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Stop_Display_17 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_17", resourceCulture);
            }
        }

        public static string MMRBatch_Setup_Stop_Display_2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_3 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_4 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_5 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Stop_Display_6 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_Display_6", resourceCulture);
            }
        }
    }
}
