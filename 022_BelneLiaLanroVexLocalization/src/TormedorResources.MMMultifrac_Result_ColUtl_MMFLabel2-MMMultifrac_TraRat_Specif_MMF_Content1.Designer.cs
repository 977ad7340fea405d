namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorResources {
        
        public static string MMMultifrac_Result_ColUtl_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_Utility_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_Utility_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Conden_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Conden_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Config_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Config_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Info_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Info_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Info_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Info_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Info_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Info_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Pressu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Pressu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Reboil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Reboil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Setup_Reboil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Setup_Reboil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_PackSR_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_PackSR_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Subrou_TraySR_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Subrou_TraySR_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMF_Content0", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_Downco_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMF_Content1", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_Downco_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText4 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText5 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText6 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Downco_MMFText7 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Downco_MMFText7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Option_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Result_MMFText9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content1", resourceCulture);
            }
        }
    }
}
