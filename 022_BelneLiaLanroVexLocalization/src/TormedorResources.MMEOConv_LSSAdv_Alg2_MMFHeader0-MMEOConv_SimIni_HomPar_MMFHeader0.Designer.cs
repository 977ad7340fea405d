namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMEOConv_LSSAdv_Alg2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content10", resourceCulture);
            }
        }

        public static string MMEOConv_LSSAdv_Misc_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc1_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc1_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Searc2_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Searc2_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Basic_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Basic_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_Basic_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_Basic_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLBas_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_NSLBas_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_EOtoSM_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_EOtoSM_MMF_Content0", resourceCulture);
            }
        }

        public static string MMEOConv_SimIni_EOtoSM_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_EOtoSM_MMFHeader0", resourceCulture);
            }
        }

        public static string MMEOConv_SimIni_HomOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_HomOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_HomOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMF_Content2", resourceCulture);
            }
        }

        public static string MMEOConv_SimIni_HomOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMF_Content3", resourceCulture);
            }
        }

        public static string MMEOConv_SimIni_HomOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_HomOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_HomOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_HomPar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_HomPar_MMFHeader0", resourceCulture);
            }
        }
    }
}
