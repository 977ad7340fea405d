namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMPetrofrac_SPkRat_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Result_MMFText9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Result_MMFText9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Stichl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Stichl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Stichl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Stichl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Stichl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Stichl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Stichl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Stichl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Stichl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Stichl_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Effici_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel17", resourceCulture);
            }
        }
    }
}
