namespace BelneLia.LanroVex.Localization {
    public partial class GridFormsResources {

        public static string PropSet_Viscosity___mixture {
            get {
                return ResourceManager.GetString("PropSet_Viscosity___mixture", resourceCulture);
            }
        }

        public static string PropSet_Viscosity___pure_component {
            get {
                return ResourceManager.GetString("PropSet_Viscosity___pure_component", resourceCulture);
            }
        }

        public static string PropSet_Viscosity_curve {
            get {
                return ResourceManager.GetString("PropSet_Viscosity_curve", resourceCulture);
            }
        }

        public static string PropSet_Viscosity_index {
            get {
                return ResourceManager.GetString("PropSet_Viscosity_index", resourceCulture);
            }
        }

        public static string PropSet_Viscosity_of_petroleum_mixture___from_viscosity_curve_data {
            get {
                return ResourceManager.GetString("PropSet_Viscosity_of_petroleum_mixture___from_viscosity_curve_data", resourceCulture);
            }
        }

        public static string PropSet_Volume_average_boiling_point {
            get {
                return ResourceManager.GetString("PropSet_Volume_average_boiling_point", resourceCulture);
            }
        }

        public static string PropSet_Volume_based_enthalpy___mixture {
            get {
                return ResourceManager.GetString("PropSet_Volume_based_enthalpy___mixture", resourceCulture);
            }
        }

        public static string PropSet_Volume_flow_rate___mixture {
            get {
                return ResourceManager.GetString("PropSet_Volume_flow_rate___mixture", resourceCulture);
            }
        }

        public static string PropSet_Volume_fraction__BPS {
            get {
                return ResourceManager.GetString("PropSet_Volume_fraction__BPS", resourceCulture);
            }
        }

        public static string PropSet_Warm_up_index {
            get {
                return ResourceManager.GetString("PropSet_Warm_up_index", resourceCulture);
            }
        }

        public static string PropSet_Warm_up_index_curve {
            get {
                return ResourceManager.GetString("PropSet_Warm_up_index_curve", resourceCulture);
            }
        }

        public static string PropSet_Watson_UOP_K_curve {
            get {
                return ResourceManager.GetString("PropSet_Watson_UOP_K_curve", resourceCulture);
            }
        }

        public static string PropSet_Watson_UOP_K_factor {
            get {
                return ResourceManager.GetString("PropSet_Watson_UOP_K_factor", resourceCulture);
            }
        }

        public static string SaveStreamGroupAndTemplateDialog_ButtonNo {
            get {
                return ResourceManager.GetString("SaveStreamGroupAndTemplateDialog_ButtonNo", resourceCulture);
            }
        }

        public static string SaveStreamGroupAndTemplateDialog_ButtonYes {
            get {
                return ResourceManager.GetString("SaveStreamGroupAndTemplateDialog_ButtonYes", resourceCulture);
            }
        }

        public static string SaveStreamGroupAndTemplateDialog_SaveStreamGroup {
            get {
                return ResourceManager.GetString("SaveStreamGroupAndTemplateDialog_SaveStreamGroup", resourceCulture);
            }
        }

        public static string SaveStreamGroupAndTemplateDialog_SaveTemplate {
            get {
                return ResourceManager.GetString("SaveStreamGroupAndTemplateDialog_SaveTemplate", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_Button_Add {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_Button_Add", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_Button_Cancel", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_Button_Search {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_Button_Search", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_PropertiesGrid_Column1 {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_PropertiesGrid_Column1", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_PropertiesGrid_Column2 {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_PropertiesGrid_Column2", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_PropertiesGroup_Header {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_PropertiesGroup_Header", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_SearchGroup_Header {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_SearchGroup_Header", resourceCulture);
            }
        }

        public static string SearchPhysicalPropertiesDialog_Title {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_Title", resourceCulture);
            }
        }

        public static string SheetNameDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("SheetNameDialog_Button_Cancel", resourceCulture);
            }
        }

        public static string SheetNameDialog_Button_OK {
            get {
                return ResourceManager.GetString("SheetNameDialog_Button_OK", resourceCulture);
            }
        }

        public static string SheetNameDialog_InvalidName_Message {
            get {
                return ResourceManager.GetString("SheetNameDialog_InvalidName_Message", resourceCulture);
            }
        }

        public static string SheetNameDialog_InvalidName_Title {
            get {
                return ResourceManager.GetString("SheetNameDialog_InvalidName_Title", resourceCulture);
            }
        }

        public static string SheetNameDialog_Label {
            get {
                return ResourceManager.GetString("SheetNameDialog_Label", resourceCulture);
            }
        }

        public static string SheetNameDialog_NameTooLong_Message {
            get {
                return ResourceManager.GetString("SheetNameDialog_NameTooLong_Message", resourceCulture);
            }
        }

        public static string SheetNameDialog_Title {
            get {
                return ResourceManager.GetString("SheetNameDialog_Title", resourceCulture);
            }
        }

        public static string StreamReport_AddToStreamGroupWindow_Cancel {
            get {
                return ResourceManager.GetString("StreamReport_AddToStreamGroupWindow_Cancel", resourceCulture);
            }
        }

        public static string StreamReport_AddToStreamGroupWindow_DropDownCreateNew {
            get {
                return ResourceManager.GetString("StreamReport_AddToStreamGroupWindow_DropDownCreateNew", resourceCulture);
            }
        }

        public static string StreamReport_AddToStreamGroupWindow_OK {
            get {
                return ResourceManager.GetString("StreamReport_AddToStreamGroupWindow_OK", resourceCulture);
            }
        }

        public static string StreamReport_AddToStreamGroupWindow_StreamGroup {
            get {
                return ResourceManager.GetString("StreamReport_AddToStreamGroupWindow_StreamGroup", resourceCulture);
            }
        }

        public static string StreamReport_AddToStreamGroupWindow_Title {
            get {
                return ResourceManager.GetString("StreamReport_AddToStreamGroupWindow_Title", resourceCulture);
            }
        }

        public static string StreamReport_Pinting_Title {
            get {
                return ResourceManager.GetString("StreamReport_Pinting_Title", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Mass {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Mass", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Mass_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Mass_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Mole {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Mole", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Mole_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Mole_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Volume {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Volume", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Composition_Volume_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Composition_Volume_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_ShowChildHierarchyStreams {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_ShowChildHierarchyStreams", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_ShowChildHierarchyStreams_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_ShowChildHierarchyStreams_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_SteamGroup {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_SteamGroup", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_SteamGroup_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_SteamGroup_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_Template {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_Template", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Display_Template_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Display_Template_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Mass {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Mass", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Mass_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Mass_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Mole {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Mole", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Mole_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Mole_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Volume {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Volume", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Flows_Volume_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Flows_Volume_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_GroupHeader {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_GroupHeader", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_GeneralOptions {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_GeneralOptions", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_GeneralOptions_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_GeneralOptions_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Phases {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Phases", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Phases_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Phases_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Substreams {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Substreams", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Substreams_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Substreams_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Total {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Total", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Options_Total_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Options_Total_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_CalculationOptions {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_CalculationOptions", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_CalculationOptions_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_CalculationOptions_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_DisplayOptions {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_DisplayOptions", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_DisplayOptions_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_DisplayOptions_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_SelectProperties {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_SelectProperties", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_PropertySets_SelectProperties_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_PropertySets_SelectProperties_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_CopyAll {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_CopyAll", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_CopyAll_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_CopyAll_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_ReportOptions {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_ReportOptions", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_ReportOptions_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_ReportOptions_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_SendToExcelASW {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_SendToExcelASW", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_SendToExcelASW_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_SendToExcelASW_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_SendToFlowsheet {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_SendToFlowsheet", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Report_SendToFlowsheet_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Report_SendToFlowsheet_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_IncludeHierarchyStreams {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_IncludeHierarchyStreams", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_IncludeHierarchyStreams_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_IncludeHierarchyStreams_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_ManageGroups {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_ManageGroups", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_ManageGroups_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_ManageGroups_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_SaveAsNew {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_SaveAsNew", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_SaveAsNew_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_SaveAsNew_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_SaveCurrent {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_SaveCurrent", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_StreamGroup_SaveCurrent_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_StreamGroup_SaveCurrent_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_TabHeader {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_TabHeader", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_Caption {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_Caption", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_DiscardChange {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_DiscardChange", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_DiscardChange_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_DiscardChange_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_ManageTemplates {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_ManageTemplates", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_ManageTemplates_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_ManageTemplates_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_SaveAsNew {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_SaveAsNew", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_SaveAsNew_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_SaveAsNew_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_SaveCurrent {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_SaveCurrent", resourceCulture);
            }
        }

        public static string StreamReport_Ribbon_Template_SaveCurrent_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_Ribbon_Template_SaveCurrent_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_SaveTemplateConfirmDialog_Message {
            get {
                return ResourceManager.GetString("StreamReport_SaveTemplateConfirmDialog_Message", resourceCulture);
            }
        }

        public static string StreamReport_SaveTemplateConfirmDialog_Title {
            get {
                return ResourceManager.GetString("StreamReport_SaveTemplateConfirmDialog_Title", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_All {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_All", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_All_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_All_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Boundary {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Boundary", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Boundary_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Boundary_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Charge {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Charge", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Charge_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Charge_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Default {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Default", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_External {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_External", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_External_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_External_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Feeds {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Feeds", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Feeds_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Feeds_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Initialized {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Initialized", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Internal {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Internal", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Internal_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Internal_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Products {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Products", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Products_Tooltip {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Products_Tooltip", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Streams {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Streams", resourceCulture);
            }
        }

        public static string StreamReport_StreamGroup_BuiltIn_Tears {
            get {
                return ResourceManager.GetString("StreamReport_StreamGroup_BuiltIn_Tears", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ColumnHeader_Units {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ColumnHeader_Units", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_AddToStreamGroup {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_AddToStreamGroup", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_ChangeType {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_ChangeType", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_Collapse {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_Collapse", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_CollapseAll {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_CollapseAll", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_Copy {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_Copy", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_CopyAll {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_CopyAll", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_DeleteSelectedColumns {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_DeleteSelectedColumns", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_EditView {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_EditView", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_Expand {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_Expand", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_ExpandAll {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_ExpandAll", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_Format {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_Format", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_HideRows {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_HideRows", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_SelectProperties {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_SelectProperties", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_SendToExcel {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_SendToExcel", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_SendToFlowsheet {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_SendToFlowsheet", resourceCulture);
            }
        }

        public static string StreamSummaryPage_ContextMenu_UnhideRows {
            get {
                return ResourceManager.GetString("StreamSummaryPage_ContextMenu_UnhideRows", resourceCulture);
            }
        }

        public static string StreamSummaryPage_DefaultSheetName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_DefaultSheetName", resourceCulture);
            }
        }

        public static string StreamSummaryPage_NoDataToDisplay {
            get {
                return ResourceManager.GetString("StreamSummaryPage_NoDataToDisplay", resourceCulture);
            }
        }

        public static string StreamSummaryPage_NoMaterialStreamConnected {
            get {
                return ResourceManager.GetString("StreamSummaryPage_NoMaterialStreamConnected", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PhaseLabel_Liquid {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PhaseLabel_Liquid", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PhaseLabel_Liquid1 {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PhaseLabel_Liquid1", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PhaseLabel_Liquid2 {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PhaseLabel_Liquid2", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PhaseLabel_Solid {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PhaseLabel_Solid", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PhaseLabel_Vapor {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PhaseLabel_Vapor", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_CommandAddProperties {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_CommandAddProperties", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_ComponentAttributes {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_ComponentAttributes", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_Description {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_Description", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_From {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_From", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_Liquid1PhaseName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_Liquid1PhaseName", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_Liquid2PhaseName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_Liquid2PhaseName", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_LiquidPhaseName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_LiquidPhaseName", resourceCulture);
            }
        }

        public static string StreamSummaryPage_PropertyLabel_MaxErrorTolerance {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_MaxErrorTolerance", resourceCulture);
            }
        }
    }
}
