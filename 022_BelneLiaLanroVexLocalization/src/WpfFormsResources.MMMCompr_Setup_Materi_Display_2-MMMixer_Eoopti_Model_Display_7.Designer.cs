namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMMCompr_Setup_Materi_Display_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_Display_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_Display_3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_Display_3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Materi_Display_4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_Display_4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_Display_0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_Display_0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_Display_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_Display_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_Display_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_Display_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Specs_Display_3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_Display_3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Subrou_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_Display_0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_Display_0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_Display_1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_Display_1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_Display_2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_Display_2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_AllInp_Display_3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_Display_3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_Display_0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_Display_0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_Display_1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_Display_1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_Display_2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_Display_2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_EOopti_Display_3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_Display_3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_Display_0 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_Display_0", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_Display_1 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_Display_1", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_Display_2 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_Display_2", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_Display_3 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_Display_3", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_Display_4 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_Display_4", resourceCulture);
            }
        }
        
        public static string MMMeasur_Input_Values_Display_5 {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_Display_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Blocko_Proper_Display_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_Display_7", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Dynam_Eqht_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Dynam_Eqht_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Dynam_Eqht_Prompt_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Dynam_Eqht_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Hcurve_Result_Display_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_Display_7", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Specif_Prompt_8 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Input_Zonean_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Zonean_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Sprofi_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Sprofi_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Tempdu_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Tempdu_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_CreateNewPrompt_12", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_CreateNewPrompt_13 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_CreateNewPrompt_13", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_0 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_0", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_1", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_10 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_10", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_11 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_11", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_2", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_3", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_4", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_5", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_6", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_7", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_8 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_8", resourceCulture);
            }
        }
        
        public static string MMMHeatx_Result_Zprofi_Display_9 {
            get {
                return ResourceManager.GetString("MMMHeatx_Result_Zprofi_Display_9", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_0 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_0", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_10 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_10", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_11 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_11", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_12 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_12", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_13 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_13", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_14 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_14", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_15 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_15", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_16 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_16", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_17 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_17", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_18 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_18", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_19 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_19", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_20 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_20", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_21 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_21", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_22 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_22", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_23 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_23", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_24 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_24", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_25 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_25", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_26 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_26", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_27 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_27", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_28 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_28", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_29 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_29", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_30 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_30", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_31 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_31", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_32 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_32", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_33 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_33", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_34 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_34", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_35 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_35", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_36 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_36", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_37 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_37", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_38 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_38", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_39 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_39", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_40 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_40", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_41 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_41", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_6 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_6", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_7 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_7", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_8 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_8", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_Display_9 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_Display_9", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_Display_0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_Display_0", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_Display_0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_Display_0", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_Display_0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_0 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_0", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_6 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_6", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_Display_7 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_7", resourceCulture);
            }
        }
    }
}
