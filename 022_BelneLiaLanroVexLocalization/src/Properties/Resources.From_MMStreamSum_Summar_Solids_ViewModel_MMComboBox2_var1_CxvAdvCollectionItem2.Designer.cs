namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to 2 Physical Properties: TP Flash;1 Mass Flows;1 Mole Flows;1 Volume Flow;2 Properties;.
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem2 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 Physical Properties: TP Flash.
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem3 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select physical properties from the following:.
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_MMLabel_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_MMLabel_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select flow basis from the following: .
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_MMLabel_2 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_MMLabel_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display bulk/apparent components MASS-FRAC and MOLE-FRAC: Exclude solids.
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display bulk/apparent components MASS-FRAC and MOLE-FRAC: Include solids .
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display bulk/apparent components FRAC-ATTR: Exclude solids.
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display bulk/apparent components FRAC-ATTR: Include solids.
        /// </summary>
        public static string MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _CxvMultiMapOption_Display.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _CxvMultiMapOption_Display.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All streams.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _CxvMultiMapOption_Prompt.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _CxvMultiMapOption_Prompt.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display all streams?.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter desired streams.
        /// </summary>
        public static string MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid + Dirty water.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid + Free water.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid only.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid only.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor + Liquid.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor + Liquid + Dirty water.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor + Liquid + Free water.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor + Liquid + Liquid.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor only.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 liquid phases (organic and dirty water) are considered.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 liquid phases (organic and pure water) are considered.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 phases (vapor and liquid) are considered.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 phases (vapor, organic and dirty water) are considered.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 phases (vapor, organic and pure water) are considered.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 phases (vapor and two liquid phases) are considered.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only a single liquid phase exists:.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only a vapor phase exists:.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only pure salts, electrolytes, or solids exist:.
        /// </summary>
        public static string MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Set.
        /// </summary>
        public static string MMStrvar_Result_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_set_ {
            get {
                return ResourceManager.GetString("MMStrvar_Result_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_set_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components.
        /// </summary>
        public static string MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Components {
            get {
                return ResourceManager.GetString("MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distilled.
        /// </summary>
        public static string MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Distilled {
            get {
                return ResourceManager.GetString("MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Distilled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat duty.
        /// </summary>
        public static string MMSwash_Input_Outlet_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMSwash_Input_Outlet_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMSwash_Input_Outlet_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMSwash_Input_Outlet_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy.
        /// </summary>
        public static string MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Enthalpy {
            get {
                return ResourceManager.GetString("MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Enthalpy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        public static string MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure + Enthalpy.
        /// </summary>
        public static string MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No-model comps.
        /// </summary>
        public static string MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Options.
        /// </summary>
        public static string MMTransfer_Input_Eoopti_ViewModel__ShortName_AdditionalOptions {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Eoopti_ViewModel__ShortName_AdditionalOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block or stream variable.
        /// </summary>
        public static string MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Block_or_stream_variable {
            get {
                return ResourceManager.GetString("MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Block_or_stream_variable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entire stream.
        /// </summary>
        public static string MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Entire_stream {
            get {
                return ResourceManager.GetString("MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Entire_stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream flow.
        /// </summary>
        public static string MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Stream_flow {
            get {
                return ResourceManager.GetString("MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Stream_flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substream.
        /// </summary>
        public static string MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Substream {
            get {
                return ResourceManager.GetString("MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Substream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_After {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_After", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically sequenced.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Automatically_sequenced {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Automatically_sequenced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balance.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Balance {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Before {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Costing utility.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Costing_utility {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Costing_utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Economic {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Economic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Equipment {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Equipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_First {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_First", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Last {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure relief.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Pressure_relief {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Pressure_relief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit operation.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utility.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Utility {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string MMTransfer_Input_Sequen_ViewModel__ShortName_Diagnostics {
            get {
                return ResourceManager.GetString("MMTransfer_Input_Sequen_ViewModel__ShortName_Diagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable number.
        /// </summary>
        public static string MMTransfer_Input_To_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_ {
            get {
                return ResourceManager.GetString("MMTransfer_Input_To_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to block.
        /// </summary>
        public static string MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_block {
            get {
                return ResourceManager.GetString("MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_block", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to enter stream.
        /// </summary>
        public static string MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_enter_stream {
            get {
                return ResourceManager.GetString("MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_enter_stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to stream.
        /// </summary>
        public static string MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_stream {
            get {
                return ResourceManager.GetString("MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sub-stream.
        /// </summary>
        public static string MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_sub_stream {
            get {
                return ResourceManager.GetString("MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_sub_stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 - Saturated steam table.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 - Saturated steam table.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 - Saturated primary package.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 - Saturated primary package.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 - Unsaturated primary package.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 - Unsaturated primary package.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 - No correction.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 - No correction.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4 - Water solubility is one.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4 - Water solubility is one.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 - Unsaturated steam.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 - Unsaturated steam.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apparent components.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apparent components.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True components.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True components.
        /// </summary>
        public static string MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components_1 {
            get {
                return ResourceManager.GetString("MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO-Var.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Var {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO-Vec.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Vec {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__CxvMultiMapOption_Display_EO_Vec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete a variable definition: {0}?.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__DeleteVariable_Message {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__DeleteVariable_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Variable Confirmation.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__DeleteVariable_Title {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__DeleteVariable_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit a variable definition: {0}?.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__EditVariable_Message {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__EditVariable_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Variable Confirmation.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__EditVariable_Title {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__EditVariable_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Definition.
        /// </summary>
        public static string MMUser_Blocko_VarVec_ViewModel__VariableDefinition_ShortName {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarVec_ViewModel__VariableDefinition_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable number.
        /// </summary>
        public static string MMUser_Blocko_VarWiz_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_ {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarWiz_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated.
        /// </summary>
        public static string MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_Calculated {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_Calculated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_Constant {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_Constant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO-Var.
        /// </summary>
        public static string MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Var {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO-Vec.
        /// </summary>
        public static string MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Vec {
            get {
                return ResourceManager.GetString("MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Vec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string MMUser_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMUser_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Globalscript.
        /// </summary>
        public static string MMUser_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMUser_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Localscript.
        /// </summary>
        public static string MMUser_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMUser_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream.
        /// </summary>
        public static string MMUser_Input_FlashO_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not flash stream.
        /// </summary>
        public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid + Dirty water.
        /// </summary>
        public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid + Free water.
        /// </summary>
        public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid only.
        /// </summary>
        public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure + Enthalpy.
        /// </summary>
        public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
    }
}
