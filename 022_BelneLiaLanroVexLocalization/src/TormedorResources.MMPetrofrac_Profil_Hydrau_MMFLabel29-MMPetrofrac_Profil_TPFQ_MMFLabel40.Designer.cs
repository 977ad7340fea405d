namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel29", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel30", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel31", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel32", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel33", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel34", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel35", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel36", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel37", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel38 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel38", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel39 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel39", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel40 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel40", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel41 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel41", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel42 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel42", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel43 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel43", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel44 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel44", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel45 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel45", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel46 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel46", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel47 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel47", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel48 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel48", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel49 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel49", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel50 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel50", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel51 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel51", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel52 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel52", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel53 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel53", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel54 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel54", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel55 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel55", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel56 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel56", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel57 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel57", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Hydrau_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Hydrau_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Keydsp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Keydsp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Keydsp_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Keydsp_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_KValue_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_KValue_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_Target_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_Target_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel100 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel100", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel101 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel101", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel102 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel102", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel103 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel103", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel104 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel104", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel105 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel105", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel106 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel106", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel107 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel107", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel108 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel108", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel109 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel109", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel110 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel110", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel111 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel111", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel112 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel112", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel113 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel113", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel114 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel114", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel115 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel115", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel116 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel116", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel117 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel117", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel118 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel118", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel119 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel119", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel120 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel120", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel121 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel121", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel122 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel122", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel123 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel123", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel124 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel124", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel125 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel125", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel126 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel126", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel127 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel127", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel128 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel128", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel129 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel129", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel130 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel130", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel131 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel131", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel132 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel132", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel133 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel133", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel134 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel134", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel135 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel135", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel136 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel136", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel137 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel137", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel138 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel138", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel139 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel139", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel140 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel140", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel141 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel141", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel142 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel142", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel143 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel143", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel144 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel144", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel145 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel145", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel146 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel146", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel147 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel147", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel25", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel26", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel27", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel28", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel29", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel30", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel31", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel32", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel33", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel34", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel35", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel36", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel37", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel38 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel38", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel39 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel39", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Profil_TPFQ_MMFLabel40 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel40", resourceCulture);
            }
        }
    }
}
