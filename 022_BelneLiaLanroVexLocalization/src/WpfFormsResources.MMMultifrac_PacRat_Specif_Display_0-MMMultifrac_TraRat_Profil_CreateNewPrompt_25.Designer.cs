namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {

        public static string MMMultifrac_PacRat_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_CreateNewPrompt_13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_CreateNewPrompt_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_CreateNewPrompt_14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_CreateNewPrompt_15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_CreateNewPrompt_15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_CreateNewPrompt_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_CreateNewPrompt_16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_Display_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Effici_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Effici_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Effici_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Effici_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_Display_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_Display_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_CreateNewPrompt_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_CreateNewPrompt_16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_Display_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_CreateNewPrompt_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_CreateNewPrompt_13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_CreateNewPrompt_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_CreateNewPrompt_14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_CreateNewPrompt_15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_CreateNewPrompt_15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_CreateNewPrompt_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_CreateNewPrompt_16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_Display_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_17 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_17", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_18 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_18", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_19 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_19", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_20 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_20", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_21 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_21", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Display_9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Prompt_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Prompt_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_Prompt_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_CreateNewPrompt_24 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_CreateNewPrompt_24", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_CreateNewPrompt_25 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_CreateNewPrompt_25", resourceCulture);
            }
        }
    }
}
