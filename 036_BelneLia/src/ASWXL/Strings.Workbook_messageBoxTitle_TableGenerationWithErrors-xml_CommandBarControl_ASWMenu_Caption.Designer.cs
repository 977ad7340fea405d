namespace BelneLia.ASWXL {
    public partial class Strings {
        
        public static string Workbook_messageBoxTitle_TableGenerationWithErrors {
            get {
                return ResourceManager.GetString("Workbook_messageBoxTitle_TableGenerationWithErrors", resourceCulture);
            }
        }
        
        public static string Workbook_misc_SelectPlotRange {
            get {
                return ResourceManager.GetString("Workbook_misc_SelectPlotRange", resourceCulture);
            }
        }
        
        public static string Workbook_misc_SelectPlotRangeTitle {
            get {
                return ResourceManager.GetString("Workbook_misc_SelectPlotRangeTitle", resourceCulture);
            }
        }
        
        public static string Workbook_Name___Category {
            get {
                return ResourceManager.GetString("Workbook_Name___Category", resourceCulture);
            }
        }
        
        public static string Workbook_Name___Description {
            get {
                return ResourceManager.GetString("Workbook_Name___Description", resourceCulture);
            }
        }
        
        public static string Workbook_Name___Name {
            get {
                return ResourceManager.GetString("Workbook_Name___Name", resourceCulture);
            }
        }
        
        public static string Workbook_Preferences___Name {
            get {
                return ResourceManager.GetString("Workbook_Preferences___Name", resourceCulture);
            }
        }
        
        public static string Workbook_RangeManager___DisplayName {
            get {
                return ResourceManager.GetString("Workbook_RangeManager___DisplayName", resourceCulture);
            }
        }
        
        public static string Workbook_RangeManager___Name {
            get {
                return ResourceManager.GetString("Workbook_RangeManager___Name", resourceCulture);
            }
        }
        
        public static string Workbook_SaveEmbeddedSimOnDeactivate___Description {
            get {
                return ResourceManager.GetString("Workbook_SaveEmbeddedSimOnDeactivate___Description", resourceCulture);
            }
        }
        
        public static string Workbook_SaveEmbeddedSimOnDeactivate___DisplayName {
            get {
                return ResourceManager.GetString("Workbook_SaveEmbeddedSimOnDeactivate___DisplayName", resourceCulture);
            }
        }
        
        public static string Workbook_SaveEmbeddedSimOnDeactivate___Name {
            get {
                return ResourceManager.GetString("Workbook_SaveEmbeddedSimOnDeactivate___Name", resourceCulture);
            }
        }
        
        public static string Workbook_SaveLinkedSimOnDeactivate___Description {
            get {
                return ResourceManager.GetString("Workbook_SaveLinkedSimOnDeactivate___Description", resourceCulture);
            }
        }
        
        public static string Workbook_SaveLinkedSimOnDeactivate___DisplayName {
            get {
                return ResourceManager.GetString("Workbook_SaveLinkedSimOnDeactivate___DisplayName", resourceCulture);
            }
        }
        
        public static string Workbook_SaveLinkedSimOnDeactivate___Name {
            get {
                return ResourceManager.GetString("Workbook_SaveLinkedSimOnDeactivate___Name", resourceCulture);
            }
        }
        
        public static string Workbook_Simulations___Category {
            get {
                return ResourceManager.GetString("Workbook_Simulations___Category", resourceCulture);
            }
        }
        
        public static string Workbook_Simulations___Description {
            get {
                return ResourceManager.GetString("Workbook_Simulations___Description", resourceCulture);
            }
        }
        
        public static string Workbook_Simulations___Name {
            get {
                return ResourceManager.GetString("Workbook_Simulations___Name", resourceCulture);
            }
        }
        
        public static string Workbook_UnderlyingObject___DisplayName {
            get {
                return ResourceManager.GetString("Workbook_UnderlyingObject___DisplayName", resourceCulture);
            }
        }
        
        public static string Workbook_UnderlyingObject___Name {
            get {
                return ResourceManager.GetString("Workbook_UnderlyingObject___Name", resourceCulture);
            }
        }
        
        public static string Workbook_UpdateExcelFunctionsWhenOpenWorkbook___Description {
            get {
                return ResourceManager.GetString("Workbook_UpdateExcelFunctionsWhenOpenWorkbook___Description", resourceCulture);
            }
        }
        
        public static string Workbook_UpdateExcelFunctionsWhenOpenWorkbook___DisplayName {
            get {
                return ResourceManager.GetString("Workbook_UpdateExcelFunctionsWhenOpenWorkbook___DisplayName", resourceCulture);
            }
        }
        
        public static string Workbook_UpdateExcelFunctionsWhenOpenWorkbook___Name {
            get {
                return ResourceManager.GetString("Workbook_UpdateExcelFunctionsWhenOpenWorkbook___Name", resourceCulture);
            }
        }
        
        public static string Workbook_Variables___Name {
            get {
                return ResourceManager.GetString("Workbook_Variables___Name", resourceCulture);
            }
        }
        
        public static string Workbook_WorkingDirectory___Category {
            get {
                return ResourceManager.GetString("Workbook_WorkingDirectory___Category", resourceCulture);
            }
        }
        
        public static string Workbook_WorkingDirectory___Description {
            get {
                return ResourceManager.GetString("Workbook_WorkingDirectory___Description", resourceCulture);
            }
        }
        
        public static string Workbook_WorkingDirectory___DisplayName {
            get {
                return ResourceManager.GetString("Workbook_WorkingDirectory___DisplayName", resourceCulture);
            }
        }
        
        public static string Workbook_WorkingDirectory___Name {
            get {
                return ResourceManager.GetString("Workbook_WorkingDirectory___Name", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_exception_DataValidationErrorSoWbNotSaved {
            get {
                return ResourceManager.GetString("WorkbookBackupController_exception_DataValidationErrorSoWbNotSaved", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_log_ASWBackupFailed {
            get {
                return ResourceManager.GetString("WorkbookBackupController_log_ASWBackupFailed", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_log_ASWBackupSuccessfullySaved {
            get {
                return ResourceManager.GetString("WorkbookBackupController_log_ASWBackupSuccessfullySaved", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_messageBox_BackupFilesSavedOk {
            get {
                return ResourceManager.GetString("WorkbookBackupController_messageBox_BackupFilesSavedOk", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_messageBox_EmbeddedSimIsSolving {
            get {
                return ResourceManager.GetString("WorkbookBackupController_messageBox_EmbeddedSimIsSolving", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_messageBox_ExcelNotInAStateToBeSaved {
            get {
                return ResourceManager.GetString("WorkbookBackupController_messageBox_ExcelNotInAStateToBeSaved", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_messageBox_MustCompleteCellEditBeforeSave {
            get {
                return ResourceManager.GetString("WorkbookBackupController_messageBox_MustCompleteCellEditBeforeSave", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_messageBoxTitle_BackupCompleted {
            get {
                return ResourceManager.GetString("WorkbookBackupController_messageBoxTitle_BackupCompleted", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_messageBoxTitle_CannotSaveNow {
            get {
                return ResourceManager.GetString("WorkbookBackupController_messageBoxTitle_CannotSaveNow", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_AutoBackupNotEnabledNow {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_AutoBackupNotEnabledNow", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_AwaitingBackupConfirmation {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_AwaitingBackupConfirmation", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_backup {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_backup", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_CouldNotCreateBackupFolder {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_CouldNotCreateBackupFolder", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_CustomPathEnteredNotValid {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_CustomPathEnteredNotValid", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_ErrorCreatingBackupDir {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_ErrorCreatingBackupDir", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_NoCustomLocationChosen {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_NoCustomLocationChosen", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_PerformingBackupConfirmationNow {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_PerformingBackupConfirmationNow", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_PleaseSelectCustomBackupLoc {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_PleaseSelectCustomBackupLoc", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_SavingBackupOfWb {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_SavingBackupOfWb", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_TimeToNextBackup {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_TimeToNextBackup", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_ValidBackupLocationNotChosen {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_ValidBackupLocationNotChosen", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_WbNotSavedSoPathNotEstablished {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_WbNotSavedSoPathNotEstablished", resourceCulture);
            }
        }
        
        public static string WorkbookBackupController_misc_WorkbookNotValid {
            get {
                return ResourceManager.GetString("WorkbookBackupController_misc_WorkbookNotValid", resourceCulture);
            }
        }
        
        public static string WorkbookContainsASWDialog_Button_btnAbout {
            get {
                return ResourceManager.GetString("WorkbookContainsASWDialog_Button_btnAbout", resourceCulture);
            }
        }
        
        public static string WorkbookContainsASWDialog_Button_btnNo {
            get {
                return ResourceManager.GetString("WorkbookContainsASWDialog_Button_btnNo", resourceCulture);
            }
        }
        
        public static string WorkbookContainsASWDialog_Button_btnYes {
            get {
                return ResourceManager.GetString("WorkbookContainsASWDialog_Button_btnYes", resourceCulture);
            }
        }
        
        public static string WorkBookManager_exception_StorageVersionIsInvalid {
            get {
                return ResourceManager.GetString("WorkBookManager_exception_StorageVersionIsInvalid", resourceCulture);
            }
        }
        
        public static string WorkBookManager_exception_UnspecifiedStorageVersion {
            get {
                return ResourceManager.GetString("WorkBookManager_exception_UnspecifiedStorageVersion", resourceCulture);
            }
        }
        
        public static string WorkbookSerializationHelper_exception_AswNoSerialize {
            get {
                return ResourceManager.GetString("WorkbookSerializationHelper_exception_AswNoSerialize", resourceCulture);
            }
        }
        
        public static string Worksheet_exception_SheetNotRestored {
            get {
                return ResourceManager.GetString("Worksheet_exception_SheetNotRestored", resourceCulture);
            }
        }
        
        public static string Worksheet_exception_WorksheetNotRestored {
            get {
                return ResourceManager.GetString("Worksheet_exception_WorksheetNotRestored", resourceCulture);
            }
        }
        
        public static string Worksheet_log_FailGetPropOnWSheet {
            get {
                return ResourceManager.GetString("Worksheet_log_FailGetPropOnWSheet", resourceCulture);
            }
        }
        
        public static string Worksheet_log_FailSetPropOnWSheet {
            get {
                return ResourceManager.GetString("Worksheet_log_FailSetPropOnWSheet", resourceCulture);
            }
        }
        
        public static string Worksheet_log_GetPropNullWSheet {
            get {
                return ResourceManager.GetString("Worksheet_log_GetPropNullWSheet", resourceCulture);
            }
        }
        
        public static string Worksheet_log_GetPropOnWSheet {
            get {
                return ResourceManager.GetString("Worksheet_log_GetPropOnWSheet", resourceCulture);
            }
        }
        
        public static string Worksheet_log_SetPropNullWSheet {
            get {
                return ResourceManager.GetString("Worksheet_log_SetPropNullWSheet", resourceCulture);
            }
        }
        
        public static string Worksheet_log_SheetNameChanged {
            get {
                return ResourceManager.GetString("Worksheet_log_SheetNameChanged", resourceCulture);
            }
        }
        
        public static string xml_button_AboutCommand_label {
            get {
                return ResourceManager.GetString("xml_button_AboutCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_AddNewCaseCommand_label {
            get {
                return ResourceManager.GetString("xml_button_AddNewCaseCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_AddNewCaseCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_AddNewCaseCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ApplyInstantTableCommand_label {
            get {
                return ResourceManager.GetString("xml_button_ApplyInstantTableCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_ApplyInstantTableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_ApplyInstantTableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_AswHomePageCommand_label {
            get {
                return ResourceManager.GetString("xml_button_AswHomePageCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_AswHomePageCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_AswHomePageCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_AutoBackupNowCommand_label {
            get {
                return ResourceManager.GetString("xml_button_AutoBackupNowCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_AutoBackupNowCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_AutoBackupNowCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CheckTablesCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CheckTablesCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CheckTablesCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CheckTablesCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CheckVariableLinksCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CheckVariableLinksCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CheckVariableLinksCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CheckVariableLinksCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CopyLinkCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CopyLinkCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CopyLinkCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CopyLinkCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CreateProfileTableCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CreateProfileTableCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CreateProfileTableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CreateProfileTableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CreateScenarioTableCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CreateScenarioTableCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CreateScenarioTableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CreateScenarioTableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CreateTableFromClipboardCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CreateTableFromClipboardCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CreateTableFromClipboardCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CreateTableFromClipboardCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CreateTag2ModelTableCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CreateTag2ModelTableCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CreateTag2ModelTableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CreateTag2ModelTableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CreateTagTableCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CreateTagTableCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CreateTagTableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CreateTagTableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_CreateVariableTableCommand_label {
            get {
                return ResourceManager.GetString("xml_button_CreateVariableTableCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_CreateVariableTableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_CreateVariableTableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_DeleteWorkbookCommand_label {
            get {
                return ResourceManager.GetString("xml_button_DeleteWorkbookCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_DeleteWorkbookCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_DeleteWorkbookCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_EnableCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_EnableCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_HelpContents_label {
            get {
                return ResourceManager.GetString("xml_button_HelpContents_label", resourceCulture);
            }
        }
        
        public static string xml_button_HelpContentsCommand_label {
            get {
                return ResourceManager.GetString("xml_button_HelpContentsCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_HelpSupportCommand_label {
            get {
                return ResourceManager.GetString("xml_button_HelpSupportCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_HelpTrainingCommand_label {
            get {
                return ResourceManager.GetString("xml_button_HelpTrainingCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_ImportTagVarsCommand_label {
            get {
                return ResourceManager.GetString("xml_button_ImportTagVarsCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_ImportTagVarsCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_ImportTagVarsCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_InsertPictureCommand_label {
            get {
                return ResourceManager.GetString("xml_button_InsertPictureCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_InsertPictureCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_InsertPictureCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_LiveChatCommand_label {
            get {
                return ResourceManager.GetString("xml_button_LiveChatCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_LiveChatCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_LiveChatCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_LoadSnapshotCommand_label {
            get {
                return ResourceManager.GetString("xml_button_LoadSnapshotCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_LoadSnapshotCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_LoadSnapshotCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ManageTag2ModelTemplatesCommand_label {
            get {
                return ResourceManager.GetString("xml_button_ManageTag2ModelTemplatesCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_ManageTag2ModelTemplatesCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_ManageTag2ModelTemplatesCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ManageTagTemplatesCommand_label {
            get {
                return ResourceManager.GetString("xml_button_ManageTagTemplatesCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_ManageTagTemplatesCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_ManageTagTemplatesCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ManageVariableTemplatesCommand_label {
            get {
                return ResourceManager.GetString("xml_button_ManageVariableTemplatesCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_ManageVariableTemplatesCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_ManageVariableTemplatesCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_MapOSEXLAMacroCommand_label {
            get {
                return ResourceManager.GetString("xml_button_MapOSEXLAMacroCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_MapOSEXLAMacroCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_MapOSEXLAMacroCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_Model2ExcelCommand_label {
            get {
                return ResourceManager.GetString("xml_button_Model2ExcelCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_Model2ExcelCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_Model2ExcelCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_MVOCommand_label {
            get {
                return ResourceManager.GetString("xml_button_MVOCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_MVOCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_MVOCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_OpenSimulationLogPaneCommand_label {
            get {
                return ResourceManager.GetString("xml_button_OpenSimulationLogPaneCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_OpenSimulationLogPaneCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_OpenSimulationLogPaneCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_PauseCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_PauseCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_RemoveCaseCommand_label {
            get {
                return ResourceManager.GetString("xml_button_RemoveCaseCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_RemoveCaseCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_RemoveCaseCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_RestartCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_RestartCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_SendToSupportCommand_label {
            get {
                return ResourceManager.GetString("xml_button_SendToSupportCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_SendToSupportCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_SendToSupportCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ShowMessageLog_label {
            get {
                return ResourceManager.GetString("xml_button_ShowMessageLog_label", resourceCulture);
            }
        }
        
        public static string xml_button_ShowMessageLog_screentip {
            get {
                return ResourceManager.GetString("xml_button_ShowMessageLog_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ShowOrganizer_screentip {
            get {
                return ResourceManager.GetString("xml_button_ShowOrganizer_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_StepCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_StepCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_SupportCenterCommand_label {
            get {
                return ResourceManager.GetString("xml_button_SupportCenterCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_SupportCenterCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_SupportCenterCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_Tag2ModelUpdateCommand_label {
            get {
                return ResourceManager.GetString("xml_button_Tag2ModelUpdateCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_Tag2ModelUpdateCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_Tag2ModelUpdateCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_TrainingCommand_label {
            get {
                return ResourceManager.GetString("xml_button_TrainingCommand_label", resourceCulture);
            }
        }
        
        public static string xml_button_TrainingCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_TrainingCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_button_ViewSimulationsCommand_screentip {
            get {
                return ResourceManager.GetString("xml_button_ViewSimulationsCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_checkBox_AutomaticTagUpdateCommand_label {
            get {
                return ResourceManager.GetString("xml_checkBox_AutomaticTagUpdateCommand_label", resourceCulture);
            }
        }
        
        public static string xml_checkBox_AutomaticTagUpdateCommand_screentip {
            get {
                return ResourceManager.GetString("xml_checkBox_AutomaticTagUpdateCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AboutButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AboutButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActivateControl_ActiveCaption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActivateControl_ActiveCaption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActivateControl_ActiveTooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActivateControl_ActiveTooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActivateControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActivateControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActivateControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActivateControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActiveEnvironmentCombobox_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActiveEnvironmentCombobox_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActiveEnvironmentCombobox_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActiveEnvironmentCombobox_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ActiveEnvironmentCombobox_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ActiveEnvironmentCombobox_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AddBlankColumnButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AddBlankColumnButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AddBlankRowButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AddBlankRowButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AddColumnButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AddColumnButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AddRowButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AddRowButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ApplyInstantTableControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ApplyInstantTableControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ApplyInstantTableControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ApplyInstantTableControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AspenMenu_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AspenMenu_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AspenMenu_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AspenMenu_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AspenMenu_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AspenMenu_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWAddPopUpMenuControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWAddPopUpMenuControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWCellPopupMenuControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWCellPopupMenuControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWCellPopupMenuControl_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWCellPopupMenuControl_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWCellPopupMenuControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWCellPopupMenuControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWDeletePopUpMenuControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWDeletePopUpMenuControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWInsertPopUpMenuControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWInsertPopUpMenuControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ASWMenu_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWMenu_Caption", resourceCulture);
            }
        }
    }
}
