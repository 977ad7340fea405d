namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMWater_Input_State_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMWater_Input_State_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMWater_Input_State_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMWater_Input_State_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMWater_Input_State_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWater_Input_State_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWater_Input_State_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWater_Input_State_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWater_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWater_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMFContent0 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMFContent1 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Diagno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Diagno_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_Parame_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_Parame_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_TearSt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_TearSt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_TearSt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_TearSt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_TearSt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_TearSt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_TearSt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_TearSt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_TearSt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_TearSt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Input_TearSt_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMWegstein_Input_TearSt_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_Summar_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_Summar_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel1", resourceCulture);
			}
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearHi_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearHi_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearVa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearVa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWegstein_Result_TearVa_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMWegstein_Result_TearVa_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMWork_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWork_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWork_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWork_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWork_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMWork_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMWork_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMWork_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMWork_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMWork_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMWork_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWork_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWork_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMWork_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMWork_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMWork_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMWork_Result_Work_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMWork_Result_Work_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMZieglerna_Param_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_Param_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMZieglerna_Param_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Add_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Add_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Add_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Add_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Add_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Add_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Add_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Add_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Add_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Add_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Add_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Add_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Edit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Edit_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Edit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Edit_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Edit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Edit_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Edit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Edit_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Param_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Param_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_React_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_React_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMFText0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMFText0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Species_MMFText01 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Species_MMFText01", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Summar_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Summar_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMZieglerna_React_Sumtop_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMZieglerna_React_Sumtop_MMFLabel8", resourceCulture);
            }
        }
        
        public static string ModelPalette {
            get {
                return ResourceManager.GetString("ModelPalette", resourceCulture);
            }
        }
        
        public static string ModifyExchangersTT {
            get {
                return ResourceManager.GetString("ModifyExchangersTT", resourceCulture);
            }
        }
        
        public static string ModifyXchanger {
            get {
                return ResourceManager.GetString("ModifyXchanger", resourceCulture);
            }
        }
        
        public static string MoistComps_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MoistComps_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MoistComps_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MoistComps_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MoistComps_Input_Select_MMFHeader0 {
            get {
                return ResourceManager.GetString("MoistComps_Input_Select_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MoistComps_Input_Select_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MoistComps_Input_Select_MMFOptionsHeader0", resourceCulture);
            }
        }
    }
}
