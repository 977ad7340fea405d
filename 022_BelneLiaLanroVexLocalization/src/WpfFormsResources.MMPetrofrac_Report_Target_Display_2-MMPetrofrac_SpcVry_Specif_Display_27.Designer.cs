namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMPetrofrac_Report_Target_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_CreateNewPrompt_13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_Display_9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Reb_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Reb_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Sump_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Sump_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Sump_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Sump_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Sump_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Sump_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Compon_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Compon_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Option_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Option_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEffic_Stage_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEffic_Stage_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEstim_Genera_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEstim_Genera_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEstim_Genera_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEstim_Genera_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEstim_Genera_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEstim_Genera_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SEstim_Genera_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SEstim_Genera_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Conden_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Conden_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Display_9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Config_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Config_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Furnac_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Furnac_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Pressu_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_Display_9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_Display_9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_Display_27", resourceCulture);
            }
        }
    }
}
