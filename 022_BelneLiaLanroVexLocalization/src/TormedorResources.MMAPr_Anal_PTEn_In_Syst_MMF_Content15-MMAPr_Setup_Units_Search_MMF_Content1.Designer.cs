namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_Termination {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_Termination", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_Out_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_Out_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_Out_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_Out_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Refer_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Refer_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Refer_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Refer_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Refer_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Refer_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Default_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Default_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Histor_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Histor_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Histor_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Histor_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Histor_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Histor_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Histor_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Histor_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Calcul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Calcul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_Limits_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_Limits_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_System_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_System_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Simopt_System_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Simopt_System_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Energy_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Energy_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Search_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Units_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Units_Search_MMF_Content1", resourceCulture);
            }
        }
    }
}
