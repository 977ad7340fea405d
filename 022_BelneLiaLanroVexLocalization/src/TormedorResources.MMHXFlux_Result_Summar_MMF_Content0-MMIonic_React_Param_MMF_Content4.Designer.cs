namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMHXFlux_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content6 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content7 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content7", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_Content8 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_Content8", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Dimens_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Dimens_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Effici_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Effici_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Effici_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Ratios_Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Ratios_Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Ratios_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Ratios_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content10 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content10", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content11 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content11", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content12 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content12", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content13 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content13", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content14 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content14", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content15 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content15", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content16 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content16", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content17 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content17", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content18 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content18", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content19 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content19", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content20 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content20", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content21 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content21", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content22 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content22", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content23 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content23", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content24 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content24", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content25 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content25", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content26 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content26", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content27 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content27", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content28 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content28", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content29 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content29", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content30 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content30", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content31 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content31", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content32 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content32", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content33 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content33", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content34 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content34", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content35 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content35", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content36 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content36", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content37 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content37", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content38 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content38", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content39 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content39", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content6 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content7 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content7", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content8 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content8", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif__Content9 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif__Content9", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_SpecifyPhaseSeparation {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_SpecifyPhaseSeparation", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Veloci_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Veloci_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Veloci_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Veloci_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Veloci_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Veloci_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Veloci_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Veloci_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content10 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content10", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content11 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content11", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content12 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content12", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content13 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content13", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content14 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content14", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content15 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content15", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content16 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content16", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content17 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content17", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content18 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content18", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content19 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content19", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content2 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content20 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content20", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content21 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content21", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content22 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content22", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content23 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content23", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content24 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content24", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content25 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content25", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content26 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content26", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content27 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content27", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content3 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content4 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content5 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content6 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content7 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content7", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content8 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content8", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_Content9 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_Content9", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHycyc_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHycyc_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMIonic_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMIonic_Param_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMIonic_Param_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMIonic_Param_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_lblAddCid1_Content {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_lblAddCid1_Content", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_lblAddCid2_Content {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_lblAddCid2_Content", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_lblAddSite1_Content {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_lblAddSite1_Content", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_lblAddSite2_Content {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_lblAddSite2_Content", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_lblAddSite3_Content {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_lblAddSite3_Content", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Add_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMIonic_React_Add_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Edit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMIonic_React_Edit_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Edit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMIonic_React_Edit_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Edit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMIonic_React_Edit_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Edit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMIonic_React_Edit_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Edit_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMIonic_React_Edit_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMIonic_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMIonic_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMIonic_React_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMIonic_React_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMIonic_React_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMIonic_React_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMIonic_React_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMIonic_React_Param_MMF_Content4", resourceCulture);
            }
        }
    }
}
