namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Point_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Point_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Pvcur_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Pvcur_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResBubble_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResBubble_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResBubble_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResBubble_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResCompfl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResCompfl_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResCompfl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResCompfl_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResCompfl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResCompfl_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResCompsi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResCompsi_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResCompsi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResCompsi_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResCompsi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResCompsi_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResDiscur_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResDiscur_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResDiscur_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResDiscur_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResDiscur_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResDiscur_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResDiscur_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResDiscur_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPetrol_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPetrol_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPetrol_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPetrol_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPetrol_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPetrol_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPoint_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPoint_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPoint_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPoint_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPoint_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPoint_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPoint_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPoint_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPoint_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPoint_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPvcur_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPvcur_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResPvcur_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResPvcur_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResTvcur_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResTvcur_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_ResTvcur_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_ResTvcur_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Stm_Tvcur_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Stm_Tvcur_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMFContent0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMFContent0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMFContent1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMFContent1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Diag_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Syst_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_In_Tern_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_Aze_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_Aze_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_Tern_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_Tern_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_Ter_Out_Tie_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_Out_Tie_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAnalysis_TernaryMap_DB_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMExpander_1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMExpander_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMExpander_2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMExpander_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMExpander_3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMExpander_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMExpander_4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMExpander_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_System_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_Vari_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_Vari_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_Vari_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_Vari_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Gen_In_Vari_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_Mixture_Fraction {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Mixture_Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string, but with a culture-specific lookup.
        /// </summary>
        public static string MMAPr_Anal_PTEn_In_Syst_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_MMF_Content14", resourceCulture);
            }
        }
    }
}
