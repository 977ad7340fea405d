namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMCOPackage_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_MMFHeader2", resourceCulture);
            }
        }
  
        public static string MMCOPackage_Input_Prop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content0", resourceCulture);
            }
        }
      
        public static string MMCOPackage_Input_Prop_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content1", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Prop_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Prop_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content3", resourceCulture);
            }
        }
     
        public static string MMCOPackage_Input_Prop_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content4", resourceCulture);
            }
        }
 
        public static string MMCOPackage_Input_Prop_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content5", resourceCulture);
            }
        }
     
        public static string MMCOPackage_Input_Prop_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content6", resourceCulture);
            }
        }
  
        public static string MMCOPackage_Input_Prop_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content7", resourceCulture);
            }
        }
      
        public static string MMCOPackage_Input_Prop_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content8", resourceCulture);
            }
        }
    
        public static string MMCOPackage_Input_Prop_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Prop_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Prop_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Prop_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_MMFHeader3", resourceCulture);
            }
        }

        public static string MMCOPackage_List1D_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMF_Content0", resourceCulture);
            }
        }

        public static string MMCOPackage_List1D_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMF_Content1", resourceCulture);
            }
        }

        public static string MMCOPackage_List1D_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCOPackage_List1D_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMF_Content3", resourceCulture);
            }
        }

        public static string MMCOPackage_List1D_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMF_Content4", resourceCulture);
            }
        }

        public static string MMCOPackage_List1D_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCOPackage_List1D_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCOPackage_List1D_MMFLabel1", resourceCulture);
            }
        }
 
        public static string MMCostest_Input_Block_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Block_MMFHeader0", resourceCulture);
            }
        }
     
        public static string MMCostest_Input_Block_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Block_MMFOptionsHeader0", resourceCulture);
            }
        }
    
        public static string MMCostest_Input_Block_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Block_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content0", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content1", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content3", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content4", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content5", resourceCulture);
            }
        }

        public static string MMCostest_Input_Config_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMF_Content6", resourceCulture);
            }
        }
  
        public static string MMCostest_Input_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Config_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCostest_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_MMFHeader0", resourceCulture);
            }
        }
    
        public static string MMCostest_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCostest_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCostest_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCostest_Input_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCostest_Input_Result_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Result_MMF_Content1", resourceCulture);
            }
        }
  
        public static string MMCostest_Input_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCostest_Input_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCrusher_Input_BrkFun_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_BrkFun_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCrusher_Input_BrkFun_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_BrkFun_MMFLabel0", resourceCulture);
            }
        }

        public static string MMCrusher_Input_BrkFun_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_BrkFun_MMFLabel1", resourceCulture);
            }
        }

        public static string MMCrusher_Input_BrkFun_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_BrkFun_MMFLabel2", resourceCulture);
            }
        }

        public static string MMCrusher_Input_BrkFun_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_BrkFun_MMFLabel3", resourceCulture);
            }
        }
  
        public static string MMCrusher_Input_Grinda_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Grinda_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFLabel0", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Grinda_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Grinda_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFLabel2", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Grinda_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFLabel3", resourceCulture);
            }
        }
  
        public static string MMCrusher_Input_Grinda_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFLabel4", resourceCulture);
            }
        }
  
        public static string MMCrusher_Input_Grinda_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_MMFLabel5", resourceCulture);
            }
        }
   
        public static string MMCrusher_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_MMFHeader0", resourceCulture);
            }
        }
       
        public static string MMCrusher_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCrusher_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCrusher_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_MMFHeader3", resourceCulture);
            }
        }

        public static string MMCrusher_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_MMFHeader4", resourceCulture);
            }
        }

        public static string MMCrusher_Input_SelFun_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_SelFun_MMFHeader0", resourceCulture);
            }
        }
  
        public static string MMCrusher_Input_SelFun_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_SelFun_MMFLabel0", resourceCulture);
            }
        }

        public static string MMCrusher_Input_SelFun_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_SelFun_MMFLabel1", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Specif_DeterminePSD {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_DeterminePSD", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Specif_DisPSD {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_DisPSD", resourceCulture);
            }
        }
    
        public static string MMCrusher_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
     
        public static string MMCrusher_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content1", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content3", resourceCulture);
            }
        }

        public static string MMCrusher_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
   
        public static string MMCrusher_Input_Specif_OptionEquiment {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_OptionEquiment", resourceCulture);
            }
        }
 
        public static string MMCrusher_Input_Specif_TabularPSD {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_TabularPSD", resourceCulture);
            }
        }

        public static string MMCrusher_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_MMFHeader0", resourceCulture);
            }
        }
      
        public static string MMCrusher_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCrusher_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMF_Content0", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFContent0 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent0", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFContent1 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent1", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFContent2 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent2", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFContent3 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent3", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFContent4 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent4", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFContent5 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent5", resourceCulture);
            }
        }
 
        public static string MMCrusher_Result_Summar_MMFContent6 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent6", resourceCulture);
            }
        }
 
        public static string MMCrusher_Result_Summar_MMFContent7 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFContent7", resourceCulture);
            }
        }

        public static string MMCrusher_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCrusher_Result_Summar_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_CompAt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_MMF_Content0", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_CompAt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_MMF_Content1", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_CompAt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_MMF_Content2", resourceCulture);
            }
        }
       
        public static string MMCryst_Advanc_CompAt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_MMFHeader0", resourceCulture);
            }
        }
   
        public static string MMCryst_Advanc_CompAt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCryst_Advanc_CompAt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_MMFLabel1", resourceCulture);
            }
        }
 
        public static string MMCryst_Advanc_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content0", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content1", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content3", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content4", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content5", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content6", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content7", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content8", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMF_Content9", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_Conver_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_Conver_MMFHeader3", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_MMFHeader1", resourceCulture);
            }
        }
   
        public static string MMCryst_Advanc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMF_Content0", resourceCulture);
            }
        }
  
        public static string MMCryst_Advanc_UserSu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMF_Content1", resourceCulture);
            }
        }
      
        public static string MMCryst_Advanc_UserSu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMF_Content3", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMF_Content4", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCryst_Advanc_UserSu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFHeader3", resourceCulture);
            }
        }
  
        public static string MMCryst_Advanc_UserSu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFLabel0", resourceCulture);
            }
        }
  
        public static string MMCryst_Advanc_UserSu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFLabel1", resourceCulture);
            }
        }
  
        public static string MMCryst_Advanc_UserSu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFLabel2", resourceCulture);
            }
        }
  
        public static string MMCryst_Advanc_UserSu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_UserSu_MMFLabel3", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_Growth_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMF_Content5", resourceCulture);
            }
        }
      
        public static string MMCryst_PSD_Growth_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMF_Content6", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_Growth_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_Growth_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_Growth_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMF_Content9", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_Growth_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMFHeader0", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_Growth_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMFHeader1", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_Growth_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMFHeader2", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_Growth_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMFHeader3", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_Growth_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_Growth_MMFHeader4", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_MMFHeader0", resourceCulture);
            }
        }
  
        public static string MMCryst_PSD_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content0", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_PSD_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content1", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_PSD_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content11", resourceCulture);
            }
        }
       
        public static string MMCryst_PSD_PSD_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content12", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_PSD_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content13", resourceCulture);
            }
        }
      
        public static string MMCryst_PSD_PSD_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content14", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content2", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content3", resourceCulture);
            }
        }
    
        public static string MMCryst_PSD_PSD_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content4", resourceCulture);
            }
        }
      
        public static string MMCryst_PSD_PSD_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content5", resourceCulture);
            }
        }
       
        public static string MMCryst_PSD_PSD_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content6", resourceCulture);
            }
        }
         
        public static string MMCryst_PSD_PSD_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content7", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_PSD_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content8", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_Content9", resourceCulture);
            }
        }
     
        public static string MMCryst_PSD_PSD_MMF_InterMethod {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMF_InterMethod", resourceCulture);
            }
        }
      
        public static string MMCryst_PSD_PSD_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFHeader1", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFHeader2", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFHeader3", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMFHeaderSpec {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFHeaderSpec", resourceCulture);
            }
        }

        public static string MMCryst_PSD_PSD_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFLabel0", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_PSD_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFLabel1", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_PSD_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFLabel2", resourceCulture);
            }
        }
    
        public static string MMCryst_PSD_PSD_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_MMFLabel3", resourceCulture);
            }
        }
      
        public static string MMCryst_PSD_PSD_PSD_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content0", resourceCulture);
            }
        }
      
        public static string MMCryst_PSD_PSD_PSD_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content1", resourceCulture);
            }
        }
       
        public static string MMCryst_PSD_PSD_PSD_Content10 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content10", resourceCulture);
            }
        }
       
        public static string MMCryst_PSD_PSD_PSD_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content2", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_PSD_PSD_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content3", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_PSD_PSD_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content4", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_PSD_PSD_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content5", resourceCulture);
            }
        }
 
        public static string MMCryst_PSD_PSD_PSD_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content6", resourceCulture);
            }
        }
     
        public static string MMCryst_PSD_PSD_PSD_Content7 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content7", resourceCulture);
            }
        }
   
        public static string MMCryst_PSD_PSD_PSD_Content8 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content8", resourceCulture);
            }
        }
    }
}
