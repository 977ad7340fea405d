namespace BelneLia.LanroVex.Localization.Properties
{
    public partial class Resources
    {
        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Calculator {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Calculator", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Connection {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Connection", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Convergence {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Convergence", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Costing_utility {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Costing_utility", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Economic {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Economic", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equipment {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equipment", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hierarchy {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hierarchy", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Measurement {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Measurement", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_relief {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_relief", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Regression {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Regression", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Return_to {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Return_to", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Sensitivity {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Sensitivity", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Sequence {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Sequence", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Transfer {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Transfer", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Unit_operation {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Unit_operation", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Utility {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Utility", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Balance_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Balance_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Beginning_of_the_loop {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Beginning_of_the_loop", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Calculator_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Calculator_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Convergence_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Convergence_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Costing_utility_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Costing_utility_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Economic_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Economic_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_End_of_the_loop {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_End_of_the_loop", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Equipment_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Equipment_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Hierarchy_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Hierarchy_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Hierarchy_connection_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Hierarchy_connection_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Measurement_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Measurement_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Pressure_relief_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Pressure_relief_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Regression_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Regression_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Sensitivity_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Sensitivity_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Sequence_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Sequence_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Transfer_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Transfer_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Unit_operation_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Unit_operation_blocks", resourceCulture);
            }
        }

        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Utility_blocks {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Utility_blocks", resourceCulture);
            }
        }

        public static string MMSetup_Report_Stream_ViewModel__CxvMultiMapOption_Display_Standard__80_column_ {
            get {
                return ResourceManager.GetString("MMSetup_Report_Stream_ViewModel__CxvMultiMapOption_Display_Standard__80_column_", resourceCulture);
            }
        }

        public static string MMSetup_Report_Stream_ViewModel__CxvMultiMapOption_Display_Wide__132_column_ {
            get {
                return ResourceManager.GetString("MMSetup_Report_Stream_ViewModel__CxvMultiMapOption_Display_Wide__132_column_", resourceCulture);
            }
        }

        public static string MMSetup_Report_Supple_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Supplementary_report_numbe {
            get {
                return ResourceManager.GetString("MMSetup_Report_Supple_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Supplementary_report_numbe", resourceCulture);
            }
        }

        public static string MMSetup_Report_Supple_ViewModel__CxvMultiMapOption_Display_Standard__80_column_ {
            get {
                return ResourceManager.GetString("MMSetup_Report_Supple_ViewModel__CxvMultiMapOption_Display_Standard__80_column_", resourceCulture);
            }
        }

        public static string MMSetup_Report_Supple_ViewModel__CxvMultiMapOption_Display_Wide__132_column_ {
            get {
                return ResourceManager.GetString("MMSetup_Report_Supple_ViewModel__CxvMultiMapOption_Display_Wide__132_column_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Accoun_HeaderLabel_APlus {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Accoun_HeaderLabel_APlus", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Accoun_HeaderLabel_AProp {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Accoun_HeaderLabel_AProp", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Assay_Data_Analysis {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Assay_Data_Analysis", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Data_Regression {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Data_Regression", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Dirty_water {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Dirty_water", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Flowsheet {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Flowsheet", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Properties_Plus {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Properties_Plus", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Property_Analysis {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Property_Analysis", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Property_Estimation {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Property_Estimation", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Mass_flow_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Mass_flow_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Mole_flow_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Mole_flow_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Standard_volume_flow_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Standard_volume_flow_", resourceCulture);
            }
        }

        public static string MMSetup_Setup_Global_ViewModel__CxvMultiMapProperty_Prompt_Valid_phases_to_be_considered_in_calculations_ {
            get {
                return ResourceManager.GetString("MMSetup_Setup_Global_ViewModel__CxvMultiMapProperty_Prompt_Valid_phases_to_be_considered_in_calculations_", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_IPCC_AR4__2007_ {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_IPCC_AR4__2007_", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_IPCC_SAR__1995_ {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_IPCC_SAR__1995_", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_USEPA__2009_ {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Calcul_ViewModel__CxvMultiMapOption_Display_USEPA__2009_", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Aqueous {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Aqueous", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Issue_error_when_mass_imbalance_occurs {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Issue_error_when_mass_imbalance_occurs", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Issue_warning_when_mass_imbalance_occu {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Issue_warning_when_mass_imbalance_occu", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Mixed_Solvent {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Mixed_Solvent", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_System_ViewModel__CxvMultiMapOption_Display_Interpret_all_inline_Fortran_statements_a {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_ViewModel__CxvMultiMapOption_Display_Interpret_all_inline_Fortran_statements_a", resourceCulture);
            }
        }

        public static string MMSetup_Simopt_System_ViewModel__CxvMultiMapOption_Display_Write_inline_Fortran_to_a_subroutine_to_b {
            get {
                return ResourceManager.GetString("MMSetup_Simopt_System_ViewModel__CxvMultiMapOption_Display_Write_inline_Fortran_to_a_subroutine_to_b", resourceCulture);
            }
        }

        public static string MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant", resourceCulture);
            }
        }

        public static string MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Geometric {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Geometric", resourceCulture);
            }
        }

        public static string MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic", resourceCulture);
            }
        }

        public static string MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User", resourceCulture);
            }
        }

        public static string MMSetup_Stratt_Subatt_ViewModel__unit_prompt {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_ViewModel__unit_prompt", resourceCulture);
            }
        }

        public static string MMSetup_Strcla_Defstr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_class_ {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defstr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_class_", resourceCulture);
            }
        }

        public static string MMSetup_Strcla_Strcla_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_class_ {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Strcla_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_class_", resourceCulture);
            }
        }

        public static string MMSetup_StreamGroup_Selection_Operator_Between {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroup_Selection_Operator_Between", resourceCulture);
            }
        }

        public static string MMSetup_StreamGroup_Selection_Operator_Greater_than {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroup_Selection_Operator_Greater_than", resourceCulture);
            }
        }

        public static string MMSetup_StreamGroup_Selection_Operator_Less_than {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroup_Selection_Operator_Less_than", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_first_order_conditions {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_first_order_conditions", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_Hessian {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_Hessian", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient_with_step_constraints {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient_with_step_constraints", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SLP {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SLP", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SQP {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SQP", resourceCulture);
            }
        }

        public static string MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SQP_Biegler {
            get {
                return ResourceManager.GetString("MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SQP_Biegler", resourceCulture);
            }
        }

        public static string MMSqp_Input_Parame_ViewModel__AdvancedParameters_ShortName {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_ViewModel__AdvancedParameters_ShortName", resourceCulture);
            }
        }

        public static string MMSqp_Input_Parame_ViewModel__Diagnostics_ShortName {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_ViewModel__Diagnostics_ShortName", resourceCulture);
            }
        }

        public static string MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display__None_ {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display__None_", resourceCulture);
            }
        }

        public static string MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy", resourceCulture);
            }
        }

        public static string MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }

        public static string MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }

        public static string MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream", resourceCulture);
            }
        }

        public static string MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Variable {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Variable", resourceCulture);
            }
        }

        public static string MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }

        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
    }
}
