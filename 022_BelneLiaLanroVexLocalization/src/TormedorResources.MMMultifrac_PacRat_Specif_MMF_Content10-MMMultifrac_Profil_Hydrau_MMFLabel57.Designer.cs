namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Result_MMFText9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Stichl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Stichl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Stichl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Stichl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Stichl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Stichl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Stichl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Stichl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Stichl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Stichl_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Effici_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel23", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel24", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel25", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel26", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel27", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel28", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel29", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel30", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel31", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel32", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel33", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel34", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel35", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel36", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel37", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel38 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel38", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel39 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel39", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel40 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel40", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel41 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel41", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel42 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel42", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel43 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel43", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel44 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel44", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel45 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel45", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel46 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel46", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel47 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel47", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel48 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel48", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel49 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel49", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel50 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel50", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel51 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel51", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel52 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel52", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel53 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel53", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel54 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel54", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel55 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel55", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel56 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel56", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel57 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel57", resourceCulture);
            }
        }
    }
}
