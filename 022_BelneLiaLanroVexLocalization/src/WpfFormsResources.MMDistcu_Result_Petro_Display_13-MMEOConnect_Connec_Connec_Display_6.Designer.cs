namespace BelneLia.LanroVex.Localization {
    
    
    public partial class WpfFormsResources {
        
        public static string MMDistcu_Result_Petro_Display_13 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_13", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_14 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_14", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_15 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_15", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_16 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_16", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_17 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_17", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_18 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_18", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_19 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_19", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_2 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_2", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_20 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_20", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_21 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_21", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_22 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_22", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_23 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_23", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_24 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_24", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_25 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_25", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_26 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_26", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_27 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_27", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_28 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_28", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_29 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_29", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_3 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_3", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_30 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_30", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_31 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_31", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_32 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_32", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_33 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_33", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_34 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_34", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_35 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_35", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_36 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_36", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_37 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_37", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_38 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_38", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_39 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_39", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_4 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_4", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_40 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_40", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_41 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_41", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_42 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_42", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_43 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_43", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_44 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_44", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_45 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_45", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_46 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_46", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_47 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_47", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_48 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_48", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_49 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_49", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_5 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_5", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_50 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_50", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_51 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_51", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_52 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_52", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_53 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_53", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_54 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_54", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_55 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_55", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_56 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_56", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_57 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_57", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_58 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_58", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_59 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_59", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_6 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_6", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_60 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_60", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_61 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_61", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_62 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_62", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_63 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_63", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_7 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_7", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_8 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_8", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Petro_Display_9 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_Display_9", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_CreateNewPrompt_20 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_CreateNewPrompt_20", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_CreateNewPrompt_21 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_CreateNewPrompt_21", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_CreateNewPrompt_22 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_CreateNewPrompt_22", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_0", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_1", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_10 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_10", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_11 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_11", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_12 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_12", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_13 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_13", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_14 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_14", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_15 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_15", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_16 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_16", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_17 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_17", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_18 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_18", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_19 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_19", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_2 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_2", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_3 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_3", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_4 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_4", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_5 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_5", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_6 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_6", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_7 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_7", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_8 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_8", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Volume_Display_9 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_Display_9", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_CreateNewPrompt_22 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_CreateNewPrompt_22", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_CreateNewPrompt_23 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_CreateNewPrompt_23", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_CreateNewPrompt_24 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_CreateNewPrompt_24", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_0", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_1", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_10 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_10", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_11 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_11", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_12 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_12", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_13 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_13", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_14 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_14", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_15 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_15", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_16 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_16", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_17 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_17", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_18 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_18", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_19 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_19", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_2 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_2", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_20 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_20", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_21 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_21", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_3 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_3", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_4 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_4", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_5 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_5", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_6 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_6", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_7 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_7", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_8 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_8", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_Display_9 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_Display_9", resourceCulture);
            }
        }
        
        public static string MMDistl_Input_Conver_Display_3 {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_Display_3", resourceCulture);
            }
        }
        
        public static string MMDistl_Input_Conver_Display_4 {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_Display_4", resourceCulture);
            }
        }
        
        public static string MMDistl_Input_Conver_Display_5 {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_Display_5", resourceCulture);
            }
        }
        
        public static string MMDistl_Input_Conver_Prompt_0 {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMDistl_Input_Conver_Prompt_1 {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMDistl_Input_Conver_Prompt_2 {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_Entrain_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_Entrain_Display_0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_Display_0", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_Entrain_Display_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_Display_1", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_PSD_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_PSD_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_Specif_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Specif_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMDryer_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMDryer_Transfer_CheckIndHeat {
            get {
                return ResourceManager.GetString("MMDryer_Transfer_CheckIndHeat", resourceCulture);
            }
        }
        
        public static string MMDryer_Transfer_DisableIndHeat {
            get {
                return ResourceManager.GetString("MMDryer_Transfer_DisableIndHeat", resourceCulture);
            }
        }
        
        public static string MMDryer_Transfer_DisableIndHeatCoeff {
            get {
                return ResourceManager.GetString("MMDryer_Transfer_DisableIndHeatCoeff", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Calcul_Display_0 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Calcul_Display_0", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Calcul_Display_1 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Calcul_Display_1", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Calcul_Display_2 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Calcul_Display_2", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Calcul_Display_3 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Calcul_Display_3", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_Display_3 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_Display_3", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_Display_4 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_Display_4", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_Display_5 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_Display_5", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_Prompt_0 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_Prompt_1 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_Prompt_2 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_Display_0 {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_Display_0", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_Display_1 {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_Display_1", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_Display_2 {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_Display_2", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_Display_3 {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_Display_3", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_Display_4 {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_Display_4", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_Display_5 {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_Display_5", resourceCulture);
            }
        }
        
        public static string MMDynOption_Dyopti_Compon_Display_0 {
            get {
                return ResourceManager.GetString("MMDynOption_Dyopti_Compon_Display_0", resourceCulture);
            }
        }
        
        public static string MMDynOption_Dyopti_Compon_Display_1 {
            get {
                return ResourceManager.GetString("MMDynOption_Dyopti_Compon_Display_1", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_Display_0 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_Display_0", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_Display_1 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_Display_1", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_Display_2 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_Display_2", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_Display_3 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_Display_3", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_Display_4 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_Display_4", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_Display_5 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_Display_5", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_Display_0 {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_Display_0", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_Display_1 {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_Display_1", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_Display_2 {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_Display_2", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_Display_3 {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_Display_3", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_Display_4 {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_Display_4", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_Display_5 {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_Display_5", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_React_Display_0 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_Display_0", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_React_Display_1 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_0 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_1 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_10 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_10", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_11 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_11", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_2 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_3 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_4 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_5 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_Display_6 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_Display_6", resourceCulture);
            }
        }
    }
}
