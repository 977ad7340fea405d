namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMCfuge_Result_Summar_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content29 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content29", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content30 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content30", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content31 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content31", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content32 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content32", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_EditDiss_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Dissociating_electrol {
            get {
                return ResourceManager.GetString("MMChemistry_Input_EditDiss_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Dissociating_electrol", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_EditEqui_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_number_ {
            get {
                return ResourceManager.GetString("MMChemistry_Input_EditEqui_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_number_", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_EditSalt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Precipitating_salt_ {
            get {
                return ResourceManager.GetString("MMChemistry_Input_EditSalt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Precipitating_salt_", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq_____HFusion_R__1_T___1_TMelt__ {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq_____HFusion_R__1_T___1_TMelt__", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq_____HReaction_R__1_T___1_Tref_ {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq_____HReaction_R__1_T___1_Tref_", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq____A___B_T___C_ln_T____D_T___E {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq____A___B_T___C_ln_T____D_T___E", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq____A___B_T___C_ln_T____D_T___E_1 {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_ViewModel__CxvMultiMapOption_Display_ln_Keq____A___B_T___C_ln_T____D_T___E_1", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_ViewModel__MMLabelbasis_Var_Aqueous_Phase_Infinite_Dilution {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_ViewModel__MMLabelbasis_Var_Aqueous_Phase_Infinite_Dilution", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Equilib_ViewModel__MMLabelbasis_Var_Pure_Fused_Salt {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Equilib_ViewModel__MMLabelbasis_Var_Pure_Fused_Salt", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_New_ViewModel__CxvMultiMapOption_Display_Dissociation {
            get {
                return ResourceManager.GetString("MMChemistry_Input_New_ViewModel__CxvMultiMapOption_Display_Dissociation", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_New_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMChemistry_Input_New_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_New_ViewModel__CxvMultiMapOption_Display_Salt {
            get {
                return ResourceManager.GetString("MMChemistry_Input_New_ViewModel__CxvMultiMapOption_Display_Salt", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Approximate {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Approximate", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Molal {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Molal", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_Frac {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_Frac", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Symmetric {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Symmetric", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Unsymmetric {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Unsymmetric", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_All_components_are_reactive {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_All_components_are_reactive", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Diss_ {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Diss_", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Salt {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Salt", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Specify_inert_components {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Specify_inert_components", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Specify_reactions {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Specify_reactions", resourceCulture);
            }
        }
        
        public static string MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Specify_reactive_components {
            get {
                return ResourceManager.GetString("MMChemistry_Input_Stoichio_ViewModel__CxvMultiMapOption_Display_Specify_reactive_components", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Approximate {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Approximate", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Equilibrium_Reaction {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Equilibrium_Reaction", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Molal {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Molal", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Mole_Frac {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Mole_Frac", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Salt {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Salt", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Symmetric {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Symmetric", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Unsymmetric {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Unsymmetric", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__MMLabelbasis_Aqueous_Phase_Infinite_Dilution {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__MMLabelbasis_Aqueous_Phase_Infinite_Dilution", resourceCulture);
            }
        }
        
        public static string MMChemistry_InputC_Equilib_ViewModel__MMLabelbasis_Pure_Fused_Salt_Dilution {
            get {
                return ResourceManager.GetString("MMChemistry_InputC_Equilib_ViewModel__MMLabelbasis_Pure_Fused_Salt_Dilution", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_DenCurve_MMF_Label0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_DenCurve_MMF_Label0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_DenCurve_MMF_Label1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_DenCurve_MMF_Label1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_DenCurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_DenCurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMClassifier_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMClassifier_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboSpecOpt_MultiMapOption_6", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboValidPh_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboValidPh_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboValidPh_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboValidPh_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel__cboValidPh_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel__cboValidPh_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel_Duty_Var {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel_Duty_Var", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel_Pressure_Var {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel_Pressure_Var", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel_Temper_Change_Var {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel_Temper_Change_Var", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Outlet_ViewModel_Temper_Var {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Outlet_ViewModel_Temper_Var", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_SizeCurve_MMF_Label0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_SizeCurve_MMF_Label0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_SizeCurve_MMF_Label1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_SizeCurve_MMF_Label1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_SizeCurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_SizeCurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_01 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_01", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_02 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_02", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox3_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox3_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__MMComboBox3_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__MMComboBox3_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option10 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option10", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option10_prompt {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option10_prompt", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option11 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option11", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option12 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option12", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option13 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option13", resourceCulture);
            }
        }
    }
}
