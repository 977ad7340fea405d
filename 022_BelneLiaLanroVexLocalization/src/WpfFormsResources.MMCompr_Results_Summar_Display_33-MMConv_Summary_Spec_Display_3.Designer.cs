namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMCompr_Results_Summar_Display_33 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_33", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_34 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_34", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_35 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_35", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_36 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_36", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_37 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_37", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_38 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_38", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_4", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_5", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_6", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_7", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_8", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_Display_9", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_5", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_6 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_6", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_Display_7 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_Display_7", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_10 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_10", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_11 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_11", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_12 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_12", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_13 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_13", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_14 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_14", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_15 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_15", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_16 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_16", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_17 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_17", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Display_9 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Display_9", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_6 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_7 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_Prompt_8 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_Display_0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_Display_0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_Display_1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_Display_1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_Display_2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_Display_2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_Display_3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_Display_3", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_0 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_0", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_1 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_1", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_10 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_10", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_11 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_11", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_12 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_12", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_13 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_13", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_14 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_14", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_15 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_15", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_16 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_16", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_17 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_17", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_18 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_18", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_19 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_19", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_2 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_2", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_20 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_20", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_3 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_3", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_4 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_4", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_5 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_5", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_6 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_6", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_7 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_7", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_8 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_8", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_Display_9 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_Display_9", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_10 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_10", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_11 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_11", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_12 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_12", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_13 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_13", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_14 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_14", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_15 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_15", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_16 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_16", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_17 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_17", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_18 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_18", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_19 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_19", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_20 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_20", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_5", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_6 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_6", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_7 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_7", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_8 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_8", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_Display_9 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_Display_9", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_Display_0 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_Display_0", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_Display_1 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_Display_1", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_Display_2 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_Display_2", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_Display_3 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_Display_3", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_Display_4 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_Display_4", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_Display_5 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_Display_5", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_2", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_3", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_4", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_5", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_6 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_6", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_Display_7 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_Display_7", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_Display_0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_Display_0", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_Display_1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_Display_1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_4", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_5 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_5", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_6 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_6", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_Display_7 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_Display_7", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_10 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_10", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_11 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_11", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_12 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_12", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_13 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_13", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_14 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_14", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_4", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_5 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_5", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_6 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_6", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_7 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_7", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_8 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_8", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_Display_9 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_Display_9", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_5", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_6", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_7 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_7", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_Display_8 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_Display_8", resourceCulture);
            }
        }
        
        public static string MMConv_Option_BAdvan_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_BAdvan_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_BAdvan_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Defaul_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Defaul_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_NAdvan_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_NAdvan_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_NAdvan_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Newton_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Newton_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_5", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_6", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_Display_7 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_Display_7", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_Display_5 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_Display_5", resourceCulture);
            }
        }
        
        public static string MMConv_Order_Specif_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_5", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_6 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_6", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_7 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_7", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_8 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_8", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_Display_9 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_Display_9", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_Display_0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_Display_0", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_Display_3", resourceCulture);
            }
        }
    }
}
