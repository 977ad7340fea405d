namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        public static string MMPresRelief_Dynam2_VentPr_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VesMas_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesMas_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Therma_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Valves_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_11", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_12", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_13", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_14 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_14", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_15 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_15", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_16 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_16", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_17 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_17", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_18 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_18", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_19 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_19", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_20 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_20", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_21 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_21", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_22 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_22", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_23 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_23", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_24 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_24", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_25 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_25", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_26 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_26", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_27 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_27", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_28 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_28", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_29 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_29", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_30 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_30", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_31 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_31", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_32 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_32", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_33 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_33", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_34 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_34", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_35 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_35", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_36 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_36", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_37 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_37", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_38 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_38", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_Display_9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_11", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_12", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_13", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_14 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_14", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Display_9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_11", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_12", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_13", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_14 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_14", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_15 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_15", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_16 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_16", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_17 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_17", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_18 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_18", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_19 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_19", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_Display_9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_11", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_12", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_13", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Display_9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_Prompt_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Display_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Display_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_Prompt_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_Display_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_Display_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_Display_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_Display_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_Display_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_Display_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FuncGr_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FuncGr_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_2 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_2", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_3 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_3", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_4 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_4", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_5 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_5", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_6 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_6", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_Display_7 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_Display_7", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_CreateNewPrompt_0", resourceCulture);
            }
        }
    }
}
