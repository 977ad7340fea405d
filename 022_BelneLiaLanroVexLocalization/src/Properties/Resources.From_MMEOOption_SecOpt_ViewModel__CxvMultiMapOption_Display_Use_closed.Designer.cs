namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Use_closed {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Use_closed", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Use_open {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Use_open", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_2 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_3 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_4 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_ViewModel__CxvMultiMapOption_Display_Yes_4", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Open_variable_ {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Open_variable_", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Generic_collection {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Generic_collection", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Heat_stream {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Heat_stream", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__flow_basis_ {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__flow_basis_", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__fraction_basis_ {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Material_stream__fraction_basis_", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Work_stream {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_ViewModel__CxvMultiMapOption_Display_Work_stream", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Equation_Oriented {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Equation_Oriented", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Optimization {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Optimization", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Parameter_Estimation {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Parameter_Estimation", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Reconciliation {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Reconciliation", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Sequential_Modular {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Sequential_Modular", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Simulation {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_ViewModel__CxvMultiMapOption_Display_Simulation", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Active {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Active", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Disabled {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Disabled", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Inactive {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Inactive", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Incomplete {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_Incomplete", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title_Delete {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__MSGBox_Title_Delete", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_ViewModel__ShortName_DefineSpecGroups {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_ViewModel__ShortName_DefineSpecGroups", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Spec_group_ {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Spec_group_", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Calculated {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Calculated", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Constant {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Constant", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Independent {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Independent", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Measured {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Measured", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Optimized {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Optimized", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Parameterized {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Parameterized", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Reconciled {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_ViewModel__CxvMultiMapOption_Display_Reconciled", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content1", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content2", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content3 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content3", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content4 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content4", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content5 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content5", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content6 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content6", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content7 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content7", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_MMFrame3_Content8 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFrame3_Content8", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_1", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_2", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_3 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_3", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMF1_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF1_Content1", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMF1_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF1_Content2", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMF1_Content3 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF1_Content3", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMF1_Content4 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF1_Content4", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMF1_Content5 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF1_Content5", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMFrame2_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFrame2_Content1", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMFrame2_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFrame2_Content2", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMFrame2_Header {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFrame2_Header", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMFrame3_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFrame3_Content1", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_MMFrame3_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFrame3_Content2", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Crawford {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Crawford", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deutsch {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deutsch", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Svarovsky {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Svarovsky", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMESP_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMESP_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMESP_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMESP_Result_SepEff_MMgrdSepEff_Label1 {
            get {
                return ResourceManager.GetString("MMESP_Result_SepEff_MMgrdSepEff_Label1", resourceCulture);
            }
        }
        
        public static string MMESP_Result_SepEff_MMgrdSepEff_Label2 {
            get {
                return ResourceManager.GetString("MMESP_Result_SepEff_MMgrdSepEff_Label2", resourceCulture);
            }
        }
        
        public static string MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_com {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_com", resourceCulture);
            }
        }
        
        public static string MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Compos_ViewModel_GenerateCommandHeader {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Compos_ViewModel_GenerateCommandHeader", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages_for_temperatures_and_flows__ {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages_for_temperatures_and_flows__", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel_FracError {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel_FracError", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel_NCompsError {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel_NCompsError", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel_NStageError {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel_NStageError", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel_ResultError {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel_ResultError", resourceCulture);
            }
        }
        
        public static string MMExtract_Estima_Genera_ViewModel_SelectOneVarToGenerate {
            get {
                return ResourceManager.GetString("MMExtract_Estima_Genera_ViewModel_SelectOneVarToGenerate", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                return ResourceManager.GetString("MMExtract_KLL_KLLCor_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_KLL_correlation {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_KLL_correlation", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_Property_method {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_Property_method", resourceCulture);
            }
        }
        
        public static string MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_User_KLL_subroutine {
            get {
                return ResourceManager.GetString("MMExtract_KLL_Option_ViewModel__CxvMultiMapOption_Display_User_KLL_subroutine", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_1st_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_2nd_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMExtract_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_All {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_All", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Feeds___Products {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Feeds___Products", resourceCulture);
            }
        }
        
        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Heat_duty___Enthalpy {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Heat_duty___Enthalpy", resourceCulture);
            }
        }
    }
}
