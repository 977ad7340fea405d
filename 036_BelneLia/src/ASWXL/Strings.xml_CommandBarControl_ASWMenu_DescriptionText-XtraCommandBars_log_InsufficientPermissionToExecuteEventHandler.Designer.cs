namespace BelneLia.ASWXL
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string xml_CommandBarControl_ASWMenu_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ASWMenu_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AutoBackupNowButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AutoBackupNowButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AutomaticTagUpdateControl_ActiveCaption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AutomaticTagUpdateControl_ActiveCaption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AutomaticTagUpdateControl_ActiveTooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AutomaticTagUpdateControl_ActiveTooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AutomaticTagUpdateControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AutomaticTagUpdateControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_AutomaticTagUpdateControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_AutomaticTagUpdateControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ChangeUnitsForItemInTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ChangeUnitsForItemInTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ChangeUnitsForItemInTableButton_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ChangeUnitsForItemInTableButton_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_CopyTag2ModelButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_CopyTag2ModelButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_Create2DInstantTable_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_Create2DInstantTable_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_CreateTableTemplateButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_CreateTableTemplateButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteColumnButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteColumnButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteDisable_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteDisable_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteRowButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteRowButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteVariablesButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteVariablesButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteWorkbookControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteWorkbookControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteWorkbookControl_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteWorkbookControl_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DeleteWorkbookControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DeleteWorkbookControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_DuplicateTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_DuplicateTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_EditSimulationButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_EditSimulationButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_EnableControl_ActiveCaption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_EnableControl_ActiveCaption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_EnableControl_ActiveTooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_EnableControl_ActiveTooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_EnableControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_EnableControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_EnableControl_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_EnableControl_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_EnableControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_EnableControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_FindButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_FindButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_FindConnectionButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_FindConnectionButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_FindItemInTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_FindItemInTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_FindItemInTableButton_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_FindItemInTableButton_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_FindModelVariableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_FindModelVariableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_FindTagVariableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_FindTagVariableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_HelpContentsButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_HelpContentsButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_HelpSupportButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_HelpSupportButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_HelpTrainingButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_HelpTrainingButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ImportTagVarsButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ImportTagVarsButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_InsertBlankColumnButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_InsertBlankColumnButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_InsertBlankRowButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_InsertBlankRowButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_InsertColumnButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_InsertColumnButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_InsertRowButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_InsertRowButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_LoadSnapshotControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_LoadSnapshotControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_LoadSnapshotControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_LoadSnapshotControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_LockDesignModeControl_ActiveCaption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_LockDesignModeControl_ActiveCaption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_LockDesignModeControl_ActiveTooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_LockDesignModeControl_ActiveTooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_LockDesignModeControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_LockDesignModeControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_LockDesignModeControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_LockDesignModeControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ManualUpdateControl_ActiveCaption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ManualUpdateControl_ActiveCaption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ManualUpdateControl_ActiveTooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ManualUpdateControl_ActiveTooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ManualUpdateControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ManualUpdateControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ManualUpdateControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ManualUpdateControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MapMdlVarsButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MapMdlVarsButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MapOSEXLAMacroButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MapOSEXLAMacroButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MapTagVarsButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MapTagVarsButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ModifyTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ModifyTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MoveTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MoveTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MVOControl_ActiveTooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MVOControl_ActiveTooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MVOControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MVOControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MVOControl_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MVOControl_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_MVOControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_MVOControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_PauseControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_PauseControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_PauseControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_PauseControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_PictureControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_PictureControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_PlotProfileTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_PlotProfileTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RefetchExcelTablesButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RefetchExcelTablesButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RefreshTableButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RefreshTableButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RefreshTagVariablesButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RefreshTagVariablesButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RefreshTagVariablesButton_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RefreshTagVariablesButton_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RestartControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RestartControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RestartControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RestartControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunModeCombobox_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunModeCombobox_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunModeCombobox_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunModeCombobox_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunModeCombobox_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunModeCombobox_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunScenarioButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunScenarioButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_RunSelectedScenarioButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_RunSelectedScenarioButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ScenarioStudyControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ScenarioStudyControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ScenarioStudyControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ScenarioStudyControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ShowDialogButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ShowDialogButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ShowMessageLog_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ShowMessageLog_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ShowOrganizer_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ShowOrganizer_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_SimInitializeControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_SimInitializeControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_SimInitializeControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_SimInitializeControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_SimulationCombobox_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_SimulationCombobox_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_SimulationCombobox_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_SimulationCombobox_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_SimulationCombobox_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_SimulationCombobox_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_StepControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_StepControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_StepControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_StepControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_StopControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_StopControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_StopControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_StopControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_UpdateExcelFromModelButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_UpdateExcelFromModelButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_UpdateModelButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_UpdateModelButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_UpdateModelFromExcelButton_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_UpdateModelFromExcelButton_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_UpdatePopupMenuControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_UpdatePopupMenuControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_UpdatePopupMenuControl_DescriptionText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_UpdatePopupMenuControl_DescriptionText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_UpdatePopupMenuControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_UpdatePopupMenuControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ViewSimulationMessagesControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ViewSimulationMessagesControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_ViewSimulationMessagesControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_ViewSimulationMessagesControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_VisibleControl_Caption {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_VisibleControl_Caption", resourceCulture);
            }
        }
        
        public static string xml_CommandBarControl_VisibleControl_TooltipText {
            get {
                return ResourceManager.GetString("xml_CommandBarControl_VisibleControl_TooltipText", resourceCulture);
            }
        }
        
        public static string xml_dropDown_ActiveEnvironmentDropDown_label {
            get {
                return ResourceManager.GetString("xml_dropDown_ActiveEnvironmentDropDown_label", resourceCulture);
            }
        }
        
        public static string xml_dropDown_ActiveEnvironmentDropDown_screentip {
            get {
                return ResourceManager.GetString("xml_dropDown_ActiveEnvironmentDropDown_screentip", resourceCulture);
            }
        }
        
        public static string xml_dropDown_RunModeDropDown_label {
            get {
                return ResourceManager.GetString("xml_dropDown_RunModeDropDown_label", resourceCulture);
            }
        }
        
        public static string xml_dropDown_RunModeDropDown_screentip {
            get {
                return ResourceManager.GetString("xml_dropDown_RunModeDropDown_screentip", resourceCulture);
            }
        }
        
        public static string xml_dropDown_SimulationDropDown_screentip {
            get {
                return ResourceManager.GetString("xml_dropDown_SimulationDropDown_screentip", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWDesign_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWDesign_label", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWHelp_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWHelp_label", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWRun_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWRun_label", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWSimulations_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWSimulations_label", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWSupport_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWSupport_label", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWTags_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWTags_label", resourceCulture);
            }
        }
        
        public static string xml_group_xCOLONASWWorkbook_label {
            get {
                return ResourceManager.GetString("xml_group_xCOLONASWWorkbook_label", resourceCulture);
            }
        }
        
        public static string xml_menu_CreateTableMenu_label {
            get {
                return ResourceManager.GetString("xml_menu_CreateTableMenu_label", resourceCulture);
            }
        }
        
        public static string xml_menu_CreateTableMenu_screentip {
            get {
                return ResourceManager.GetString("xml_menu_CreateTableMenu_screentip", resourceCulture);
            }
        }
        
        public static string xml_menu_HelpMenu_label {
            get {
                return ResourceManager.GetString("xml_menu_HelpMenu_label", resourceCulture);
            }
        }
        
        public static string xml_menu_ManageTemplatesMenu_label {
            get {
                return ResourceManager.GetString("xml_menu_ManageTemplatesMenu_label", resourceCulture);
            }
        }
        
        public static string xml_menu_ManageTemplatesMenu_screentip {
            get {
                return ResourceManager.GetString("xml_menu_ManageTemplatesMenu_screentip", resourceCulture);
            }
        }
        
        public static string xml_NavGroup_Access_caption {
            get {
                return ResourceManager.GetString("xml_NavGroup_Access_caption", resourceCulture);
            }
        }
        
        public static string xml_NavGroup_Configuration_caption {
            get {
                return ResourceManager.GetString("xml_NavGroup_Configuration_caption", resourceCulture);
            }
        }
        
        public static string xml_NavGroup_Logs_caption {
            get {
                return ResourceManager.GetString("xml_NavGroup_Logs_caption", resourceCulture);
            }
        }
        
        public static string xml_NavGroup_Mapping_caption {
            get {
                return ResourceManager.GetString("xml_NavGroup_Mapping_caption", resourceCulture);
            }
        }
        
        public static string xml_NavGroup_Tables_caption {
            get {
                return ResourceManager.GetString("xml_NavGroup_Tables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Application_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Application_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Model_Tables_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Model_Tables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Model_Variables_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Model_Variables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Profile_Tables_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Profile_Tables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Scenario_Tables_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Scenario_Tables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Simulations_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Simulations_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_System_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_System_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Tag_Quality_Map_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Tag_Quality_Map_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Tag_Tables_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Tag_Tables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Tag_Variables_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Tag_Variables_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_TagDASHGREATERTHANModel_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_TagDASHGREATERTHANModel_caption", resourceCulture);
            }
        }
        
        public static string xml_NavItem_Workbook_caption {
            get {
                return ResourceManager.GetString("xml_NavItem_Workbook_caption", resourceCulture);
            }
        }
        
        public static string xml_tab_xCOLONaspenTab_label {
            get {
                return ResourceManager.GetString("xml_tab_xCOLONaspenTab_label", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_ActivateCommand_label {
            get {
                return ResourceManager.GetString("xml_toggleButton_ActivateCommand_label", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_ActivateCommand_screentip {
            get {
                return ResourceManager.GetString("xml_toggleButton_ActivateCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_LockDesignModeCommand_label {
            get {
                return ResourceManager.GetString("xml_toggleButton_LockDesignModeCommand_label", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_LockDesignModeCommand_screentip {
            get {
                return ResourceManager.GetString("xml_toggleButton_LockDesignModeCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_OpenASWActionPaneCommand_label {
            get {
                return ResourceManager.GetString("xml_toggleButton_OpenASWActionPaneCommand_label", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_OpenASWActionPaneCommand_screentip {
            get {
                return ResourceManager.GetString("xml_toggleButton_OpenASWActionPaneCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_RunCommand_screentip {
            get {
                return ResourceManager.GetString("xml_toggleButton_RunCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_StopCommand_screentip {
            get {
                return ResourceManager.GetString("xml_toggleButton_StopCommand_screentip", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_VisibleCommand_label {
            get {
                return ResourceManager.GetString("xml_toggleButton_VisibleCommand_label", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_VisibleCommand_lable {
            get {
                return ResourceManager.GetString("xml_toggleButton_VisibleCommand_lable", resourceCulture);
            }
        }
        
        public static string xml_toggleButton_VisibleCommand_screentip {
            get {
                return ResourceManager.GetString("xml_toggleButton_VisibleCommand_screentip", resourceCulture);
            }
        }
        
        public static string XtraCommandBars_log_InsufficientPermissionToExecuteEventHandler {
            get {
                return ResourceManager.GetString("XtraCommandBars_log_InsufficientPermissionToExecuteEventHandler", resourceCulture);
            }
        }
    }
}
