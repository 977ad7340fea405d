namespace BelneLia.LanroVex.Localization {
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	public partial class TormedorResources {
		
		public static string MMPresRelief_Relief_Config_MMF_Content8 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content8", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Config_MMF_Content9 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content9", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Config_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Config_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Config_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Config_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Config_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Config_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Relief_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Relief_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Ruptur_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Ruptur_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content10 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content10", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content11 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content11", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content12 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content12", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content7 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content7", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content8 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content8", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMF_Content9 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMF_Content9", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Safety_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Safety_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Relief_Vessel_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Relief_Vessel_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Proper_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Proper_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Proper_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Proper_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Proper_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Proper_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Proper_MMFLabel2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Proper_MMFLabel2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Proper_MMFLabel3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Proper_MMFLabel3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Proper_MMFLabel4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Proper_MMFLabel4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content10 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content10", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content11 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content11", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content12 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content12", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content7 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content7", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content8 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content8", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMF_Content9 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMF_Content9", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Result_Summar_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Result_Summar_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_FlashO_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_FlashO_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_FlashO_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_FlashO_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_FlashO_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_FlashO_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_FlashO_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_FlashO_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_FlashO_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_FlashO_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_MMFHeader6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_MMFHeader6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Reacti_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Reacti_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Reacti_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Reacti_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Reacti_MMFOptionsHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Reacti_MMFOptionsHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Reacti_MMFSelectionHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Reacti_MMFSelectionHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Rules_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Rules_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Scenar_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Scenar_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMF_Content7 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMF_Content7", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Stream_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Stream_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content7 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content7", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMF_Content8 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMF_Content8", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFContent0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFContent0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFHeader2 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFHeader2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFHeader3 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFHeader3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFLabel0 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFLabel0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_Setup_Vessel_MMFLabel1 {
			get {
				return ResourceManager.GetString("MMPresRelief_Setup_Vessel_MMFLabel1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_StopCr_MMFHeader0 {
			get {
				return ResourceManager.GetString("MMPresRelief_StopCr_MMFHeader0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_StopCr_MMFHeader1 {
			get {
				return ResourceManager.GetString("MMPresRelief_StopCr_MMFHeader1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content0 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content0", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content1 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content1", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content2 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content2", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content3 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content3", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content4 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content4", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content5 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content5", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content6 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content6", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content7 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content7", resourceCulture);
			}
		}
		
		public static string MMPresRelief_TailPi_Fittin_MMF_Content8 {
			get {
				return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMF_Content8", resourceCulture);
			}
		}
	}
}
