namespace BelneLia.ASWXL {
    public partial class Strings {
        
        public static string BaseTableController_log_ErrorAttemptingToCreateAutomaticTables {
            get {
                return ResourceManager.GetString("BaseTableController_log_ErrorAttemptingToCreateAutomaticTables", resourceCulture);
            }
        }
        
        public static string BaseTableController_log_ErrorRetrievingTableRange {
            get {
                return ResourceManager.GetString("BaseTableController_log_ErrorRetrievingTableRange", resourceCulture);
            }
        }
        
        public static string BaseTableController_log_ErrorSettingUnitsForVariable {
            get {
                return ResourceManager.GetString("BaseTableController_log_ErrorSettingUnitsForVariable", resourceCulture);
            }
        }
        
        public static string BaseTableController_log_NullRangeEncounteredWhileAttemptingToCreateAutomaticTable {
            get {
                return ResourceManager.GetString("BaseTableController_log_NullRangeEncounteredWhileAttemptingToCreateAutomaticTable", resourceCulture);
            }
        }
        
        public static string BaseTableController_log_NullWorkbookOrRangeDetected {
            get {
                return ResourceManager.GetString("BaseTableController_log_NullWorkbookOrRangeDetected", resourceCulture);
            }
        }
        
        public static string BaseTableController_log_unableToCreateAutomaticTableBecauseNoSimIsActive {
            get {
                return ResourceManager.GetString("BaseTableController_log_unableToCreateAutomaticTableBecauseNoSimIsActive", resourceCulture);
            }
        }
        
        public static string CheckTablesCommand_messageBox_BrokenTablesLocked {
            get {
                return ResourceManager.GetString("CheckTablesCommand_messageBox_BrokenTablesLocked", resourceCulture);
            }
        }
        
        public static string CheckTablesCommand_messageBox_NoBrokenTables {
            get {
                return ResourceManager.GetString("CheckTablesCommand_messageBox_NoBrokenTables", resourceCulture);
            }
        }
        
        public static string CheckTablesCommand_messageBoxTitle_CheckComplete {
            get {
                return ResourceManager.GetString("CheckTablesCommand_messageBoxTitle_CheckComplete", resourceCulture);
            }
        }
        
        public static string CheckVariableLinksCommand_messageBox_BrokenLinks {
            get {
                return ResourceManager.GetString("CheckVariableLinksCommand_messageBox_BrokenLinks", resourceCulture);
            }
        }
        
        public static string CheckVariableLinksCommand_messageBox_BrokenLinksLocked {
            get {
                return ResourceManager.GetString("CheckVariableLinksCommand_messageBox_BrokenLinksLocked", resourceCulture);
            }
        }
        
        public static string CheckVariableLinksCommand_messageBox_NoBrokenLinks {
            get {
                return ResourceManager.GetString("CheckVariableLinksCommand_messageBox_NoBrokenLinks", resourceCulture);
            }
        }
        
        public static string CheckVariableLinksCommand_messageBoxTitle_CheckComplete {
            get {
                return ResourceManager.GetString("CheckVariableLinksCommand_messageBoxTitle_CheckComplete", resourceCulture);
            }
        }
        
        public static string CheckVariableLinksCommnads_messageBox_ErrorCheckingLinks {
            get {
                return ResourceManager.GetString("CheckVariableLinksCommnads_messageBox_ErrorCheckingLinks", resourceCulture);
            }
        }
        
        public static string CommandBar_exception_FoundUnexpectedElement {
            get {
                return ResourceManager.GetString("CommandBar_exception_FoundUnexpectedElement", resourceCulture);
            }
        }
        
        public static string CommandBarBuilder_exception_CouldNotFindOfficeObjElement {
            get {
                return ResourceManager.GetString("CommandBarBuilder_exception_CouldNotFindOfficeObjElement", resourceCulture);
            }
        }
        
        public static string CommandBarBuilder_exception_UnexpectedElementInCmdBarBuilder {
            get {
                return ResourceManager.GetString("CommandBarBuilder_exception_UnexpectedElementInCmdBarBuilder", resourceCulture);
            }
        }
        
        public static string CommandBarButton_exception_UnexpectedElementInCmdBarBtnXml {
            get {
                return ResourceManager.GetString("CommandBarButton_exception_UnexpectedElementInCmdBarBtnXml", resourceCulture);
            }
        }
        
        public static string CommandBarControl_exception_UnexpectedElementInCmdBarCtlXml {
            get {
                return ResourceManager.GetString("CommandBarControl_exception_UnexpectedElementInCmdBarCtlXml", resourceCulture);
            }
        }
        
        public static string CommandBarPopup_exception_UnexpectedElementInCmdBarPopXml {
            get {
                return ResourceManager.GetString("CommandBarPopup_exception_UnexpectedElementInCmdBarPopXml", resourceCulture);
            }
        }
        
        public static string CommonConfig_log_FailureWhileRetrievingSharedPreferences {
            get {
                return ResourceManager.GetString("CommonConfig_log_FailureWhileRetrievingSharedPreferences", resourceCulture);
            }
        }
        
        public static string COMUtil_log_FailedToGetPropFromComObject {
            get {
                return ResourceManager.GetString("COMUtil_log_FailedToGetPropFromComObject", resourceCulture);
            }
        }
        
        public static string COMUtil_log_FailedToSetPropOfComObject {
            get {
                return ResourceManager.GetString("COMUtil_log_FailedToSetPropOfComObject", resourceCulture);
            }
        }
        
        public static string COMUtil_log_GetPropertyOnComObject {
            get {
                return ResourceManager.GetString("COMUtil_log_GetPropertyOnComObject", resourceCulture);
            }
        }
        
        public static string COMUtil_log_GetPropOnNullComObject {
            get {
                return ResourceManager.GetString("COMUtil_log_GetPropOnNullComObject", resourceCulture);
            }
        }
        
        public static string COMUtil_log_SetPropOnComObject {
            get {
                return ResourceManager.GetString("COMUtil_log_SetPropOnComObject", resourceCulture);
            }
        }
        
        public static string COMUtil_log_SetPropOnNullComObject {
            get {
                return ResourceManager.GetString("COMUtil_log_SetPropOnNullComObject", resourceCulture);
            }
        }
        
        public static string Copy_log_CopyFieldToProperty {
            get {
                return ResourceManager.GetString("Copy_log_CopyFieldToProperty", resourceCulture);
            }
        }
        
        public static string Copy_log_CopyProperty {
            get {
                return ResourceManager.GetString("Copy_log_CopyProperty", resourceCulture);
            }
        }
        
        public static string Copy_log_FailedToGetPropertyOnObject {
            get {
                return ResourceManager.GetString("Copy_log_FailedToGetPropertyOnObject", resourceCulture);
            }
        }
        
        public static string Copy_log_FailedToLocatePropertyOnObject {
            get {
                return ResourceManager.GetString("Copy_log_FailedToLocatePropertyOnObject", resourceCulture);
            }
        }
        
        public static string Copy_log_FailedToSetPropertyOnObject {
            get {
                return ResourceManager.GetString("Copy_log_FailedToSetPropertyOnObject", resourceCulture);
            }
        }
        
        public static string CopyLinkCommand_messageBox_CannotCopy {
            get {
                return ResourceManager.GetString("CopyLinkCommand_messageBox_CannotCopy", resourceCulture);
            }
        }
        
        public static string CopyLinkCommand_messageBox_NoSelection {
            get {
                return ResourceManager.GetString("CopyLinkCommand_messageBox_NoSelection", resourceCulture);
            }
        }
        
        public static string CreateInstantTableCommand_messageBox_NoActiveSimulation {
            get {
                return ResourceManager.GetString("CreateInstantTableCommand_messageBox_NoActiveSimulation", resourceCulture);
            }
        }
        
        public static string CreateInstantTableCommand_messageBox_NoRangeSelected {
            get {
                return ResourceManager.GetString("CreateInstantTableCommand_messageBox_NoRangeSelected", resourceCulture);
            }
        }
        
        public static string CreateInstantTableCommand_messageBox_NoValidVariables {
            get {
                return ResourceManager.GetString("CreateInstantTableCommand_messageBox_NoValidVariables", resourceCulture);
            }
        }
        
        public static string CreateTable {
            get {
                return ResourceManager.GetString("CreateTable", resourceCulture);
            }
        }
        
        public static string CreateTableFromClipboardCommand_messageBox_MultiWorkbook {
            get {
                return ResourceManager.GetString("CreateTableFromClipboardCommand_messageBox_MultiWorkbook", resourceCulture);
            }
        }
        
        public static string CreateTableFromClipboardCommand_messageBox_NoSim {
            get {
                return ResourceManager.GetString("CreateTableFromClipboardCommand_messageBox_NoSim", resourceCulture);
            }
        }
        
        public static string CreateTableFromClipboardCommand_messageBox_SelectedRangeIsNotEmpty {
            get {
                return ResourceManager.GetString("CreateTableFromClipboardCommand_messageBox_SelectedRangeIsNotEmpty", resourceCulture);
            }
        }
        
        public static string CreateTableFromClipboardCommand_messageBoxTitle_Error {
            get {
                return ResourceManager.GetString("CreateTableFromClipboardCommand_messageBoxTitle_Error", resourceCulture);
            }
        }
        
        public static string CxsVersionOption_varCaption_AnyVersion {
            get {
                return ResourceManager.GetString("CxsVersionOption_varCaption_AnyVersion", resourceCulture);
            }
        }
        
        public static string CxsVersionOption_varCaption_ExactVersion {
            get {
                return ResourceManager.GetString("CxsVersionOption_varCaption_ExactVersion", resourceCulture);
            }
        }
        
        public static string CxsVersionOption_varCaption_MinimumVersion {
            get {
                return ResourceManager.GetString("CxsVersionOption_varCaption_MinimumVersion", resourceCulture);
            }
        }
        
        public static string DataColumnPropertyDescriptor_misc_GetsOrSetsProperty {
            get {
                return ResourceManager.GetString("DataColumnPropertyDescriptor_misc_GetsOrSetsProperty", resourceCulture);
            }
        }
        
        public static string DataColumnPropertyDescriptor_misc_GetsProperty {
            get {
                return ResourceManager.GetString("DataColumnPropertyDescriptor_misc_GetsProperty", resourceCulture);
            }
        }
        
        public static string DataColumnPropertyDescriptor_varCaption_Attributes {
            get {
                return ResourceManager.GetString("DataColumnPropertyDescriptor_varCaption_Attributes", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_AutoFormat___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_AutoFormat___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_AutoWidth___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_AutoWidth___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_BorderAround___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_BorderAround___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_FlipTableStatus___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_FlipTableStatus___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_HeadingStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_HeadingStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_InnerBorder___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_InnerBorder___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_MergeAndCenter___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_MergeAndCenter___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_Status___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_TableStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_TableStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperModelVarTable_TitleStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperModelVarTable_TitleStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_AutoFormat___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_AutoFormat___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_AutoWidth___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_AutoWidth___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_BorderAround___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_BorderAround___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_HasRTColumn___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_HasRTColumn___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_HasUnitsRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_HasUnitsRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_HeadingStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_HeadingStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_InnerBorder___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_InnerBorder___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_MergeAndCenter___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_MergeAndCenter___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_NoOfRows___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_NoOfRows___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_Status___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_TableStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_TableStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_TimeInterval___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_TimeInterval___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_TimeUnits___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_TimeUnits___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperProfileVarTable_TitleStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperProfileVarTable_TitleStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_AutoFormat___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_AutoFormat___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_AutoWidth___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_AutoWidth___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_BorderAround___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_BorderAround___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_FlipTableStatus___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_FlipTableStatus___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_HasBaseCaseDataRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_HasBaseCaseDataRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_HasIOBannerRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_HasIOBannerRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_HasUnitRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_HasUnitRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_HasUnitsRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_HasUnitsRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_HeadingStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_HeadingStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_InnerBorder___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_InnerBorder___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MacroAfterRunActive___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MacroAfterRunActive___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MacroAfterRunName___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MacroAfterRunName___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MacroBeforeRunActive___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MacroBeforeRunActive___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MacroBeforeRunName___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MacroBeforeRunName___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MacroBeforeSetInputsActive___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MacroBeforeSetInputsActive___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MacroBeforeSetInputsName___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MacroBeforeSetInputsName___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_MergeAndCenter___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_MergeAndCenter___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_NCases___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_NCases___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_NoOfRows___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_NoOfRows___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_Reinitialize___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_Reinitialize___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_RestartNCases___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_RestartNCases___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_SaveCopy___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_SaveCopy___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_SaveLocation___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_SaveLocation___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_Status___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_TableStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_TableStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperScenarioVarTable_TitleStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperScenarioVarTable_TitleStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_CondQuality___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_CondQuality___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_CondValue___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_CondValue___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_Difference___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_Difference___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_Enable___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_Enable___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_Lower___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_Lower___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_LowerClamp___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_LowerClamp___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_MdlName___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_MdlName___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_MdlUnits___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_MdlUnits___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_MdlValue___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_MdlValue___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_MdlVarID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_MdlVarID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_ModelDesc___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_ModelDesc___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_Ranges___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_Ranges___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagDesc___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagDesc___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagMult___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagMult___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagName___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagName___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagOffset___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagOffset___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagUnits___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagUnits___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagValue___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagValue___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_TagVarID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_TagVarID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_Type___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_Type___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_Upper___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_Upper___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2Model_UpperClamp___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2Model_UpperClamp___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_AutoFormat___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_AutoFormat___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_AutoWidth___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_AutoWidth___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_BorderAround___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_BorderAround___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_Description___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_Description___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_HasDescriptionRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_HasDescriptionRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_HasHeaderRow___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_HasHeaderRow___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_HeadingStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_HeadingStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_InnerBorder___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_InnerBorder___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_MergeAndCenter___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_MergeAndCenter___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_Range___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_Range___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_Status___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_TableStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_TableStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTag2ModelTable_TitleStyle___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTag2ModelTable_TitleStyle___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_Description___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Description___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_Group___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Group___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_ID___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_ID___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_Name___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Name___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_Quality___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Quality___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_Ranges___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Ranges___DisplayName", resourceCulture);
            }
        }
        
        public static string DataRowWrapperTagVariable_Units___DisplayName {
            get {
                return ResourceManager.GetString("DataRowWrapperTagVariable_Units___DisplayName", resourceCulture);
            }
        }
    }
}
