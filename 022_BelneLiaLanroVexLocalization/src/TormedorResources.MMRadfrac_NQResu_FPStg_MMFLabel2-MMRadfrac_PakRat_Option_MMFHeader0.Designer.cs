namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMRadfrac_NQResu_FPStg_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStg_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStgOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStgOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStgOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStgOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStgOpt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStgOpt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStgOpt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStgOpt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStgOpt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStgOpt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStgOpt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStgOpt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStgOpt_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStgOpt_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Summar_MMFText7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Summar_MMFText7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Packsr_DataBa_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Packsr_DataBa_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_Confidential {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_Confidential", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_BRFmet_OptionName {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_BRFmet_OptionName", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMFText0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMFText0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_MMFText1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_MMFText1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMF_MinPDropPerHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMF_MinPDropPerHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Option_MMFHeader0", resourceCulture);
            }
        }
    }
}
