namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMRStoic_Result_Phase_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Phase_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Reac_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Reac_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Reac_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Reac_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Reac_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Reac_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Reac_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Reac_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Reac_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Reac_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Reac_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Reac_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Select_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Select_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Select_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Select_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Select_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Select_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Select_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Select_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Select_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Select_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRStoic_Result_Summry_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Summry_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Combsn_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Combsn_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Combsn_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Combsn_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Combsn_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_CompAt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_CompAt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_CompAt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_CompAt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_CompAt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_CompAt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Heat_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_PSD_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_React_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Select_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Select_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Select_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Select_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Select_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Select_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Select_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Select_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Select_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Select_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRStoic_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRun_Status_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRun_Status_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRun_Status_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRun_Status_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRun_Status_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Distl_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_TypeAPI {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_TypeAPI", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Grav_TypeSG {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_TypeSG", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MW_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MW_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MW_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MW_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MW_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MW_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_MW_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_MW_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Prop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Prop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Prop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Prop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Subrou_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Subrou_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Visc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Visc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_AssayA_Visc_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_Blocko_Simula_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Cont_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Cont_MMF_Content1", resourceCulture);
            }
        }
    }
}
