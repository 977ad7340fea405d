namespace BelneLia.LanroVex.Localization {
    public partial class GridFormsResources {
        
        public static string EditViewWizardCalculationOptions_DefaultSubstreamText {
            get {
                return ResourceManager.GetString("EditViewWizardCalculationOptions_DefaultSubstreamText", resourceCulture);
            }
        }

        public static string EditViewWizardCalculationOptions_NotAllowedText {
            get {
                return ResourceManager.GetString("EditViewWizardCalculationOptions_NotAllowedText", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_Format {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_Format", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_Label {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_Label", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_Normalize {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_Normalize", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_PPB {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_PPB", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_PPM {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_PPM", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_Scale {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_Scale", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_ScaleLabel {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_ScaleLabel", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_Trace {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_Trace", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_TraceLabel {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_TraceLabel", resourceCulture);
            }
        }
        
        public static string EditViewWizardDisplayOptions_Tooltip_Units {
            get {
                return ResourceManager.GetString("EditViewWizardDisplayOptions_Tooltip_Units", resourceCulture);
            }
        }
        
        public static string EOSensitivePage_ContextMenu_Copy {
            get {
                return ResourceManager.GetString("EOSensitivePage_ContextMenu_Copy", resourceCulture);
            }
        }
        
        public static string EOSensitivePage_ContextMenu_Paste {
            get {
                return ResourceManager.GetString("EOSensitivePage_ContextMenu_Paste", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Activebound {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Activebound", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Base_Type {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Base_Type", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_BaseUnits {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_BaseUnits", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Boundtype {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Boundtype", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Change {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Change", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_ConnectionType {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_ConnectionType", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Description {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Description", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_HomoParam {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_HomoParam", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_HomoTarget {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_HomoTarget", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Index {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Index", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_InitialValue {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_InitialValue", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_InternalScale {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_InternalScale", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_LowerBound {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_LowerBound", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Marked {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Marked", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Modified {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Modified", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Name {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Name", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_PhysicalType {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_PhysicalType", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Quality {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Quality", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Ramped {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Ramped", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Read_Only {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Read_Only", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_ShadowPrice {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_ShadowPrice", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Softboundweight {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Softboundweight", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_SolverScale {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_SolverScale", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Specification {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Specification", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_StepBound {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_StepBound", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Threshold {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Threshold", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Units {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Units", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_UpperBound {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_UpperBound", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Value {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Value", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_Variable {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_Variable", resourceCulture);
            }
        }
        
        public static string EOVariableForm_DataTableColumn_VariableType {
            get {
                return ResourceManager.GetString("EOVariableForm_DataTableColumn_VariableType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ColumnsSelector_ResetDefault {
            get {
                return ResourceManager.GetString("EOVariablePage_ColumnsSelector_ResetDefault", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_AutoSave {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_AutoSave", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_ChangeType {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_ChangeType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_ChangeView {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_ChangeView", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_Copy {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_Copy", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_Default {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_Default", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_EnterQuery {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_EnterQuery", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_Paste {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_Paste", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_Save {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_Save", resourceCulture);
            }
        }
        
        public static string EOVariablePage_DefaultSheetName {
            get {
                return ResourceManager.GetString("EOVariablePage_DefaultSheetName", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_ActiveBound {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_ActiveBound", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_BaseUnits {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_BaseUnits", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_BoundType {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_BoundType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Change {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Change", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_ConnectionType {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_ConnectionType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Description {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Description", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_HomoParam {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_HomoParam", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_HomoTarget {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_HomoTarget", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Index {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Index", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_InitialValue {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_InitialValue", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_InternalScale {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_InternalScale", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_LowerBound {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_LowerBound", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Marked {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Marked", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Modified {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Modified", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_PhysicalType {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_PhysicalType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Quality {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Quality", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Ramped {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Ramped", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Sepcification {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Sepcification", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_ShadowPrice {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_ShadowPrice", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_SoftBoundWeight {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_SoftBoundWeight", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_SolverScale {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_SolverScale", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_StepBound {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_StepBound", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Threshold {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Threshold", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Units {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Units", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_UpperBound {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_UpperBound", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Value {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Value", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_Variable {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_Variable", resourceCulture);
            }
        }
        
        public static string EOVariablePage_Header_VariableType {
            get {
                return ResourceManager.GetString("EOVariablePage_Header_VariableType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_NoDataToDisplay {
            get {
                return ResourceManager.GetString("EOVariablePage_NoDataToDisplay", resourceCulture);
            }
        }
        
        public static string EOVariablePage_RenamingSheetErrorMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_RenamingSheetErrorMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_RenamingSheetErrorTitle {
            get {
                return ResourceManager.GetString("EOVariablePage_RenamingSheetErrorTitle", resourceCulture);
            }
        }
        
        public static string EOVariablePage_SaveDefaultSheetMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_SaveDefaultSheetMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_SaveSheetDialogTitle {
            get {
                return ResourceManager.GetString("EOVariablePage_SaveSheetDialogTitle", resourceCulture);
            }
        }
        
        public static string EOVariablePage_StatusMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_StatusMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_UpdateData_MessageHeader {
            get {
                return ResourceManager.GetString("EOVariablePage_UpdateData_MessageHeader", resourceCulture);
            }
        }
        
        public static string Export_Stream_Summary_Form {
            get {
                return ResourceManager.GetString("Export_Stream_Summary_Form", resourceCulture);
            }
        }
        
        public static string FieldChooserWindow_ButtonCancel {
            get {
                return ResourceManager.GetString("FieldChooserWindow_ButtonCancel", resourceCulture);
            }
        }
        
        public static string FieldChooserWindow_ButtonOK {
            get {
                return ResourceManager.GetString("FieldChooserWindow_ButtonOK", resourceCulture);
            }
        }
        
        public static string FieldChooserWindow_Title {
            get {
                return ResourceManager.GetString("FieldChooserWindow_Title", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_HideLegend {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_HideLegend", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_LegendTitle {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_LegendTitle", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_ShowLegend {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_ShowLegend", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_Type_Blank {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_Type_Blank", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_Type_DataBase {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_Type_DataBase", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_Type_Estimated {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_Type_Estimated", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_Type_Regressed {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_Type_Regressed", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_Type_User {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_Type_User", resourceCulture);
            }
        }
        
        public static string ManageCssTemplatesWindow_Delete {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_Delete", resourceCulture);
            }
        }
        
        public static string ManageCssTemplatesWindow_DeleteTemplateDialog_Question {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_DeleteTemplateDialog_Question", resourceCulture);
            }
        }
        
        public static string ManageCssTemplatesWindow_DeleteTemplateDialog_Title {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_DeleteTemplateDialog_Title", resourceCulture);
            }
        }
        
        public static string ManageCssTemplatesWindow_Exit {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_Exit", resourceCulture);
            }
        }
        
        public static string ManageCssTemplatesWindow_Label {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_Label", resourceCulture);
            }
        }

        public static string ManageCssTemplatesWindow_SaveAs {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_SaveAs", resourceCulture);
            }
        }

        public static string ManageCssTemplatesWindow_Title {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_Title", resourceCulture);
            }
        }
        
        public static string ManageCssTemplatesWindow_View {
            get {
                return ResourceManager.GetString("ManageCssTemplatesWindow_View", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_ConfirmDeleteTemplate {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_ConfirmDeleteTemplate", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Copy {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Copy", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_CssTemplates {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_CssTemplates", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Delete {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Delete", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_DeleteTemplate {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_DeleteTemplate", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Description {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Description", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Duplicate {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Duplicate", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Edit {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Edit", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Export {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Export", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Import {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Import", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Name {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Name", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_New {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_New", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Paste {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Paste", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Save {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Save", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_TemplateNameConflicts {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_TemplateNameConflicts", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_TemplateNameConflictsTitle {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_TemplateNameConflictsTitle", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Type {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Type", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Type_Installed {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Type_Installed", resourceCulture);
            }
        }
        
        public static string ManageStreamTemplate_Type_User {
            get {
                return ResourceManager.GetString("ManageStreamTemplate_Type_User", resourceCulture);
            }
        }
        
        public static string MMGeneric_List2D_Status_Active {
            get {
                return ResourceManager.GetString("MMGeneric_List2D_Status_Active", resourceCulture);
            }
        }
        
        public static string MMGeneric_List2D_Status_Inactive {
            get {
                return ResourceManager.GetString("MMGeneric_List2D_Status_Inactive", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Results_Summa_None {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Results_Summa_None", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Results_Summa_Rating {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Results_Summa_Rating", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Results_Summa_Sizing {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Results_Summa_Sizing", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_SOS_CollapseAll {
            get {
                return ResourceManager.GetString("MMRegress_Out_SOS_CollapseAll", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_SOS_ExpandAll {
            get {
                return ResourceManager.GetString("MMRegress_Out_SOS_ExpandAll", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Button_Cancel", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Button_OK {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Button_OK", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group1_BaseComponents {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group1_BaseComponents", resourceCulture);
            }
        }

        public static string MoreQualifiersDialog_Group1_Components {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group1_Components", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group1_Header {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group1_Header", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group2_BaseLower {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group2_BaseLower", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group2_BaseUpper {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group2_BaseUpper", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group2_Header {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group2_Header", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group2_Lower {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group2_Lower", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group2_Upper {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group2_Upper", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Group3_Header {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Group3_Header", resourceCulture);
            }
        }
        
        public static string MoreQualifiersDialog_Title {
            get {
                return ResourceManager.GetString("MoreQualifiersDialog_Title", resourceCulture);
            }
        }
        
        public static string NewTemplateDialog_Cancel {
            get {
                return ResourceManager.GetString("NewTemplateDialog_Cancel", resourceCulture);
            }
        }
        
        public static string NewTemplateDialog_Description {
            get {
                return ResourceManager.GetString("NewTemplateDialog_Description", resourceCulture);
            }
        }
        
        public static string NewTemplateDialog_Name {
            get {
                return ResourceManager.GetString("NewTemplateDialog_Name", resourceCulture);
            }
        }
        
        public static string NewTemplateDialog_OK {
            get {
                return ResourceManager.GetString("NewTemplateDialog_OK", resourceCulture);
            }
        }
        
        public static string NewTemplateDialog_Title {
            get {
                return ResourceManager.GetString("NewTemplateDialog_Title", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_ChooseColumn {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_ChooseColumn", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_ClearSortings {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_ClearSortings", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_FreezeColumn {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_FreezeColumn", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_FreezeRow {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_FreezeRow", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_HideRecordFilterLine {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_HideRecordFilterLine", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_RemoveSorting {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_RemoveSorting", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_SelectAll {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_SelectAll", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_SelectColumn {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_SelectColumn", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_SelectRow {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_SelectRow", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_ShowRecordFilterLine {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_ShowRecordFilterLine", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_SortAscending {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_SortAscending", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_SortDescending {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_SortDescending", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_UnfreezeColumn {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_UnfreezeColumn", resourceCulture);
            }
        }
        
        public static string PageSheet_ContextMenu_UnfreezeRow {
            get {
                return ResourceManager.GetString("PageSheet_ContextMenu_UnfreezeRow", resourceCulture);
            }
        }
        
        public static string PageSheetContainer_DefaultSheet_Name {
            get {
                return ResourceManager.GetString("PageSheetContainer_DefaultSheet_Name", resourceCulture);
            }
        }
        
        public static string PageSheetContainer_NewSheet_DefaultName {
            get {
                return ResourceManager.GetString("PageSheetContainer_NewSheet_DefaultName", resourceCulture);
            }
        }
        
        public static string PopupSelector_Button_Cancel {
            get {
                return ResourceManager.GetString("PopupSelector_Button_Cancel", resourceCulture);
            }
        }
        
        public static string PopupSelector_Button_OK {
            get {
                return ResourceManager.GetString("PopupSelector_Button_OK", resourceCulture);
            }
        }
        
        public static string PopupSelector_CheckAll {
            get {
                return ResourceManager.GetString("PopupSelector_CheckAll", resourceCulture);
            }
        }
        
        public static string PropSet_Absolute_humidity {
            get {
                return ResourceManager.GetString("PropSet_Absolute_humidity", resourceCulture);
            }
        }
        
        public static string PropSet_Activity_coeff_of_true_species___molality_scale {
            get {
                return ResourceManager.GetString("PropSet_Activity_coeff_of_true_species___molality_scale", resourceCulture);
            }
        }
        
        public static string PropSet_Activity_coeff_of_true_species___mole_fraction_scale {
            get {
                return ResourceManager.GetString("PropSet_Activity_coeff_of_true_species___mole_fraction_scale", resourceCulture);
            }
        }
    }
}
