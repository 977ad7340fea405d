namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        public static string MMExtract_Effici_Stage_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Stage_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Compos_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Compos_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Compos_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Compos_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Compos_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Compos_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Compos_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Compos_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMF_Content3", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMF_Content4", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMF_Content5", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Genera_MMFText0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_MMFText0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Temper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Temper_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Temper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Temper_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Temper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Temper_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Estima_Temper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Temper_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLCor_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_MMFLabel4", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_KLL_KLLSub_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLSub_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_KLL_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_KLL_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_KLL_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_KLL_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_KLL_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_Compos_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Effici_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Effici_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_KValue_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_KValue_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_KValue_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_KValue_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_Profil_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_MMFHeader3", resourceCulture);
            }
        }
        public static string MMExtract_Profil_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_MMFHeader4", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel10", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel11", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel4", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel5", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel6", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel7", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel8", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TPFQ_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_MMFLabel9", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TrayRe_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TrayRe_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Profil_TrayRe_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TrayRe_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMF_Content3", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMF_Content4", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Report_Profil_MMFText0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_MMFText0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMF_Content3", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMFOptionsHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Proper_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Proper_MMFSelectionHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Pseudo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Pseudo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Report_Pseudo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Report_Pseudo_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_Report_Pseudo_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_Report_Pseudo_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_MMFLabel4", resourceCulture);
            }
        }
        public static string MMExtract_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Result_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Result_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Result_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMExtract_Result_MMFHeader3", resourceCulture);
            }
        }
        public static string MMExtract_Result_Splitf_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Splitf_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Result_Splitf_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Splitf_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        public static string MMExtract_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Heatst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Heatst_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Heatst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Heatst_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Heatst_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Heatst_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Heatst_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Heatst_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Heatst_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Heatst_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Heatst_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Heatst_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Keycom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Keycom_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Keycom_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Keycom_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Keycom_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Keycom_MMFOptionsHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Keycom_MMFOptionsHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Keycom_MMFOptionsHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Keycom_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Keycom_MMFSelectionHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Keycom_MMFSelectionHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Keycom_MMFSelectionHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_MMFHeader3", resourceCulture);
            }
        }
        public static string MMExtract_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_MMFHeader4", resourceCulture);
            }
        }
        public static string MMExtract_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_MMFHeader5", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Pressu_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Pressu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Pressu_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Pressu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Pressu_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFHeader2", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFHeader3", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFHeader0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFHeader1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel0", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel1", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel2", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel3", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel4", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel5", resourceCulture);
            }
        }
        public static string MMExtract_Setup_Stream_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_MMFLabel6", resourceCulture);
            }
        }
        public static string MMfabfl_Input_Effici_Content0 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_Content0", resourceCulture);
            }
        }
        public static string MMfabfl_Input_Effici_Content1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_Content1", resourceCulture);
            }
        }
        public static string MMfabfl_Input_Effici_Content2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_Content2", resourceCulture);
            }
        }
        public static string MMfabfl_Input_Effici_Content3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_Content3", resourceCulture);
            }
        }
        public static string MMfabfl_Input_Effici_Content4 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_Content4", resourceCulture);
            }
        }
        public static string MMfabfl_Input_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_MMFHeader0", resourceCulture);
            }
        }
    }
}
