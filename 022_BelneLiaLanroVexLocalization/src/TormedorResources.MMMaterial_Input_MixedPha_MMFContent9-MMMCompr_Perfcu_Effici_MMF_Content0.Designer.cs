namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMMaterial_Input_MixedPha_MMFContent9 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent9", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MMFHeader9 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MMFHeader9", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_EditMesh {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_EditMesh", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_HeaderSpec {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_HeaderSpec", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent10 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent10", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent11 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent11", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent12 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent12", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent13 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent13", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent14 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent14", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent15 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent15", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent16 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent16", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent17 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent17", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent18 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent18", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent19 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent19", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent8 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent8", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFContent9 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFContent9", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_Header1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_Header1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_MMFLabe1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_MMFLabe1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_MMFLabe2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_MMFLabe2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_MMFLabe3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_MMFLabe3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_MMFLabe4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_MMFLabe4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_MMFLabe5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_MMFLabe5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Stratt_Title {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Stratt_Title", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Reftemp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Reftemp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Reftemp_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Reftemp_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Reftemp_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Reftemp_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Reftemp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Reftemp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Hcurve_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFText0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFText1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFText1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFText2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFText2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFText3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFText3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFText4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFText4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_MMFText5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_MMFText5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content0", resourceCulture);
            }
        }
    }
}
