namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMCasest_Report_Flowsh_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Flowsh_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Flowsh_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Genera_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Genera_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSt_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSt_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSt_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSt_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSu_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSu_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_InclSu_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_InclSu_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_StrPro_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_StrPro_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_StrPro_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_StrPro_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_StrPro_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_StrPro_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_StrPro_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_StrPro_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_SupPro_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_SupPro_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_SupPro_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_SupPro_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_SupPro_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_SupPro_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_SupPro_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_SupPro_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Descri_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Descri_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Descri_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Descri_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Calcul_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Calcul_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Calcul_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Calcul_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Calcul_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Calcul_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Calcul_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Calcul_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Calcul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Calcul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Calcul_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Calcul_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_HeatSt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_HeatSt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_HeatSt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_HeatSt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_HeatSt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_HeatSt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_HeatSt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_HeatSt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_HeatSt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_HeatSt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_HeatSt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCcd_Input_HeatSt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMCcd_Input_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Pseudo_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Pseudo_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMCcd_Input_Stream_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMCcd_Input_Stream_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMCcd_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCcd_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCcd_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCcd_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCcd_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCcd_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCcd_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCcd_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCcd_Result_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCcd_Result_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCcd_Result_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCcd_Result_Profil_MMFLabel1", resourceCulture);
            }
        }
    }
}
