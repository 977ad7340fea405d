namespace BelneLia.LanroVex.Localization {
	public partial class TormedorResources {
		
		public static string MMUser3_Attrib_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedE_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedE_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedE_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedE_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedE_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedE_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedE_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedE_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel4 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel4", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel5 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel5", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel6 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel6", resourceCulture);
			}
		}
		
		public static string MMUser3_Attrib_NamedV_MMFLabel7 {
			get {
				return ResourceManager.GetString("MMUser3_Attrib_NamedV_MMFLabel7", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Eoopti_MMFLabel4 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Eoopti_MMFLabel4", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_MMFHeader5 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_MMFHeader5", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Simula_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Simula_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Simula_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Simula_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Simula_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Simula_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUser3_Blocko_Simula_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Blocko_Simula_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader5 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader5", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_MMFHeader6 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_MMFHeader6", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_Reac_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_Reac_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_Reac_MMFOptionsHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_Reac_MMFOptionsHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_BlockoCo_Reac_MMFSelectionHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_BlockoCo_Reac_MMFSelectionHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Input_Calcul_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUser3_Input_Calcul_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUser3_Input_Calcul_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUser3_Input_Calcul_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUser3_Input_Calcul_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Input_Calcul_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Contro_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Contro_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Contro_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Contro_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Contro_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Contro_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Contro_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Contro_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Contro_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Contro_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMF_Content7 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMF_Content7", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_Conver_MMFText0 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_Conver_MMFText0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Parame_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Parame_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Functi_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Functi_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Functi_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Functi_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Functi_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Functi_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Functi_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Functi_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Functi_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Functi_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Functi_MMFLabel4 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Functi_MMFLabel4", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Result_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Result_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUser3_Result_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUser3_Result_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMUser3_Result_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel4 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel4", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel5 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel5", resourceCulture);
			}
		}
		
		public static string MMUser3_Result_Variab_MMFLabel6 {
			get {
				return ResourceManager.GetString("MMUser3_Result_Variab_MMFLabel6", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_MMFHeader5 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_MMFHeader5", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUser3_Setup_Subrou_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUser3_Setup_Subrou_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Edit_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Edit_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Kineti_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Kineti_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Kineti_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Kineti_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Stoich_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Stoich_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUserdef_Input_Subrou_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUserdef_Input_Subrou_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_Para_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_Para_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_Para_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_Para_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_Para_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_Para_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_Para_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_Para_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_Para_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_Para_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMUserParameter_In_Para_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMUserParameter_In_Para_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content10 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content10", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content11 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content11", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content12 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content12", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content13 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content13", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content14 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content14", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content15 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content15", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMUserProperty_In_Spec_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMUserProperty_In_Spec_MMF_Content3", resourceCulture);
			}
		}
		
	}
}
