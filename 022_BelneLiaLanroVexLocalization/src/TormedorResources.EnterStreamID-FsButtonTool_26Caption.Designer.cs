namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string EnterStreamID {
            get {
                return ResourceManager.GetString("EnterStreamID", resourceCulture);
            }
        }
        
        public static string EntryError {
            get {
                return ResourceManager.GetString("EntryError", resourceCulture);
            }
        }
        
        public static string EO_Input_ShowDetails {
            get {
                return ResourceManager.GetString("EO_Input_ShowDetails", resourceCulture);
            }
        }
        
        public static string EODisabled {
            get {
                return ResourceManager.GetString("EODisabled", resourceCulture);
            }
        }
        
        public static string EONotSynched {
            get {
                return ResourceManager.GetString("EONotSynched", resourceCulture);
            }
        }
        
        public static string EOReinitialize {
            get {
                return ResourceManager.GetString("EOReinitialize", resourceCulture);
            }
        }
        
        public static string EoRibEoMode {
            get {
                return ResourceManager.GetString("EoRibEoMode", resourceCulture);
            }
        }
        
        public static string EoRibMixMode {
            get {
                return ResourceManager.GetString("EoRibMixMode", resourceCulture);
            }
        }
        
        public static string EoRibObjNone {
            get {
                return ResourceManager.GetString("EoRibObjNone", resourceCulture);
            }
        }
        
        public static string EoRibRunMode1 {
            get {
                return ResourceManager.GetString("EoRibRunMode1", resourceCulture);
            }
        }
        
        public static string EoRibRunMode2 {
            get {
                return ResourceManager.GetString("EoRibRunMode2", resourceCulture);
            }
        }
        
        public static string EoRibRunMode3 {
            get {
                return ResourceManager.GetString("EoRibRunMode3", resourceCulture);
            }
        }
        
        public static string EoRibRunMode4 {
            get {
                return ResourceManager.GetString("EoRibRunMode4", resourceCulture);
            }
        }
        
        public static string EoRibScopePlant {
            get {
                return ResourceManager.GetString("EoRibScopePlant", resourceCulture);
            }
        }
        
        public static string EoRibSmMode {
            get {
                return ResourceManager.GetString("EoRibSmMode", resourceCulture);
            }
        }
        
        public static string EoRibStrategySingle {
            get {
                return ResourceManager.GetString("EoRibStrategySingle", resourceCulture);
            }
        }
        
        public static string EoRibStrategySingleChange {
            get {
                return ResourceManager.GetString("EoRibStrategySingleChange", resourceCulture);
            }
        }
        
        public static string EoRibStrategySolve {
            get {
                return ResourceManager.GetString("EoRibStrategySolve", resourceCulture);
            }
        }
        
        public static string EOSpecGroup_RunEO {
            get {
                return ResourceManager.GetString("EOSpecGroup_RunEO", resourceCulture);
            }
        }
        
        public static string EOSpecGroup_SelectRow {
            get {
                return ResourceManager.GetString("EOSpecGroup_SelectRow", resourceCulture);
            }
        }
        
        public static string EOSync {
            get {
                return ResourceManager.GetString("EOSync", resourceCulture);
            }
        }
        
        public static string EOSyncErrors {
            get {
                return ResourceManager.GetString("EOSyncErrors", resourceCulture);
            }
        }
        
        public static string EOSyncFailed {
            get {
                return ResourceManager.GetString("EOSyncFailed", resourceCulture);
            }
        }
        
        public static string EOSynched {
            get {
                return ResourceManager.GetString("EOSynched", resourceCulture);
            }
        }
        
        public static string EOSyncWarnings {
            get {
                return ResourceManager.GetString("EOSyncWarnings", resourceCulture);
            }
        }
        
        public static string EOWarningBeforeRun1 {
            get {
                return ResourceManager.GetString("EOWarningBeforeRun1", resourceCulture);
            }
        }
        
        public static string EOWarningBeforeRun2 {
            get {
                return ResourceManager.GetString("EOWarningBeforeRun2", resourceCulture);
            }
        }
        
        public static string ErrorCanNotConvertMoveAll {
            get {
                return ResourceManager.GetString("ErrorCanNotConvertMoveAll", resourceCulture);
            }
        }
        
        public static string ErrorChangingProcessTypesMessage {
            get {
                return ResourceManager.GetString("ErrorChangingProcessTypesMessage", resourceCulture);
            }
        }
        
        public static string ErrorChangingProcessTypesTitle {
            get {
                return ResourceManager.GetString("ErrorChangingProcessTypesTitle", resourceCulture);
            }
        }
        
        public static string ErrorCreateApplicationObject {
            get {
                return ResourceManager.GetString("ErrorCreateApplicationObject", resourceCulture);
            }
        }
        
        public static string ErrorDocAlreadyConnect {
            get {
                return ResourceManager.GetString("ErrorDocAlreadyConnect", resourceCulture);
            }
        }
        
        public static string ErrorInitializeApplicationObject {
            get {
                return ResourceManager.GetString("ErrorInitializeApplicationObject", resourceCulture);
            }
        }
        
        public static string ErrorLoadBlockData {
            get {
                return ResourceManager.GetString("ErrorLoadBlockData", resourceCulture);
            }
        }
        
        public static string ErrorSaveCost {
            get {
                return ResourceManager.GetString("ErrorSaveCost", resourceCulture);
            }
        }
        
        public static string ErrorValueCanNotCast {
            get {
                return ResourceManager.GetString("ErrorValueCanNotCast", resourceCulture);
            }
        }
        
        public static string Evaluation {
            get {
                return ResourceManager.GetString("Evaluation", resourceCulture);
            }
        }
        
        public static string Evaluation_CaseID_MAX_8_Msg {
            get {
                return ResourceManager.GetString("Evaluation_CaseID_MAX_8_Msg", resourceCulture);
            }
        }
        
        public static string Exchange {
            get {
                return ResourceManager.GetString("Exchange", resourceCulture);
            }
        }
        
        public static string ExportCompleted {
            get {
                return ResourceManager.GetString("ExportCompleted", resourceCulture);
            }
        }
        
        public static string ExportFile {
            get {
                return ResourceManager.GetString("ExportFile", resourceCulture);
            }
        }
        
        public static string FailedGenBlock {
            get {
                return ResourceManager.GetString("FailedGenBlock", resourceCulture);
            }
        }
        
        public static string FailedStartEnAnal {
            get {
                return ResourceManager.GetString("FailedStartEnAnal", resourceCulture);
            }
        }
        
        public static string FailedStartFlare {
            get {
                return ResourceManager.GetString("FailedStartFlare", resourceCulture);
            }
        }
        
        public static string FailedToConnect {
            get {
                return ResourceManager.GetString("FailedToConnect", resourceCulture);
            }
        }
        
        public static string FailExtraction {
            get {
                return ResourceManager.GetString("FailExtraction", resourceCulture);
            }
        }
        
        public static string FailLoadMolecularError {
            get {
                return ResourceManager.GetString("FailLoadMolecularError", resourceCulture);
            }
        }
        
        public static string FailLoadTASC {
            get {
                return ResourceManager.GetString("FailLoadTASC", resourceCulture);
            }
        }
        
        public static string FailStartEDR {
            get {
                return ResourceManager.GetString("FailStartEDR", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string File_Is_Already_Open {
            get {
                return ResourceManager.GetString("File_Is_Already_Open", resourceCulture);
            }
        }
        
        public static string FileCopiedToDefaultDirectoryWarning {
            get {
                return ResourceManager.GetString("FileCopiedToDefaultDirectoryWarning", resourceCulture);
            }
        }
        
        public static string FileNameAlreadyOpen {
            get {
                return ResourceManager.GetString("FileNameAlreadyOpen", resourceCulture);
            }
        }
        
        public static string FileNameTooLong {
            get {
                return ResourceManager.GetString("FileNameTooLong", resourceCulture);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        public static string FileType_All_Files {
            get {
                return ResourceManager.GetString("FileType_All_Files", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Backup_File {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Backup_File", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Backup_Files {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Backup_Files", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Document {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Document", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Documents {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Documents", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Files {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Files", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Model_Library {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Model_Library", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_Variables_File {
            get {
                return ResourceManager.GetString("FileType_LanroVex_Variables_File", resourceCulture);
            }
        }
        
        public static string FileType_LanroVex_X_Vector_File {
            get {
                return ResourceManager.GetString("FileType_LanroVex_X-Vector File", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Backup_File {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Backup_File", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Backup_Files {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Backup_Files", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Document {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Document", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Documents {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Documents", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Files {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Files", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Input_Files {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Input_Files", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Problem_Definition_File {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Problem_Definition_File", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Report_Files {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Report_Files", resourceCulture);
            }
        }
        
        public static string FileType_CalvoVan_Summary_Files {
            get {
                return ResourceManager.GetString("FileType_CalvoVan_Summary_Files", resourceCulture);
            }
        }
        
        public static string FileType_Backup_File {
            get {
                return ResourceManager.GetString("FileType_Backup_File", resourceCulture);
            }
        }
        
        public static string FileType_Backup_Files {
            get {
                return ResourceManager.GetString("FileType_Backup_Files", resourceCulture);
            }
        }
        
        public static string FileType_Compound_File {
            get {
                return ResourceManager.GetString("FileType_Compound_File", resourceCulture);
            }
        }
        
        public static string FileType_Compound_Files {
            get {
                return ResourceManager.GetString("FileType_Compound_Files", resourceCulture);
            }
        }
        
        public static string FileType_Create_Dump_File {
            get {
                return ResourceManager.GetString("FileType_Create_Dump_File", resourceCulture);
            }
        }
        
        public static string FileType_DMO_Solver_Active_Bounds_Report_File {
            get {
                return ResourceManager.GetString("FileType_DMO_Solver_Active_Bounds_Report_File", resourceCulture);
            }
        }
        
        public static string FileType_EDR_Input_File {
            get {
                return ResourceManager.GetString("FileType_EDR_Input_File", resourceCulture);
            }
        }
        
        public static string FileType_EDR_Input_Files {
            get {
                return ResourceManager.GetString("FileType_EDR_Input_Files", resourceCulture);
            }
        }
        
        public static string FileType_EDR_Template_Files {
            get {
                return ResourceManager.GetString("FileType_EDR_Template_Files", resourceCulture);
            }
        }
        
        public static string FileType_EO_Solver_Report_File {
            get {
                return ResourceManager.GetString("FileType_EO_Solver_Report_File", resourceCulture);
            }
        }
        
        public static string FileType_Excel_97_2003_Workbook {
            get {
                return ResourceManager.GetString("FileType_Excel_97-2003_Workbook", resourceCulture);
            }
        }
        
        public static string FileType_Excel_Binary_Workbook {
            get {
                return ResourceManager.GetString("FileType_Excel_Binary_Workbook", resourceCulture);
            }
        }
        
        public static string FileType_Excel_Macro_Enabled_Workbook {
            get {
                return ResourceManager.GetString("FileType_Excel_Macro-Enabled_Workbook", resourceCulture);
            }
        }
        
        public static string FileType_History_File {
            get {
                return ResourceManager.GetString("FileType_History_File", resourceCulture);
            }
        }
        
        public static string FileType_IK_CAPE_Files {
            get {
                return ResourceManager.GetString("FileType_IK-CAPE_Files", resourceCulture);
            }
        }
        
        public static string FileType_Input_File {
            get {
                return ResourceManager.GetString("FileType_Input_File", resourceCulture);
            }
        }
        
        public static string FileType_Input_File_Without_Graphics {
            get {
                return ResourceManager.GetString("FileType_Input_File_Without_Graphics", resourceCulture);
            }
        }
        
        public static string FileType_Input_Files {
            get {
                return ResourceManager.GetString("FileType_Input_Files", resourceCulture);
            }
        }
        
        public static string FileType_Input_Files_With_Graphics {
            get {
                return ResourceManager.GetString("FileType_Input_Files_With_Graphics", resourceCulture);
            }
        }
        
        public static string FileType_Optimization_Diagnostic_Information_File {
            get {
                return ResourceManager.GetString("FileType_Optimization_Diagnostic_Information_File", resourceCulture);
            }
        }
        
        public static string FileType_Problem_Definition_File {
            get {
                return ResourceManager.GetString("FileType_Problem_Definition_File", resourceCulture);
            }
        }
        
        public static string FileType_Report_File {
            get {
                return ResourceManager.GetString("FileType_Report_File", resourceCulture);
            }
        }
        
        public static string FileType_Report_Files {
            get {
                return ResourceManager.GetString("FileType_Report_Files", resourceCulture);
            }
        }
        
        public static string FileType_Run_Messages {
            get {
                return ResourceManager.GetString("FileType_Run_Messages", resourceCulture);
            }
        }
        
        public static string FileType_Summary_File {
            get {
                return ResourceManager.GetString("FileType_Summary_File", resourceCulture);
            }
        }
        
        public static string FileType_Summary_Files {
            get {
                return ResourceManager.GetString("FileType_Summary_Files", resourceCulture);
            }
        }
        
        public static string FileType_Templates {
            get {
                return ResourceManager.GetString("FileType_Templates", resourceCulture);
            }
        }
        
        public static string FileType_User_Defined_Exports {
            get {
                return ResourceManager.GetString("FileType_User_Defined_Exports", resourceCulture);
            }
        }
        
        public static string FileType_XML_Files {
            get {
                return ResourceManager.GetString("FileType_XML_Files", resourceCulture);
            }
        }
        
        public static string FileType_XML_Results_File {
            get {
                return ResourceManager.GetString("FileType_XML_Results_File", resourceCulture);
            }
        }
        
        public static string FileTypeNotSupported {
            get {
                return ResourceManager.GetString("FileTypeNotSupported", resourceCulture);
            }
        }
        
        public static string FileWriteProtected {
            get {
                return ResourceManager.GetString("FileWriteProtected", resourceCulture);
            }
        }
        
        public static string FilterAll {
            get {
                return ResourceManager.GetString("FilterAll", resourceCulture);
            }
        }
        
        public static string FilterInputsOnly {
            get {
                return ResourceManager.GetString("FilterInputsOnly", resourceCulture);
            }
        }
        
        public static string FilterResultsOnly {
            get {
                return ResourceManager.GetString("FilterResultsOnly", resourceCulture);
            }
        }
        
        public static string FindObject_OperatingSteps {
            get {
                return ResourceManager.GetString("FindObject_OperatingSteps", resourceCulture);
            }
        }
        
        public static string FinishEconomicsCalculations {
            get {
                return ResourceManager.GetString("FinishEconomicsCalculations", resourceCulture);
            }
        }
        
        public static string FlDefn {
            get {
                return ResourceManager.GetString("FlDefn", resourceCulture);
            }
        }
        
        public static string FloppingDirectory {
            get {
                return ResourceManager.GetString("FloppingDirectory", resourceCulture);
            }
        }
        
        public static string Flowsheet {
            get {
                return ResourceManager.GetString("Flowsheet", resourceCulture);
            }
        }
        
        public static string FlowsheetDisplay {
            get {
                return ResourceManager.GetString("FlowsheetDisplay", resourceCulture);
            }
        }
        
        public static string ForField {
            get {
                return ResourceManager.GetString("ForField", resourceCulture);
            }
        }
        
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content3 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content4 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content4", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content5 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content5", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content6 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content6", resourceCulture);
            }
        }
        
        public static string Frac_config_MMF_Content7 {
            get {
                return ResourceManager.GetString("Frac_config_MMF_Content7", resourceCulture);
            }
        }
        
        public static string Frac_config_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_config_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_config_MMFHeader1 {
            get {
                return ResourceManager.GetString("Frac_config_MMFHeader1", resourceCulture);
            }
        }
        
        public static string Frac_config_MMFHeader2 {
            get {
                return ResourceManager.GetString("Frac_config_MMFHeader2", resourceCulture);
            }
        }
        
        public static string Frac_Efficiency_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Efficiency_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Efficiency_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Efficiency_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Efficiency_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Efficiency_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMF_Content3 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMF_Content4 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMF_Content4", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMF_Content5 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMF_Content5", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMFHeader1 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMFHeader1", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_MMFHeader2 {
            get {
                return ResourceManager.GetString("Frac_Estimates_MMFHeader2", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Exchangers_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Exchangers_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_Exchangers_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Exchangers_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Holdup_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Holdup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Holdup_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Holdup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Holdup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Holdup_MMFHeader1 {
            get {
                return ResourceManager.GetString("Frac_Holdup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string Frac_Holdup_MMFHeader2 {
            get {
                return ResourceManager.GetString("Frac_Holdup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Pressure_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Pressure_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_MMFHeader1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_MMFHeader1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_MMFHeader2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_MMFHeader2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Pump_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Pump_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Pump_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_Pump_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_MMF_Content3 {
            get {
                return ResourceManager.GetString("Frac_Pump_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Pump_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMF_Content3 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMFHeader1 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMFHeader1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_MMFHeader2 {
            get {
                return ResourceManager.GetString("Frac_Spec_MMFHeader2", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content3 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content4 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content4", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content5 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content5", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content6 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content6", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content7 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content7", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content8 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content8", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMF_Content9 {
            get {
                return ResourceManager.GetString("Frac_streams_MMF_Content9", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_streams_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Frac_streams_MMFHeader1 {
            get {
                return ResourceManager.GetString("Frac_streams_MMFHeader1", resourceCulture);
            }
        }
        
        public static string Frac_Vary_1 {
            get {
                return ResourceManager.GetString("Frac_Vary_1", resourceCulture);
            }
        }
        
        public static string Frac_Vary_MMF_Content0 {
            get {
                return ResourceManager.GetString("Frac_Vary_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Frac_Vary_MMF_Content1 {
            get {
                return ResourceManager.GetString("Frac_Vary_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Frac_Vary_MMF_Content2 {
            get {
                return ResourceManager.GetString("Frac_Vary_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Frac_Vary_MMF_Content3 {
            get {
                return ResourceManager.GetString("Frac_Vary_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Frac_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("Frac_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string FsAnnotationHeader {
            get {
                return ResourceManager.GetString("FsAnnotationHeader", resourceCulture);
            }
        }
        
        public static string FsbEnargeFontRCaption {
            get {
                return ResourceManager.GetString("FsbEnargeFontRCaption", resourceCulture);
            }
        }
        
        public static string FsbShrinkFontRCaption {
            get {
                return ResourceManager.GetString("FsbShrinkFontRCaption", resourceCulture);
            }
        }
        
        public static string FsBuildHeader {
            get {
                return ResourceManager.GetString("FsBuildHeader", resourceCulture);
            }
        }
        
        public static string FsButtonTool_10Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_10Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_11Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_11Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_12Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_12Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_13Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_13Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_14Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_14Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_15Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_15Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_16Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_16Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_17Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_17Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_18Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_18Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_19Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_19Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_1Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_1Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_1Content {
            get {
                return ResourceManager.GetString("FsButtonTool_1Content", resourceCulture);
            }
        }
        
        public static string FsButtonTool_1Header {
            get {
                return ResourceManager.GetString("FsButtonTool_1Header", resourceCulture);
            }
        }
        
        public static string FsButtonTool_20Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_20Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_21Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_21Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_22Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_22Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_23Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_23Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_24Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_24Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_25Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_25Caption", resourceCulture);
            }
        }
        
        public static string FsButtonTool_26Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_26Caption", resourceCulture);
            }
        }
    }
}
