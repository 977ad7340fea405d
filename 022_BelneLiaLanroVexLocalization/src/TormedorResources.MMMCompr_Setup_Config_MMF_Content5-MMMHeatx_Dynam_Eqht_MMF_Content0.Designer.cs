namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMMCompr_Setup_Config_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Head {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Head", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_HEAD_Tooltip {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_HEAD_Tooltip", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_PRatio_Tooltip {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_PRatio_Tooltip", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Pre_Ratio {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Pre_Ratio", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_ViewModel_MMOptionGroup5_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_ViewModel_MMOptionGroup5_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Conver_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Cooler_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Heatwo_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMeasur_Result_Result_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMeasur_Result_Result_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Dynam_Eqht_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_MMF_Content0", resourceCulture);
            }
        }
    }
}
