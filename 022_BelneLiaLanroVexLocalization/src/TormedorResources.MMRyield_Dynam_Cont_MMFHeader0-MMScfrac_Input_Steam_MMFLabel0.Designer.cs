namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMRyield_Dynam_Cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Cont_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Cmap_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Cmap_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Cmap_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Cmap_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Cmap_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Cmap_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Cmap_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Cmap_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRYield_Result_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Pseudo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Pseudo_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Pseudo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Pseudo_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Pseudo_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Pseudo_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRyield_Result_Pseudo_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRyield_Result_Pseudo_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRYield_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Flash_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Flash_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Flash_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Flash_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Flash_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Flash_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Flash_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Flash_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Flash_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Flash_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Flash_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Flash_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRYield_User_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_User_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRYield_User_Yield_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRYield_User_Yield_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conden_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conden_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conden_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conden_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conden_MMFText0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_MMFText0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Dialog_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Dialog_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Dialog_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Dialog_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Dialog_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Dialog_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Dialog_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Dialog_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_FracIn_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_FracIn_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_FracIn_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_FracIn_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_FracIn_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_FracIn_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_FracIn_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_FracIn_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_FracIn_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_FracIn_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_FracIn_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_FracIn_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel0", resourceCulture);
            }
        }
    }
}
