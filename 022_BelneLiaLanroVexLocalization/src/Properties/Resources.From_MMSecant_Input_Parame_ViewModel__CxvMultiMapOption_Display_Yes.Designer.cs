#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_ViewModel__Diagnostics_ShortName {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__Diagnostics_ShortName", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Design_spec_ {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Design_spec_", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_no__ {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_no__", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase_1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase_1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase_2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_phase_2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_solid_phase {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_solid_phase", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Use_composite_segment_concentration {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Use_composite_segment_concentration", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Use_segment_concentration_at_specified_s {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Use_segment_concentration_at_specified_s", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_phase {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_phase", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Sumtop_ViewModel__CxvMultiMapOption_Display_One_RC_set_for_each_reaction {
            get {
                return ResourceManager.GetString("MMSegbase_React_Sumtop_ViewModel__CxvMultiMapOption_Display_One_RC_set_for_each_reaction", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Sumtop_ViewModel__CxvMultiMapOption_Display_Use_Assign_to_link_RC_sets_to_reactions {
            get {
                return ResourceManager.GetString("MMSegbase_React_Sumtop_ViewModel__CxvMultiMapOption_Display_Use_Assign_to_link_RC_sets_to_reactions", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Cases_ViewModel_Vary {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Cases_ViewModel_Vary", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_execute_base_case {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_execute_base_case", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_reinitialize_blocks {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_reinitialize_blocks", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_reinitialize_streams {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_reinitialize_streams", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Execute_base_case_first {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Execute_base_case_first", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Execute_base_case_last {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Execute_base_case_last", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_all_blocks {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_all_blocks", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_all_streams {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_all_streams", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_specified_blocks {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_specified_blocks", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_specified_streams {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_specified_streams", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_132_characters {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_132_characters", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_132_columns {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_132_columns", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_5_significant_figures {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_5_significant_figures", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_7_significant_figures {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_7_significant_figures", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_80_characters {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_80_characters", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_80_columns {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Report_ViewModel__CxvMultiMapOption_Display_80_columns", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }

        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_cboVarTypevw_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_cboVarTypevw_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_no_ {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_no_", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Input_Vary_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMSensitivi_Input_Vary_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Errors {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Errors", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_OK {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_OK", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Prompt_Errors_For_Values {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Prompt_Errors_For_Values", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Prompt_OK {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Prompt_OK", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Prompt_Warnings_For_Values {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Prompt_Warnings_For_Values", resourceCulture);
            }
        }
        
        public static string MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Warnings {
            get {
                return ResourceManager.GetString("MMSensitivi_Result_Summar_ViewModel__CxvMultiMapOption_Warnings", resourceCulture);
            }
        }
        
        public static string MMSensor_Input_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMSensor_Input_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMSensor_Input_ViewModel__CxvMultiMapOption_Display_Blocks {
            get {
                return ResourceManager.GetString("MMSensor_Input_ViewModel__CxvMultiMapOption_Display_Blocks", resourceCulture);
            }
        }
        
        public static string MMSensor_Input_ViewModel__CxvMultiMapOption_Display_Parameter {
            get {
                return ResourceManager.GetString("MMSensor_Input_ViewModel__CxvMultiMapOption_Display_Parameter", resourceCulture);
            }
        }

        public static string MMSensor_Input_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMSensor_Input_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel_EOOptions {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel_EOOptions", resourceCulture);
            }
        }
        
        public static string MMSep_Eoopti_Model_ViewModel_EOOptions_Outlet_stream_components {
            get {
                return ResourceManager.GetString("MMSep_Eoopti_Model_ViewModel_EOOptions_Outlet_stream_components", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__are {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__are", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are_", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ar {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ar", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__are {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__are", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
