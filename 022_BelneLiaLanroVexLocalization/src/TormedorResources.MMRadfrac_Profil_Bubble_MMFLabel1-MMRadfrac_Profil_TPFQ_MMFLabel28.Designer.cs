namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMRadfrac_Profil_Bubble_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Bubble_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Bubble_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Bubble_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_MMF_ContentTearstream {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_MMF_ContentTearstream", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydana_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydana_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel29", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel30", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel31", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel32", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel33", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel34", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel35", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel36", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel37", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel38 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel38", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel39 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel39", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel40 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel40", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel41 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel41", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel42 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel42", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel43 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel43", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel44 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel44", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel45 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel45", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel46 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel46", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel47 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel47", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel48 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel48", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel49 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel49", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel50 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel50", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel51 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel51", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel52 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel52", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel53 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel53", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel54 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel54", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel55 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel55", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel56 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel56", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel57 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel57", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel58 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel58", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel59 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel59", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel60 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel60", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel61 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel61", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel62 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel62", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel63 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel63", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel64 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel64", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel65 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel65", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Hydrau_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Hydrau_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Keydsp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Keydsp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Kvalue_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Kvalue_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_MMFHeader9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_MMFHeader9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Reacti_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Reacti_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Target_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Target_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_TPFQ_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_TPFQ_MMFLabel28", resourceCulture);
            }
        }
    }
}
