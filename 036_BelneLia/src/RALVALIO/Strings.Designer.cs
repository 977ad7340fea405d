namespace BelneLia.ASWXL {
    public partial class Strings {
        
        public static string DataRowWrapperTagVariable_Value___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Value___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_AutoFormat___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_AutoFormat___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_AutoWidth___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_AutoWidth___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_BorderAround___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_BorderAround___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_Description___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_Description___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_HasDescriptionRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_HasDescriptionRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_HasHeaderRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_HasHeaderRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_HeadingStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_HeadingStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_InnerBorder___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_InnerBorder___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_MergeAndCenter___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_MergeAndCenter___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_Range___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_Range___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_Status___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_TableStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_TableStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVarTable_TitleStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVarTable_TitleStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DeleteColumnsCommand_messageBox_DeleteSelectedAttributes {
            get {
                return ResourceManager.GetString("DeleteColumnsCommand_messageBox_DeleteSelectedAttributes", resourceCulture);
            }
        }
        
        public static string DeleteRowsCommand_messageBox_DoYourWantDelSelRowsFromTables {
            get {
                return ResourceManager.GetString("DeleteRowsCommand_messageBox_DoYourWantDelSelRowsFromTables", resourceCulture);
            }
        }
        
        public static string DeleteSelectedTables {
            get {
                return ResourceManager.GetString("DeleteSelectedTables", resourceCulture);
            }
        }
        
        public static string DeleteTableCommand_messageBox_DoYouWantToDelRange {
            get {
                return ResourceManager.GetString("DeleteTableCommand_messageBox_DoYouWantToDelRange", resourceCulture);
            }
        }
        
        public static string DeleteTableCommand_messageBox_DoYouWantToDelRanges {
            get {
                return ResourceManager.GetString("DeleteTableCommand_messageBox_DoYouWantToDelRanges", resourceCulture);
            }
        }
        
        public static string DeleteVariableRowsCommand_messageBox_DoYouWantDelSelRowsFromTables {
            get {
                return ResourceManager.GetString("DeleteVariableRowsCommand_messageBox_DoYouWantDelSelRowsFromTables", resourceCulture);
            }
        }
        
        public static string DeleteWorkbookCommand_log_UnableToLocateActiveWb {
            get {
                return ResourceManager.GetString("DeleteWorkbookCommand_log_UnableToLocateActiveWb", resourceCulture);
            }
        }
        
        public static string DeleteWorkbookCommand_messageBox_AllDataToBeRemoved {
            get {
                return ResourceManager.GetString("DeleteWorkbookCommand_messageBox_AllDataToBeRemoved", resourceCulture);
            }
        }
        
        public static string DeleteWorkbookCommand_messageBox_DoYouWantToContinue {
            get {
                return ResourceManager.GetString("DeleteWorkbookCommand_messageBox_DoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string DeleteWorkbookCommand_messageBox_RemoveGARSAVOSelected {
            get {
                return ResourceManager.GetString("DeleteWorkbookCommand_messageBox_RemoveGARSAVOSelected", resourceCulture);
            }
        }
        
        public static string DeleteWorkbookCommand_messageBoxTitle_DeleteSimulationWorkbook {
            get {
                return ResourceManager.GetString("DeleteWorkbookCommand_messageBoxTitle_DeleteSimulationWorkbook", resourceCulture);
            }
        }
        
        public static string EnterPromptFrom_messageBox_EnterPrompt {
            get {
                return ResourceManager.GetString("EnterPromptFrom_messageBox_EnterPrompt", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Bidirectional_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Bidirectional_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Bidirectional_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Bidirectional_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Independent_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Independent_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Independent_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Independent_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Model2Tag_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Model2Tag_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Model2Tag_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Model2Tag_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_None_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_None_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_None_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_None_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Override_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Override_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Override_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Override_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_ShiftDown_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_ShiftDown_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_ShiftDown_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_ShiftDown_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_ShiftRight_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_ShiftRight_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_ShiftRight_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_ShiftRight_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Tag2Model_Description {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Tag2Model_Description", resourceCulture);
            }
        }
        
        public static string EnumDescriptionAttribute_varCaption_Tag2Model_DisplayName {
            get {
                return ResourceManager.GetString("EnumDescriptionAttribute_varCaption_Tag2Model_DisplayName", resourceCulture);
            }
        }
        
        public static string EnumWrapper_varCaption_Always {
            get {
                return ResourceManager.GetString("EnumWrapper_varCaption_Always", resourceCulture);
            }
        }
        
        public static string EnumWrapper_varCaption_DuringEditOnly {
            get {
                return ResourceManager.GetString("EnumWrapper_varCaption_DuringEditOnly", resourceCulture);
            }
        }
        
        public static string EnumWrapper_varCaption_Never {
            get {
                return ResourceManager.GetString("EnumWrapper_varCaption_Never", resourceCulture);
            }
        }
        
        public static string ErrorList_varCaption_Level {
            get {
                return ResourceManager.GetString("ErrorList_varCaption_Level", resourceCulture);
            }
        }
        
        public static string ErrorList_varCaption_Message {
            get {
                return ResourceManager.GetString("ErrorList_varCaption_Message", resourceCulture);
            }
        }
        
        public static string ErrorList_varCaption_Time {
            get {
                return ResourceManager.GetString("ErrorList_varCaption_Time", resourceCulture);
            }
        }
        
        public static string FindReplace_messageBox_CannotFind {
            get {
                return ResourceManager.GetString("FindReplace_messageBox_CannotFind", resourceCulture);
            }
        }
        
        public static string FindReplace_messageBox_ModifiedVariables {
            get {
                return ResourceManager.GetString("FindReplace_messageBox_ModifiedVariables", resourceCulture);
            }
        }
        
        public static string FindReplace_messageBoxTitle_FindReplace {
            get {
                return ResourceManager.GetString("FindReplace_messageBoxTitle_FindReplace", resourceCulture);
            }
        }
        
        public static string FindReplace_messsageBoxTitle_ReplaceNamesPaths {
            get {
                return ResourceManager.GetString("FindReplace_messsageBoxTitle_ReplaceNamesPaths", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBox_AreYouSureYouWantTo {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBox_AreYouSureYouWantTo", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBox_CannotReplaceAll {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBox_CannotReplaceAll", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBox_DoYouWantToProceedWithTheReplacement {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBox_DoYouWantToProceedWithTheReplacement", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBox_NoMatchesForTheSearchStringWereFoundInAnyOfThe {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBox_NoMatchesForTheSearchStringWereFoundInAnyOfThe", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBox_TextNotFound {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBox_TextNotFound", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBoxTitle_DiscardChanges {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBoxTitle_DiscardChanges", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBoxTitle_NoSearchStringEntered {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBoxTitle_NoSearchStringEntered", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBoxTitle_NothingToReplace {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBoxTitle_NothingToReplace", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBoxTitle_SearchStringNotFound {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBoxTitle_SearchStringNotFound", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_messageBoxTitle_TextReplacement {
            get {
                return ResourceManager.GetString("FormFilterPathNames_messageBoxTitle_TextReplacement", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_misc_ClickCancelToGoBackToThePathNameEditForm {
            get {
                return ResourceManager.GetString("FormFilterPathNames_misc_ClickCancelToGoBackToThePathNameEditForm", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_misc_ClickNoToDiscardUnsavedChangesAndContinue {
            get {
                return ResourceManager.GetString("FormFilterPathNames_misc_ClickNoToDiscardUnsavedChangesAndContinue", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_misc_ClickYesToKeepUnsavedChangesAndContinue {
            get {
                return ResourceManager.GetString("FormFilterPathNames_misc_ClickYesToKeepUnsavedChangesAndContinue", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_misc_DoYouWantToKeepThoseChanges {
            get {
                return ResourceManager.GetString("FormFilterPathNames_misc_DoYouWantToKeepThoseChanges", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_misc_UnsavedChanges {
            get {
                return ResourceManager.GetString("FormFilterPathNames_misc_UnsavedChanges", resourceCulture);
            }
        }
        
        public static string FormFilterPathNames_misc_YouHaveMadeChangesToTheCurrentlySelected {
            get {
                return ResourceManager.GetString("FormFilterPathNames_misc_YouHaveMadeChangesToTheCurrentlySelected", resourceCulture);
            }
        }
        
        public static string FrmBackupConfirm_messageBox_ErrorCreatingFolderMsg1 {
            get {
                return ResourceManager.GetString("FrmBackupConfirm_messageBox_ErrorCreatingFolderMsg1", resourceCulture);
            }
        }
        
        public static string FrmBackupConfirm_messageBoxTitle_ErrorCreatingFolder {
            get {
                return ResourceManager.GetString("FrmBackupConfirm_messageBoxTitle_ErrorCreatingFolder", resourceCulture);
            }
        }
        
        public static string FrmBackupConfirm_misc_AutoWbBackup {
            get {
                return ResourceManager.GetString("FrmBackupConfirm_misc_AutoWbBackup", resourceCulture);
            }
        }
        
        public static string FrmBackupConfirm_misc_WbBackup {
            get {
                return ResourceManager.GetString("FrmBackupConfirm_misc_WbBackup", resourceCulture);
            }
        }
        
        public static string FrmSelectProfilePlotData_messageBox_SelectAVariable {
            get {
                return ResourceManager.GetString("FrmSelectProfilePlotData_messageBox_SelectAVariable", resourceCulture);
            }
        }
        
        public static string FrmSelectProfilePlotData_messageBoxTitle_NoVariables {
            get {
                return ResourceManager.GetString("FrmSelectProfilePlotData_messageBoxTitle_NoVariables", resourceCulture);
            }
        }
        
        public static string Global_exception_ErrorRetrievingResourceString {
            get {
                return ResourceManager.GetString("Global_exception_ErrorRetrievingResourceString", resourceCulture);
            }
        }
        
        public static string Global_exception_FailureInitCulture {
            get {
                return ResourceManager.GetString("Global_exception_FailureInitCulture", resourceCulture);
            }
        }
        
        public static string Global_exception_UnhandledExceptionAppIsNotShutting {
            get {
                return ResourceManager.GetString("Global_exception_UnhandledExceptionAppIsNotShutting", resourceCulture);
            }
        }
        
        public static string Global_exception_UnhandledExceptionAppIsShutting {
            get {
                return ResourceManager.GetString("Global_exception_UnhandledExceptionAppIsShutting", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusEOOnlyInputChanged {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusEOOnlyInputChanged", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusEOSolConv {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusEOSolConv", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusEOSolFailed {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusEOSolFailed", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusFlowsheetNotComplete {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusFlowsheetNotComplete", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusInputChanged {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusInputChanged", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusNotAvailable {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusNotAvailable", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusProblemNotYetRun {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusProblemNotYetRun", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusReqInputIncomplete {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusReqInputIncomplete", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusRequiredInputComplete {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusRequiredInputComplete", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusResultsAvailable {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusResultsAvailable", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusResultsAvailableWErrors {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusResultsAvailableWErrors", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusResultsAvailableWWarnings {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusResultsAvailableWWarnings", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusSMResAvailWErr {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusSMResAvailWErr", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusSMResAvailWWarnings {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusSMResAvailWWarnings", resourceCulture);
            }
        }
        
        public static string Global_varCaption_APStatusSMResultsAvailable {
            get {
                return ResourceManager.GetString("Global_varCaption_APStatusSMResultsAvailable", resourceCulture);
            }
        }
        
        public static string Global_varCaption_HysStatusHolding {
            get {
                return ResourceManager.GetString("Global_varCaption_HysStatusHolding", resourceCulture);
            }
        }
        
        public static string Global_varCaption_HysStatusHoldingConsistError {
            get {
                return ResourceManager.GetString("Global_varCaption_HysStatusHoldingConsistError", resourceCulture);
            }
        }
        
        public static string Global_varCaption_HysStatusReady {
            get {
                return ResourceManager.GetString("Global_varCaption_HysStatusReady", resourceCulture);
            }
        }
        
        public static string Global_varCaption_HysStatusServerError {
            get {
                return ResourceManager.GetString("Global_varCaption_HysStatusServerError", resourceCulture);
            }
        }
        
        public static string Global_varCaption_HysStatusSolverRunning {
            get {
                return ResourceManager.GetString("Global_varCaption_HysStatusSolverRunning", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_messageBox_DoYouWantToCreateBackupFol {
            get {
                return ResourceManager.GetString("GlobalAppProperties_messageBox_DoYouWantToCreateBackupFol", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_messageBox_ErrorOccurredCreatingBackupFol {
            get {
                return ResourceManager.GetString("GlobalAppProperties_messageBox_ErrorOccurredCreatingBackupFol", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_messageBoxTitle_CreateBackupFolder {
            get {
                return ResourceManager.GetString("GlobalAppProperties_messageBoxTitle_CreateBackupFolder", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_messageBoxTitle_Error {
            get {
                return ResourceManager.GetString("GlobalAppProperties_messageBoxTitle_Error", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_messageBoxTitle_SelFolWhereGARSAVOBackupsToBeSaved {
            get {
                return ResourceManager.GetString("GlobalAppProperties_messageBoxTitle_SelFolWhereGARSAVOBackupsToBeSaved", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_misc_ActiveWbSubfolder {
            get {
                return ResourceManager.GetString("GlobalAppProperties_misc_ActiveWbSubfolder", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_misc_BackupPathNotDeterminedYet {
            get {
                return ResourceManager.GetString("GlobalAppProperties_misc_BackupPathNotDeterminedYet", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_misc_CustomLocation {
            get {
                return ResourceManager.GetString("GlobalAppProperties_misc_CustomLocation", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_misc_hours {
            get {
                return ResourceManager.GetString("GlobalAppProperties_misc_hours", resourceCulture);
            }
        }
        
        public static string GlobalAppProperties_misc_MyDocumentsFolder {
            get {
                return ResourceManager.GetString("GlobalAppProperties_misc_MyDocumentsFolder", resourceCulture);
            }
        }
        
        public static string GlobalConditionalVariable_ID___DisplayName {
            get {
                return ResourceManager.GetString("GlobalConditionalVariable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string GlobalConditionalVariable_Name___DisplayName {
            get {
                return ResourceManager.GetString("GlobalConditionalVariable_Name___DisplayName", resourceCulture);
            }
        }
        
        public static string GlobalListGridViewColumn_Attribute___DisplayName {
            get {
                return ResourceManager.GetString("GlobalListGridViewColumn_Attribute___DisplayName", resourceCulture);
            }
        }
        
        public static string GlobalListGridViewColumn_Blank___DisplayName {
            get {
                return ResourceManager.GetString("GlobalListGridViewColumn_Blank___DisplayName", resourceCulture);
            }
        }
        
        public static string GlobalListGridViewColumn_Caption___DisplayName {
            get {
                return ResourceManager.GetString("GlobalListGridViewColumn_Caption___DisplayName", resourceCulture);
            }
        }
        
        public static string GlobalListGridViewColumn_Heading___DisplayName {
            get {
                return ResourceManager.GetString("GlobalListGridViewColumn_Heading___DisplayName", resourceCulture);
            }
        }
        
        public static string GlobalListGridViewColumn_Variable___DisplayName {
            get {
                return ResourceManager.GetString("GlobalListGridViewColumn_Variable___DisplayName", resourceCulture);
            }
        }
        
        public static string ImportTagVarsCommand_messageBox_DataAroundSelectionExpandQ1 {
            get {
                return ResourceManager.GetString("ImportTagVarsCommand_messageBox_DataAroundSelectionExpandQ1", resourceCulture);
            }
        }
        
        public static string ImportTagVarsCommand_messageBox_DataAroundSelectionExpandQ2 {
            get {
                return ResourceManager.GetString("ImportTagVarsCommand_messageBox_DataAroundSelectionExpandQ2", resourceCulture);
            }
        }
        
        public static string ImportTagVarsCommand_messageBox_SelectRangeWhereTagsImportedFrom {
            get {
                return ResourceManager.GetString("ImportTagVarsCommand_messageBox_SelectRangeWhereTagsImportedFrom", resourceCulture);
            }
        }
        
        public static string ImportTagVarsCommand_messageBoxTitle_TagTableLocation {
            get {
                return ResourceManager.GetString("ImportTagVarsCommand_messageBoxTitle_TagTableLocation", resourceCulture);
            }
        }
        
        public static string ImportVariablesCommand_messageBox_CannotPerform {
            get {
                return ResourceManager.GetString("ImportVariablesCommand_messageBox_CannotPerform", resourceCulture);
            }
        }
        
        public static string ImportVariablesCommand_messageBoxTitle_CannotPerform {
            get {
                return ResourceManager.GetString("ImportVariablesCommand_messageBoxTitle_CannotPerform", resourceCulture);
            }
        }
        
        public static string ImportVariablesFromClipboardCommand_messageBox_NoSim {
            get {
                return ResourceManager.GetString("ImportVariablesFromClipboardCommand_messageBox_NoSim", resourceCulture);
            }
        }
        
        public static string ImportVariablesFromClipboardCommand_messageBox_NoVariablesWereImported {
            get {
                return ResourceManager.GetString("ImportVariablesFromClipboardCommand_messageBox_NoVariablesWereImported", resourceCulture);
            }
        }
        
        public static string ImportVariablesFromClipboardCommand_messageBox_NumberOfVariablesSuccessfullyImported {
            get {
                return ResourceManager.GetString("ImportVariablesFromClipboardCommand_messageBox_NumberOfVariablesSuccessfullyImported", resourceCulture);
            }
        }
        
        public static string ImportVariablesFromClipboardCommand_messageBoxTitle_Error {
            get {
                return ResourceManager.GetString("ImportVariablesFromClipboardCommand_messageBoxTitle_Error", resourceCulture);
            }
        }
        
        public static string InsertBlankColumnCommand_messageBox_CantInsertColumn {
            get {
                return ResourceManager.GetString("InsertBlankColumnCommand_messageBox_CantInsertColumn", resourceCulture);
            }
        }
        
        public static string InsertBlankRowCommand_messageBox_CantInsertColumn {
            get {
                return ResourceManager.GetString("InsertBlankRowCommand_messageBox_CantInsertColumn", resourceCulture);
            }
        }
        
        public static string InsertNewColumnCommand_messageBox_CantInsertColumn {
            get {
                return ResourceManager.GetString("InsertNewColumnCommand_messageBox_CantInsertColumn", resourceCulture);
            }
        }
        
        public static string InsertNewRowCommand_messageBox_CantInsertRow {
            get {
                return ResourceManager.GetString("InsertNewRowCommand_messageBox_CantInsertRow", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_ALERT {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_ALERT", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_ALL {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_ALL", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_CRITICAL {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_CRITICAL", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_DEBUG {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_DEBUG", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_EMERGENCY {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_EMERGENCY", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_ERROR {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_ERROR", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_FATAL {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_FATAL", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_FINE {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_FINE", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_FINER {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_FINER", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_FINEST {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_FINEST", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_INFO {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_INFO", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_NOTICE {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_NOTICE", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_OFF {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_OFF", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_SEVERE {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_SEVERE", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_TRACE {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_TRACE", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_VERBOSE {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_VERBOSE", resourceCulture);
            }
        }
        
        public static string LevelWrapper_varCaption_WARN {
            get {
                return ResourceManager.GetString("LevelWrapper_varCaption_WARN", resourceCulture);
            }
        }
        
        public static string LoadSnapshotDialog_messageBox_CreatedSnapshot {
            get {
                return ResourceManager.GetString("LoadSnapshotDialog_messageBox_CreatedSnapshot", resourceCulture);
            }
        }
        
        public static string LoadSnapshotDialog_messageBox_ErrorCreatingSnapshot {
            get {
                return ResourceManager.GetString("LoadSnapshotDialog_messageBox_ErrorCreatingSnapshot", resourceCulture);
            }
        }
        
        public static string LoadSnapshotDialog_messageBox_ErrorLoadingSnapshot {
            get {
                return ResourceManager.GetString("LoadSnapshotDialog_messageBox_ErrorLoadingSnapshot", resourceCulture);
            }
        }
        
        public static string LoadSnapshotDialog_messageBox_LoadedSnapshot {
            get {
                return ResourceManager.GetString("LoadSnapshotDialog_messageBox_LoadedSnapshot", resourceCulture);
            }
        }
        
        public static string LoadSnapshotDialog_messageBoxTitle_FailedToCreateSnapshot {
            get {
                return ResourceManager.GetString("LoadSnapshotDialog_messageBoxTitle_FailedToCreateSnapshot", resourceCulture);
            }
        }
    }
}
