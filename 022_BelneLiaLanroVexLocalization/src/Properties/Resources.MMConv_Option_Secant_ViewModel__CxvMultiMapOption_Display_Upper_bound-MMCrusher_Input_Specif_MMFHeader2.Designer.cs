namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Upper_bound {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Upper_bound", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Inside {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Inside", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Inside_Simultaneous {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Inside_Simultaneous", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Outside {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Outside", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Outside_Simultaneous {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_Outside_Simultaneous", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_With_Tears {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_ViewModel__CxvMultiMapOption_Display_With_Tears", resourceCulture);
            }
        }
        
        public static string MMConv_Option_SQP_ViewModel__AdvancedParametersForm_ShortName {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_ViewModel__AdvancedParametersForm_ShortName", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_All_accele_variables {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_All_accele_variables", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_All_convergence_variables {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_All_convergence_variables", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Enthalpy {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Enthalpy", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Maximum_error___tolerance {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Maximum_error___tolerance", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
        
        public static string MMConv_Order_Specif_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_ID_ {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_ID_", resourceCulture);
            }
        }
        
        public static string MMConv_Order_Specif_ViewModel__CxvVariableProperty_CreateNewTitle_Create_New_Item {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_ViewModel__CxvVariableProperty_CreateNewTitle_Create_New_Item", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Converged {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Converged", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Converged_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Converged_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Has_not_run {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Has_not_run", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Has_not_run_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Has_not_run_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Line_seach_failed {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Line_seach_failed", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_No_tear_stream {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_No_tear_stream", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Not_converged {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Not_converged", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Not_converged_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Not_converged_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_QP_failed {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_QP_failed", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Switch_to_EO_failed {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Switch_to_EO_failed", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged__LB {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged__LB", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged__UB {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged__UB", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged__LB {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged__LB", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged__UB {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged__UB", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_Converged {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_Converged", resourceCulture);
            }
        }
        
        public static string MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_Not_converged {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_Not_converged", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__MMFrame3Header_Aspen_Property_Methods {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__MMFrame3Header_Aspen_Property_Methods", resourceCulture);
            }
        }
        
        public static string MMCOPackage_Input_Prop_ViewModel__MMFrame3Header_Default_Aspen_Property_Methods {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Prop_ViewModel__MMFrame3Header_Default_Aspen_Property_Methods", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Bond {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Bond", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Kick {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Kick", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Rittinger {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Rittinger", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Checkbox1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Checkbox1", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content29 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content29", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content30 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content30", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content31 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content31", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content32 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content32", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content33 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content33", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content34 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content34", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content35 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content35", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content36 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content36", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content37 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content37", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content38 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content38", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content39 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content39", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content40 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content40", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content41 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content41", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content42 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content42", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content43 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content43", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content44 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content44", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content45 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content45", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content46 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content46", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content47 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content47", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content48 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content48", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content49 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content49", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content50 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content50", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content51 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content51", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content52 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content52", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content53 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content53", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content54 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content54", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content55 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content55", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
    }
}
