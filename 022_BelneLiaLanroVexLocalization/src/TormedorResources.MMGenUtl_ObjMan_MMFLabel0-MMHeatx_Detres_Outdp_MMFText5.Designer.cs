#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMGenUtl_ObjMan_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_ObjMan_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_ObjMan_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMGenUtl_ObjMan_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_State_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_State_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMGenUtl_Result_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMGenUtl_Result_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Eoopti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Load_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Load_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Load_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Load_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Load_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Load_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Load_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Load_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeat_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeat_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_Heat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeat_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeat_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeat_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Eqht_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Eqht_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Eqht_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Eqht_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Eqht_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Eqht_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Eqht_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Eqht_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Eqht_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Eqht_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Eqht_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Eqht_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_HT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeater_Dynam_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeater_Hcurve_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_FlashO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_FlashO_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeater_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeater_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeater_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeater_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeater_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeater_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Aerotranresult_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMHeatx_Aerotranresult_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Proper_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Blocko_Simula_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Convert {
            get {
                return ResourceManager.GetString("MMHeatx_Convert", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content0_tip {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content0_tip", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content5_tip {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content5_tip", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMF_Content8_tip {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMF_Content8_tip", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Fan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Fan_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText10 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText11 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText12 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText5", resourceCulture);
            }
        }
    }
}
