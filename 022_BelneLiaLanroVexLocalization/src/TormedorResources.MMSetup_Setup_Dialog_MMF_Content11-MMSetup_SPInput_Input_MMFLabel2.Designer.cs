namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMSetup_Setup_Dialog_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Dialog_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Dialog_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Global_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Histor_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Histor_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Histor_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Histor_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Histor_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Histor_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Histor_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Histor_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Proper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Proper_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Proper_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Stream_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Stream_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Unitse_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Unitse_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Unitse_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Unitse_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Setup_Unitse_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Unitse_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Calcul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Flashc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Limits_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Limits_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Algorithm {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Algorithm", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Damping {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Damping", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_dtmax {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_dtmax", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_fminfac {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_fminfac", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Maxit1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Maxit1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Maxit2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Maxit2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Maxit3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Maxit3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_MHPDCorr {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_MHPDCorr", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_nphase1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_nphase1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_nphase2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_nphase2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_nphase3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_nphase3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_PDCorr {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_PDCorr", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_PDCorr_Cold {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_PDCorr_Cold", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_PDCorr_Hot {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_PDCorr_Hot", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Tol1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Tol1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Tol2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Tol2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_ModOpt_Tol3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_ModOpt_Tol3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reaction_CHKReactionDescription {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reaction_CHKReactionDescription", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reaction_ExpanderTitle {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reaction_ExpanderTitle", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Reactions_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_SLE_Check {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_SLE_Check", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_SolThreshold {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_SolThreshold", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMF_SVE_Check {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMF_SVE_Check", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_ChkStrmProp {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_ChkStrmProp", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_InpTranslChk {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_InpTranslChk", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Simopt_System_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_Input_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_Input_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_Input_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_Input_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_Input_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFLabel2", resourceCulture);
            }
        }
    }
}
