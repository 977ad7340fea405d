namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_MMFText0", resourceCulture);
            }
        }

        public static string MMMultifrac_FlwSpe_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_MMFHeader0", resourceCulture);
            }
        }

        public static string MMMultifrac_FlwSpe_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPstre_Heatst_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPstre_Heatst_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Heater_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Heater_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Heater_Sidedu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Heater_Sidedu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Heater_Sidedu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Heater_Sidedu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Heater_Sidedu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Heater_Sidedu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Heater_Sidedu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Heater_Sidedu_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ICSHcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_ICSHcu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Result_MMFText9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_MMF_Content1", resourceCulture);
            }
        }
    }
}
