namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel25", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel26", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel27", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel28", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel29", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel30", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel31", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel32", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel33", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel34", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel35", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel36", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel37", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel38 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel38", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel39 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel39", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel40 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel40", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel41 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel41", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel42 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel42", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel43 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel43", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel44 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel44", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel45 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel45", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel46 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel46", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel47 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel47", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel48 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel48", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel49 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel49", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel50 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel50", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel51 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel51", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel52 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel52", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel53 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel53", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel54 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel54", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel55 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel55", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel56 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel56", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel57 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel57", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_MMFLabel9", resourceCulture);
            }
        }

        public static string MMPetrofrac_SProfi_Keydsp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Keydsp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Keydsp_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Keydsp_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Target_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Target_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel25", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel26", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel27", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel28", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel29", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel30", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel31", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel32", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel33", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel34", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel35", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel36", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel37", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_MMFLabel9", resourceCulture);
            }
        }

        public static string MMPetrofrac_SProfi_TrayRe_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TrayRe_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Freewa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Freewa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Freewa_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Freewa_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Freewa_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Freewa_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SRebHc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SRebHc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMFContent0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMFContent1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content10", resourceCulture);
            }
        }
    }
}
