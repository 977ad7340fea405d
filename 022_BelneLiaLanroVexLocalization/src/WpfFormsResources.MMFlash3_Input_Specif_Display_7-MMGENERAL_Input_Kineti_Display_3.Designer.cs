namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {

        public static string MMFlash3_Input_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_Display_3", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_Display_4", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_Display_5", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_Display_0 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_Display_0", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_Display_1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_Display_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_0 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_Display_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_Display_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_10 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_10", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_11 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_11", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_12 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_12", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_13 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_13", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_14 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_14", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_15 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_15", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_16 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_16", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_17 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_17", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Display_9 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Display_9", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Flasho_Prompt_8 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Flasho_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_CreateNewPrompt_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Keycom_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Keycom_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_19", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMFsplit_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMFsplit_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_10 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_10", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_3 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_3", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_4 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_4", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_5 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_5", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_6 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_6", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_7 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_7", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_8 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_8", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Adsorp_Display_9 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Adsorp_Display_9", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_10 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_10", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_11 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_11", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_3 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_3", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_4 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_4", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_5 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_5", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_6 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_6", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_7 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_7", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_8 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_8", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Config_Display_9 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Config_Display_9", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_CreateNewPrompt_17 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_CreateNewPrompt_17", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_10 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_10", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_11 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_11", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_12 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_12", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_13 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_13", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_14 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_14", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_15 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_15", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_16 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_16", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_3 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_3", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_4 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_4", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_5 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_5", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_6 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_6", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_7 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_7", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_8 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_8", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_Display_9 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_Display_9", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_3 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_3", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_4 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_4", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_5 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_5", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_6 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_6", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_7 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_7", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_Display_8 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_Display_8", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_10 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_10", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_11 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_11", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_12 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_12", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_13 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_13", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_14 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_14", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_15 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_15", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_16 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_16", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_17 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_17", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_18 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_18", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_19 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_19", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_20 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_20", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_21 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_21", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_22 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_22", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_23 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_23", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_24 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_24", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_25 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_25", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_3 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_3", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_4 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_4", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_5 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_5", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_6 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_6", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_7 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_7", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_8 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_8", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_Display_9 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_Display_9", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_GAdsor_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_GAdsor_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_GAdsor_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_GAdsor_CreateNewPrompt_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_0 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_0", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_10 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_10", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_11 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_11", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_12 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_12", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_13 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_13", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_14 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_14", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_15 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_15", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_16 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_16", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_17 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_17", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_18 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_18", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_19 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_19", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_20 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_20", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_21 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_21", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_22 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_22", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_23 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_23", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_24 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_24", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_25 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_25", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_26 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_26", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_27 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_27", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_28 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_28", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_29 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_29", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_Display_3 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_Display_3", resourceCulture);
            }
        }
    }
}
