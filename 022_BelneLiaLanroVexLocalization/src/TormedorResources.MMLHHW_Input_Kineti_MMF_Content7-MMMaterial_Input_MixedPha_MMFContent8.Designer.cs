namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources {
        
        public static string MMLHHW_Input_Kineti_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Equili_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Equili_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Kineti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Kineti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Kineti_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Kineti_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Kineti_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Kineti_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Kineti_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Kineti_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Kineti_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Kineti_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_Kineti_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_Kineti_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMLHHW_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMLibScript_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLibScript_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMLibScript_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMLibScript_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMLibScript_Setup_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMLibScript_Setup_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Eoopti_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Eoopti_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Compat_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Compat_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_EditMesh {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_EditMesh", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_HeaderSpec {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_HeaderSpec", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent10 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent10", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent11 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent11", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent12 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent12", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent13 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent13", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent14 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent14", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent15 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent15", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent16 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent16", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent17 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent17", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent18 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent18", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent19 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent19", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent8 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent8", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFContent9 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFContent9", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_ConvSol_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_ConvSol_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Costing_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Costing_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Costing_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Costing_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Cumulative_Weight_Fraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Cumulative_Weight_Fraction", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Flasho_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Flasho_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Info_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Info_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_EditMesh {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_EditMesh", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_HeaderSpec {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_HeaderSpec", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent0 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent10 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent10", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent11 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent11", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent12 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent12", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent13 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent13", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent14 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent14", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent15 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent15", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent16 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent16", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent17 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent17", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent18 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent18", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent19 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent19", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent20 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent20", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent21 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent21", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent22 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent22", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent23 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent23", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent3 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent3", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent4 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent4", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent5 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent5", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent6 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent6", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent7 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent7", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_MMFContent8 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_MMFContent8", resourceCulture);
            }
        }
    }
}
