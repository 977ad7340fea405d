namespace BelneLia.ASWXL {
    public partial class Strings {
        
        public static string ZALDETIASimulation_RemotePort___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RemotePort___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RemotePort___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RemotePort___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RemotePort___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RemotePort___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RemotePort___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RemotePort___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Root___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Root___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunCaseRemotely___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunCaseRemotely___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunCaseRemotely___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunCaseRemotely___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunCaseRemotely___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunCaseRemotely___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunCaseRemotely___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunCaseRemotely___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunMode___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunMode___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunMode___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunMode___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunMode___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunMode___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunMode___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunMode___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningApplication___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningApplication___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningApplication___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningApplication___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningApplication___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningApplication___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningScenarios___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningScenarios___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningScenarios___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningScenarios___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningVersion___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningVersion___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningVersion___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningVersion___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_RunningVersion___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_RunningVersion___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SimulationTimeUnits___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SimulationTimeUnits___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SimulationTimeUnits___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SimulationTimeUnits___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SnapshotsSupported___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SnapshotsSupported___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SnapshotsSupported___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SnapshotsSupported___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SnapshotsSupported___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SnapshotsSupported___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SolverIsRunning___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SolverIsRunning___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_SolverIsRunning___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_SolverIsRunning___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Status___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Status___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Status___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Status___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Status___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Status___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Status___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_UpdateDuringDynamicRuns___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_UpdateDuringDynamicRuns___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_UpdateDuringDynamicRuns___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_UpdateDuringDynamicRuns___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_UpdateDuringDynamicRuns___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_UpdateDuringDynamicRuns___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_UpdateDuringDynamicRuns___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_UpdateDuringDynamicRuns___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_varCaption_Erroropeningcase {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_varCaption_Erroropeningcase", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionOption___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionOption___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionOption___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionOption___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionOption___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionOption___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionOption___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionOption___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionString___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionString___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionString___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionString___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionString___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionString___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VersionString___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VersionString___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Visible___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Visible___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Visible___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Visible___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_Visible___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_Visible___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VisibleAtStartup___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VisibleAtStartup___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VisibleAtStartup___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VisibleAtStartup___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VisibleAtStartup___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VisibleAtStartup___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_VisibleAtStartup___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_VisibleAtStartup___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitCursorWhenRunning___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitCursorWhenRunning___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitCursorWhenRunning___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitCursorWhenRunning___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitCursorWhenRunning___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitCursorWhenRunning___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitCursorWhenRunning___Name {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitCursorWhenRunning___Name", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitingForPostRunProcessing___Category {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitingForPostRunProcessing___Category", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitingForPostRunProcessing___Description {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitingForPostRunProcessing___Description", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulation_WaitingForPostRunProcessing___DisplayName {
            get {
                return ResourceManager.GetString("ZALDETIASimulation_WaitingForPostRunProcessing___DisplayName", resourceCulture);
            }
        }
        
        public static string ZALDETIASimulationFactory_misc_All_Supported_Files {
            get {
                return ResourceManager.GetString("ZALDETIASimulationFactory_misc_All_Supported_Files", resourceCulture);
            }
        }
        
        public static string ASW_misc_Language {
            get {
                return ResourceManager.GetString("ASW_misc_Language", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Add {
            get {
                return ResourceManager.GetString("ASWActionPane_Add", resourceCulture);
            }
        }
        
        public static string ASWActionPane_AdvancedImport {
            get {
                return ResourceManager.GetString("ASWActionPane_AdvancedImport", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Attribute {
            get {
                return ResourceManager.GetString("ASWActionPane_Attribute", resourceCulture);
            }
        }
        
        public static string ASWActionPane_ClipboardImport {
            get {
                return ResourceManager.GetString("ASWActionPane_ClipboardImport", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Column {
            get {
                return ResourceManager.GetString("ASWActionPane_Column", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Columns {
            get {
                return ResourceManager.GetString("ASWActionPane_Columns", resourceCulture);
            }
        }
        
        public static string ASWActionPane_CreateProfilePlot {
            get {
                return ResourceManager.GetString("ASWActionPane_CreateProfilePlot", resourceCulture);
            }
        }
        
        public static string ASWActionPane_CreateScenarioStudy {
            get {
                return ResourceManager.GetString("ASWActionPane_CreateScenarioStudy", resourceCulture);
            }
        }
        
        public static string ASWActionPane_CreateTable {
            get {
                return ResourceManager.GetString("ASWActionPane_CreateTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_CreateTemplate {
            get {
                return ResourceManager.GetString("ASWActionPane_CreateTemplate", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Delete {
            get {
                return ResourceManager.GetString("ASWActionPane_Delete", resourceCulture);
            }
        }
        
        public static string ASWActionPane_DeleteEntireTable {
            get {
                return ResourceManager.GetString("ASWActionPane_DeleteEntireTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_DeleteVariableFromTable {
            get {
                return ResourceManager.GetString("ASWActionPane_DeleteVariableFromTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_DuplicateTable {
            get {
                return ResourceManager.GetString("ASWActionPane_DuplicateTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Insert {
            get {
                return ResourceManager.GetString("ASWActionPane_Insert", resourceCulture);
            }
        }
        
        public static string ASWActionPane_ModifyTable {
            get {
                return ResourceManager.GetString("ASWActionPane_ModifyTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_MoveTable {
            get {
                return ResourceManager.GetString("ASWActionPane_MoveTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_NoTablesSelected {
            get {
                return ResourceManager.GetString("ASWActionPane_NoTablesSelected", resourceCulture);
            }
        }
        
        public static string ASWActionPane_PasteFromClipboard {
            get {
                return ResourceManager.GetString("ASWActionPane_PasteFromClipboard", resourceCulture);
            }
        }
        
        public static string ASWActionPane_RefreshTable {
            get {
                return ResourceManager.GetString("ASWActionPane_RefreshTable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Row {
            get {
                return ResourceManager.GetString("ASWActionPane_Row", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Rows {
            get {
                return ResourceManager.GetString("ASWActionPane_Rows", resourceCulture);
            }
        }
        
        public static string ASWActionPane_RunActiveScenarios {
            get {
                return ResourceManager.GetString("ASWActionPane_RunActiveScenarios", resourceCulture);
            }
        }
        
        public static string ASWActionPane_RunSelectedScenario {
            get {
                return ResourceManager.GetString("ASWActionPane_RunSelectedScenario", resourceCulture);
            }
        }
        
        public static string ASWActionPane_SelectDefaultTemplate {
            get {
                return ResourceManager.GetString("ASWActionPane_SelectDefaultTemplate", resourceCulture);
            }
        }
        
        public static string ASWActionPane_SelectedTableActions {
            get {
                return ResourceManager.GetString("ASWActionPane_SelectedTableActions", resourceCulture);
            }
        }
        
        public static string ASWActionPane_SelectVariableInOrganizer {
            get {
                return ResourceManager.GetString("ASWActionPane_SelectVariableInOrganizer", resourceCulture);
            }
        }
        
        public static string ASWActionPane_TableCreation {
            get {
                return ResourceManager.GetString("ASWActionPane_TableCreation", resourceCulture);
            }
        }
        
        public static string ASWActionPane_Variable {
            get {
                return ResourceManager.GetString("ASWActionPane_Variable", resourceCulture);
            }
        }
        
        public static string ASWActionPane_VariableBrowser {
            get {
                return ResourceManager.GetString("ASWActionPane_VariableBrowser", resourceCulture);
            }
        }
        
        public static string ASWActionPane_VariableImport {
            get {
                return ResourceManager.GetString("ASWActionPane_VariableImport", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Active___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_Active___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Active___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_Active___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Active___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_Active___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_ActiveEnvironment___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_ActiveEnvironment___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_ActiveEnvironment___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_ActiveEnvironment___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_AutoSolveEnabled___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_AutoSolveEnabled___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_AutoSolveEnabled___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_AutoSolveEnabled___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_CalculateState___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_CalculateState___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_CalculateState___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_CalculateState___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_CalculateState___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_CalculateState___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_CalculateState___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_CalculateState___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Description___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_Description___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Description___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_Description___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Description___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_Description___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Filename___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_Filename___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_FullCasePath___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_FullCasePath___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_FullCasePath___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_FullCasePath___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_InAutoSolvingRunMode___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_InAutoSolvingRunMode___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_InAutoSolvingRunMode___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_InAutoSolvingRunMode___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_IsValid___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_IsValid___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_IsValid___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_IsValid___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_IsValid___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_IsValid___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_IsValid___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_IsValid___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_LastSolveTime___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_LastSolveTime___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_LastSolveTime___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_LastSolveTime___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_LastSolveTime___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_LastSolveTime___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_LastSolveTime___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_LastSolveTime___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Name___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_Name___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Name___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_Name___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Name___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_Name___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_RunMode___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_RunMode___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_RunMode___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_RunMode___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_SimulationTimeUnits___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_SimulationTimeUnits___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_SimulationTimeUnits___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_SimulationTimeUnits___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_SolverIsRunning___DisplayName {
            get {
                return ResourceManager.GetString("ASWSimulation_SolverIsRunning___DisplayName", resourceCulture);
            }
        }
        
        public static string ASWSimulation_SolverIsRunning___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_SolverIsRunning___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Status___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_Status___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Status___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_Status___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Status___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_Status___Name", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Visible___Category {
            get {
                return ResourceManager.GetString("ASWSimulation_Visible___Category", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Visible___Description {
            get {
                return ResourceManager.GetString("ASWSimulation_Visible___Description", resourceCulture);
            }
        }
        
        public static string ASWSimulation_Visible___Name {
            get {
                return ResourceManager.GetString("ASWSimulation_Visible___Name", resourceCulture);
            }
        }
        
        public static string ASWXLApp_log_FailedToCaptureEventValsNotOnRng {
            get {
                return ResourceManager.GetString("ASWXLApp_log_FailedToCaptureEventValsNotOnRng", resourceCulture);
            }
        }
        
        public static string ASWXLApp_log_FailedToCaptureEventWbNotASW {
            get {
                return ResourceManager.GetString("ASWXLApp_log_FailedToCaptureEventWbNotASW", resourceCulture);
            }
        }
        
        public static string ASWXLApp_log_FailtureToSetStatusBarStatus {
            get {
                return ResourceManager.GetString("ASWXLApp_log_FailtureToSetStatusBarStatus", resourceCulture);
            }
        }
        
        public static string ASWXLApp_log_FailureRetrievingGlobalPrefs {
            get {
                return ResourceManager.GetString("ASWXLApp_log_FailureRetrievingGlobalPrefs", resourceCulture);
            }
        }
        
        public static string ASWXLApp_log_FailureWritingGlobalPrefs {
            get {
                return ResourceManager.GetString("ASWXLApp_log_FailureWritingGlobalPrefs", resourceCulture);
            }
        }
        
        public static string ASWXLApp_messageBox_BeforeClose {
            get {
                return ResourceManager.GetString("ASWXLApp_messageBox_BeforeClose", resourceCulture);
            }
        }
        
        public static string ASWXLApp_messageBox_DoYouWishToDelASWToolbars {
            get {
                return ResourceManager.GetString("ASWXLApp_messageBox_DoYouWishToDelASWToolbars", resourceCulture);
            }
        }
        
        public static string ASWXLApp_messageBox_EnableAnyTime {
            get {
                return ResourceManager.GetString("ASWXLApp_messageBox_EnableAnyTime", resourceCulture);
            }
        }
        
        public static string ASWXLApp_messageBox_WorkbookContainsASW {
            get {
                return ResourceManager.GetString("ASWXLApp_messageBox_WorkbookContainsASW", resourceCulture);
            }
        }
        
        public static string ASWXLApp_messageBoxTitle_BeforeClose {
            get {
                return ResourceManager.GetString("ASWXLApp_messageBoxTitle_BeforeClose", resourceCulture);
            }
        }
        
        public static string ASWXLApp_misc_ApplicationName {
            get {
                return ResourceManager.GetString("ASWXLApp_misc_ApplicationName", resourceCulture);
            }
        }
        
        public static string ASWXLApp_misc_Enabled {
            get {
                return ResourceManager.GetString("ASWXLApp_misc_Enabled", resourceCulture);
            }
        }
        
        public static string ASWXLApp_misc_Enabling {
            get {
                return ResourceManager.GetString("ASWXLApp_misc_Enabling", resourceCulture);
            }
        }
        
        public static string ASWXLApp_misc_FailedToEnable {
            get {
                return ResourceManager.GetString("ASWXLApp_misc_FailedToEnable", resourceCulture);
            }
        }
        
        public static string ASWXLApp_misc_False {
            get {
                return ResourceManager.GetString("ASWXLApp_misc_False", resourceCulture);
            }
        }
        
        public static string ASWXLApp_misc_True {
            get {
                return ResourceManager.GetString("ASWXLApp_misc_True", resourceCulture);
            }
        }
        
        public static string ASWXLAppPrefs_log_ErrorWritingAppPrefsFile {
            get {
                return ResourceManager.GetString("ASWXLAppPrefs_log_ErrorWritingAppPrefsFile", resourceCulture);
            }
        }
        
        public static string ASWXLAppPrefs_log_FailureCreatingAppPrefsDir {
            get {
                return ResourceManager.GetString("ASWXLAppPrefs_log_FailureCreatingAppPrefsDir", resourceCulture);
            }
        }
        
        public static string ASWXLDataController_messageBox_SeriousErrorDetectedWhileRestoreWb {
            get {
                return ResourceManager.GetString("ASWXLDataController_messageBox_SeriousErrorDetectedWhileRestoreWb", resourceCulture);
            }
        }
        
        public static string ASWXLDataController_messageBox_SignificantDataNotRecovered {
            get {
                return ResourceManager.GetString("ASWXLDataController_messageBox_SignificantDataNotRecovered", resourceCulture);
            }
        }
        
        public static string ASWXLDataController_messageBox_SomeInfoToBeRecovered {
            get {
                return ResourceManager.GetString("ASWXLDataController_messageBox_SomeInfoToBeRecovered", resourceCulture);
            }
        }
        
        public static string BaseButtonCommand_log_Execute {
            get {
                return ResourceManager.GetString("BaseButtonCommand_log_Execute", resourceCulture);
            }
        }
        
        public static string BaseChildControl_messageBox_ChildTableMultiReferenceRemove {
            get {
                return ResourceManager.GetString("BaseChildControl_messageBox_ChildTableMultiReferenceRemove", resourceCulture);
            }
        }
        
        public static string BaseChildControl_messageBox_ChildTableOneReferenceRemove {
            get {
                return ResourceManager.GetString("BaseChildControl_messageBox_ChildTableOneReferenceRemove", resourceCulture);
            }
        }
        
        public static string BaseChildControl_messageBox_ChildTableRemoveTextMultiItems {
            get {
                return ResourceManager.GetString("BaseChildControl_messageBox_ChildTableRemoveTextMultiItems", resourceCulture);
            }
        }
        
        public static string BaseChildControl_messageBox_ChildTableRemoveTextOneItem {
            get {
                return ResourceManager.GetString("BaseChildControl_messageBox_ChildTableRemoveTextOneItem", resourceCulture);
            }
        }
        
        public static string BaseChildControl_messageBox_NoVariables {
            get {
                return ResourceManager.GetString("BaseChildControl_messageBox_NoVariables", resourceCulture);
            }
        }
        
        public static string BaseChildControl_messageBoxTitle_Error {
            get {
                return ResourceManager.GetString("BaseChildControl_messageBoxTitle_Error", resourceCulture);
            }
        }
        
        public static string BaseChildControl_misc_ManageTemplates {
            get {
                return ResourceManager.GetString("BaseChildControl_misc_ManageTemplates", resourceCulture);
            }
        }
        
        public static string BaseGridControl_exception_OverrideInParent {
            get {
                return ResourceManager.GetString("BaseGridControl_exception_OverrideInParent", resourceCulture);
            }
        }
        
        public static string BaseParentControl_exception_OverrideInParent {
            get {
                return ResourceManager.GetString("BaseParentControl_exception_OverrideInParent", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_CellInEditMode {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_CellInEditMode", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_DeleteTable {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_DeleteTable", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_DeleteTables {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_DeleteTables", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_SheetProtectedSoCantMakeTable {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_SheetProtectedSoCantMakeTable", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_TablesMustBeInSameWbAsVars {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_TablesMustBeInSameWbAsVars", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_WantClearRangeWhenDelTable {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_WantClearRangeWhenDelTable", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBox_WantClearRangeWhenDelTables {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBox_WantClearRangeWhenDelTables", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBoxTitle_AspenSimulationWorkbook {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBoxTitle_AspenSimulationWorkbook", resourceCulture);
            }
        }
        
        public static string BaseParentControl_messageBoxTitle_CellInEditMode {
            get {
                return ResourceManager.GetString("BaseParentControl_messageBoxTitle_CellInEditMode", resourceCulture);
            }
        }
        
        public static string BaseParentControl_misc_EnterRangeWhereTableToBeCreated {
            get {
                return ResourceManager.GetString("BaseParentControl_misc_EnterRangeWhereTableToBeCreated", resourceCulture);
            }
        }
        
        public static string BaseTableController_log_CouldNotRetrieveVariableInformationFromActiveSim {
            get {
                return ResourceManager.GetString("BaseTableController_log_CouldNotRetrieveVariableInformationFromActiveSim", resourceCulture);
            }
        }
    }
}
