namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMAnalysis_Gen_Out_Resul_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_Out_Resul_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PResults_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PResults_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PResults_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PResults_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PResults_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PResults_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileRes_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileRes_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileRes_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileRes_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileRes_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileRes_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMFContent0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMFContent1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Enve_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Enve_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content01 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content01", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content02 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content02", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content03 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content03", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content04 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content04", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content05 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content05", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content06 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content06", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content07 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content07", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMF_Content08 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMF_Content08", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_Out_Res_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_Out_Res_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnAdvan_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnAdvan_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnAdvan_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnAdvan_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnAdvan_DB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnAdvan_DB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnAdvan_DB_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnAdvan_DB_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnAdvan_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnAdvan_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnAdvan_DB_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnAdvan_DB_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnResul_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnResul_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnResul_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnResul_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnResul_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnResul_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEnvelop_DB_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEnvelop_DB_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Comp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Comp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Comp_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Comp_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Comp_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Comp_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Prop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Prop_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Prop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Prop_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Prop_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Prop_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Prop_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Prop_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_MMF_Content13", resourceCulture);
            }
        }
    }
}
