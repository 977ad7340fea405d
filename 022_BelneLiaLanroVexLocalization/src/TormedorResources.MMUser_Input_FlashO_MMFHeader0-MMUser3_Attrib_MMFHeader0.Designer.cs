namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMUser_Input_FlashO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser_Input_FlashO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser_Input_FlashO_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMUser_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser_Input_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser_Input_Specif_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser_Result_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser_Result_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Grav_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Grav_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MW_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MW_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MW_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MW_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MW_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MW_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MW_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MW_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_MW_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_MW_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Prop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Prop_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Prop_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Prop_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Prop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Prop_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Prop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Prop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Prop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Prop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Subrou_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Subrou_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_TBP_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_TBP_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_TBP_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_TBP_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_TBP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_TBP_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_TBP_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_TBP_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_TBP_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_TBP_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMUser2_PChar_Visc_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMUser2_PChar_Visc_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Config_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Config_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Config_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Config_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Config_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser2_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMUser2_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMUser2_Result_Summar_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMUser2_Result_Summar_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Arrays_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Arrays_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Config_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Config_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Config_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Config_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Config_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Reaction {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Reaction", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Streams_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Streams_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Streams_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Streams_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Streams_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Streams_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMUser2_Setup_Subrou_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser2_Setup_Subrou_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexE_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexE_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexE_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexE_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexE_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexE_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexE_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexE_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_IndexV_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_IndexV_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMUser3_Attrib_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMUser3_Attrib_MMFHeader0", resourceCulture);
            }
        }
    }
}
