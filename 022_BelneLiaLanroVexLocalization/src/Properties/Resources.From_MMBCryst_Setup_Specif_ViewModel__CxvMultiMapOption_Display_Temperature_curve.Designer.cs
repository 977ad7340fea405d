namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_curve {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_curve", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_User_subroutine", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Two_liquid_phases_ {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Two_liquid_phases_", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Load_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_ {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Load_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display__Default_ {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display__Default_", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_FULL {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_FULL", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Hierarchy_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Hierarchy_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_default_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_default_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_FULL {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_FULL", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_this_and_child_hierarchy_strea {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_this_and_child_hierarchy_strea", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_ViewModel__CxvMultiMapOption_Display_Display_all_convergence_variables {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_ViewModel__CxvMultiMapOption_Display_Display_all_convergence_variables" +
                        "", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_ViewModel__CxvMultiMapOption_Display_Display_maximum_error___Tolerance {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_ViewModel__CxvMultiMapOption_Display_Display_maximum_error___Tolerance" +
                        "", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_fi {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_fi" +
                        "", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specif {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specif" +
                        "", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_tolera {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_tolera" +
                        "", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_ViewModel__AdvancedParameters_ShortName {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_ViewModel__AdvancedParameters_ShortName", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_ViewModel_Convergence_ShortName {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_ViewModel_Convergence_ShortName", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Design_spec_ {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Design_spec_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Numerical {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Numerical", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Update__Analytical_ {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Update__Numerical_ {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Use_Perturbation_layer_around_closed_mod {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Use_Perturbation_layer_around_closed_mod" +
                        "", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Title_EditVariable {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Title_EditVariable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOPti_ViewModel__ShortName_GlobalScript {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOPti_ViewModel__ShortName_GlobalScript", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_EOOPti_ViewModel__ShortName_LocalScript {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_EOOPti_ViewModel__ShortName_LocalScript", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Excel {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Excel", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Fortran {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Fortran", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_NeuralNetwork {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_NeuralNetwork", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Calcul_ViewModel__ShortName_FortranDeclarations {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Calcul_ViewModel__ShortName_FortranDeclarations", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Attribute {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Attribute", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Attribute1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Attribute1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Block {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Block", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Block1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Block1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Component {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Component", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Component1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Component1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Element {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Element", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Element1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Element1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ID1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ID1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ID11 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ID11", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ID2 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ID2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ID21 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ID21", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ID3 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ID3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ID31 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ID31", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__InitialValue {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__InitialValue", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__InitialValue1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__InitialValue1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__LowerLimit {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__LowerLimit", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__LowerLimit1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__LowerLimit1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__MSGBox_DeleteVariable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__MSGBox_DeleteVariable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__MSGBox_EditVariable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__MSGBox_EditVariable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__OneIdDialog_Prompt {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__OneIdDialog_Prompt", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__OneIdDialog_Title {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__OneIdDialog_Title", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ParaNo {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ParaNo", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ParaNo1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ParaNo1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__PhysicalType {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__PhysicalType", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__PhysicalType1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__PhysicalType1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__PropSet {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__PropSet", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__PropSet1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__PropSet1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Sentence {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Sentence", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Sentence1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Sentence1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__ShortName_VariableDefinition {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__ShortName_VariableDefinition", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Stream {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Stream", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Stream1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Stream1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Substream {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Substream", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Substream1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Substream1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Units {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Units", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Units1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Units1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__UpperLimit {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__UpperLimit", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__UpperLimit1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__UpperLimit1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Variable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Variable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Define_ViewModel__Variable1 {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Define_ViewModel__Variable1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_After {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_After", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Balance {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Balance", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Based_on_order_in_sequence {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Based_on_order_in_sequence" +
                        "", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Before {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Before", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence", resourceCulture);
            }
        }
    }
}
