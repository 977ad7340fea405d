namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMHeatx_Hetranresult_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHeatx_Hetranresult_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetranui_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Hetranui_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetranui_Inputchanged {
            get {
                return ResourceManager.GetString("MMHeatx_Hetranui_Inputchanged", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetranui_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Hetranui_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetranui_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Hetranui_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetranui_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Hetranui_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_ImportEDR {
            get {
                return ResourceManager.GetString("MMHeatx_ImportEDR", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_Pcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_Pcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_InputKeyGeometry {
            get {
                return ResourceManager.GetString("MMHeatx_InputKeyGeometry", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_flash_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_option_flash_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_option_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_report_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_report_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_option_report_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_option_report_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chdp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chdp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chdp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chdp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Chther_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Chther_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhdp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhdp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhdp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhdp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhther_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhther_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhther_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhther_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhther_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhther_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhther_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhther_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhther_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhther_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Hhther_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Hhther_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plate_Detres_Overal_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plate_Detres_Overal_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plateresult_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Plateresult_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plateresult_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Plateresult_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plateresult_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Plateresult_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plateresult_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Plateresult_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Plateresult_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeatx_Plateresult_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText10 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText11 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText12 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText12", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_exchan_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_result_exchan_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMHeatx_result_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_presdr_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_result_presdr_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_CalMeth {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_CalMeth", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMF_L1Frac {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMF_L1Frac", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Result_UtlUsg_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Result_UtlUsg_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Result_UtlUsg_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Result_UtlUsg_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Result_UtlUsg_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Result_UtlUsg_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Result_UtlUsg_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Result_UtlUsg_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Result_UtlUsg_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Result_UtlUsg_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Result_UtlUsg_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Result_UtlUsg_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMHeatx_result_zones_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMHeatx_result_zones_MMFLabel16", resourceCulture);
            }
        }
    }
}
