namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMRadfrac_PakRat_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RatSep_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RatSep_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RatSep_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RatSep_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RatSep_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RatSep_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RatSep_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RatSep_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RatSep_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RatSep_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RatSep_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RatSep_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RBDesi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RBDesi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RBDesi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RBDesi_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RBDesi_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RBDesi_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RBDesi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RBDesi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMF_Overlapmessage {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMF_Overlapmessage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMFHeader1_TrayGeometry {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMFHeader1_TrayGeometry", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_AveragePresDropFrictional {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_AveragePresDropFrictional", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText12 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText13 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText14 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText15 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText16 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText17 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_MMFText9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_MMFText9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Summar_PackedHeightPerStage {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Summar_PackedHeightPerStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_DesingParam_Plot {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_DesingParam_Plot", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Result_MMFText9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Stichl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Stichl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Stichl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Stichl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Stichl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Stichl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Stichl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Stichl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Stichl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Stichl_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Profil_Bubble_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Bubble_MMFHeader0", resourceCulture);
            }
        }
    }
}
