namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorResources {
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrSiz_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFOptionsHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFOptionsHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFOptionsHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFOptionsHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFSelectionHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFSelectionHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Keycom_MMFSelectionHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_MMFSelectionHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Strtar_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_PackSR_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_PackSR_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Subrou_TraySP_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Subrou_TraySP_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Downco_MMFText6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Downco_MMFText6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMFContent0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMFContent1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMFContent2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMFContent2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMFContent3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMFContent3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMFContent4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMFContent4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_TraRat_Result_MMFContent5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Result_MMFContent5", resourceCulture);
            }
        }
    }
}
