namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMBCryst_Setup_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_Display_2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_Display_2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_Display_3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_Display_3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_Prompt_0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Load_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Load_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Display_4 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Display_4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Display_5 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Display_5", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Display_6 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Display_6", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Display_7 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Display_7", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Prompt_0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Prompt_2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_Prompt_3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_Display_2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_Display_2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_Display_3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_Display_3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_Prompt_0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_Display_0 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_Display_0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_Display_1 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_Display_1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_Display_0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_Display_0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_Display_1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_Display_1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_Display_2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_Display_2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_Display_0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_Display_0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_Display_1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_Display_1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_Display_2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_Display_2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_Display_3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_Display_3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_10 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_10", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_11 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_11", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_2 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_4 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_4", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_5 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_5", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_6 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_6", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_7 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_7", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_8 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_8", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_Display_9 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_Display_9", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Calcul_Display_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Calcul_Display_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Calcul_Display_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Calcul_Display_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_2 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_4 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_4", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_5 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_5", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_6 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_6", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_7 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_7", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_EOOpti_Display_8 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_EOOpti_Display_8", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_10 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_10", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_11 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_11", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_12 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_12", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_13 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_13", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_14 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_14", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_15 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_15", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_16 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_16", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_2 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_4 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_4", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_5 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_5", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_6 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_6", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_7 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_7", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_8 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_8", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_Display_9 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_Display_9", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_CreateNewPrompt_24 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_CreateNewPrompt_24", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_10 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_10", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_11 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_11", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_12 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_12", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_13 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_13", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_14 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_14", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_15 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_15", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_16 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_16", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_17 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_17", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_18 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_18", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_19 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_19", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_20 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_20", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_21 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_21", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_22 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_22", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_23 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_23", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Display_9 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Display_9", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_2 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_4 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_5 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_6 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_7 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_Prompt_8 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_10 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_10", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_11 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_11", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_12 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_12", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_2 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_4 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_4", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_5 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_5", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_6 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_6", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_7 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_7", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_8 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_8", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_Display_9 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_Display_9", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_Display_0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_Display_1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_Display_2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_Display_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_Display_4", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_Display_5", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_Display_0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Stream_Display_1", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_Display_0 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_Display_0", resourceCulture);
            }
        }
        
        public static string MMCasest_Report_Supple_Display_1 {
            get {
                return ResourceManager.GetString("MMCasest_Report_Supple_Display_1", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMCasest_Setup_Vary_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMCasest_Setup_Vary_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_EditDiss_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_EditDiss_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_EditEqui_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_EditEqui_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_EditSalt_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_EditSalt_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_Display_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_Display_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_Display_1 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_Display_1", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_Display_2 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_Display_2", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_Display_3 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_Display_3", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_Display_4 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_Display_4", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_Display_5 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_Display_5", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_New_Display_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_New_Display_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_New_Display_1 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_New_Display_1", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_New_Display_2 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_New_Display_2", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_Display_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_Display_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_Display_1 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_Display_1", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_Display_2 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_Display_2", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_Display_3 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_Display_3", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_Display_4 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_Display_4", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_Display_5 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_Display_5", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_0 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_1 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_1", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_2 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_2", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_3 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_3", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_4 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_4", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_5 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_5", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_Display_6 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_Display_6", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_0 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_0", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_1 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_1", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_2 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_2", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_3 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_3", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_4 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_4", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_5 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_5", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_6 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_6", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_Display_7 {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_Display_7", resourceCulture);
            }
        }
        
        public static string MMCO2Emis_Summary_Summary_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMCO2Emis_Summary_Summary_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_Display_0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_Display_0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_Display_1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_Display_1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_Display_10 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_Display_10", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_Display_11 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_Display_11", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_Display_12 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_Display_12", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_Display_13 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_Display_13", resourceCulture);
            }
        }
    }
}
