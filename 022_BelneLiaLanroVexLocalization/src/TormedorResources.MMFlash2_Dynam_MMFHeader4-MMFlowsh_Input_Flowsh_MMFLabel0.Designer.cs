namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMFlash2_Dynam_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_VWall_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_VWall_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_VWall_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_VWall_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_VWall_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_VWall_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_VWall_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_VWall_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_VWall_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_VWall_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash2_Hcurve_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Entrai_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Entrai_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Entrai_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Entrai_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Entrai_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Entrai_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Entrai_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Entrai_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Entrai_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Entrai_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_FlashO_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_FlashO_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_FlashO_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_FlashO_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_FlashO_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_FlashO_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_FlashO_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_FlashO_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_FlashO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_FlashO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_FlashO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_FlashO_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_PhaseE_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_PhaseE_MMFLabel9", resourceCulture);
            }
        }

        public static string MMFlash2_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMF_Content2_MassVFrac {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content2_MassVFrac", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_RTOpt_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_RTOpt_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMFlash3_Dynam_cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_cont_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_cont_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_cont_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_cont_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_cont_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Eqht_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Eqht_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Init_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Init_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_VWall_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_VWall_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_VWall_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_VWall_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_VWall_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_VWall_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_VWall_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_VWall_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_VWall_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_VWall_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash3_Hcurve_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Keycom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Keycom_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Result_Phasee_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMFlash3_Result_Phasee_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMFlowsh_AddInp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlowsh_AddInp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlowsh_AddInp_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlowsh_AddInp_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_MMFContent0 {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_MMFContent1 {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_MMFLabel0", resourceCulture);
            }
        }
    }
}
