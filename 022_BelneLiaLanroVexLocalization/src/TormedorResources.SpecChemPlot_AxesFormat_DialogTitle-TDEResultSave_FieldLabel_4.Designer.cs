namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string SpecChemPlot_AxesFormat_DialogTitle {
            get {
                return ResourceManager.GetString("SpecChemPlot_AxesFormat_DialogTitle", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_AxesFormat_ProbabilityNote {
            get {
                return ResourceManager.GetString("SpecChemPlot_AxesFormat_ProbabilityNote", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_ContextMenu_ZoomToFit {
            get {
                return ResourceManager.GetString("SpecChemPlot_ContextMenu_ZoomToFit", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Button_Cancel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Button_Update {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Button_Update", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Column_Bold {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Column_Bold", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Column_Font {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Column_Font", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Column_Italic {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Column_Italic", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Column_LabelType {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Column_LabelType", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Column_Size {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Column_Size", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_Column_Underline {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_Column_Underline", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_ContextMenu_CheckAllRows {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_ContextMenu_CheckAllRows", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_ContextMenu_UncheckAllRows {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_ContextMenu_UncheckAllRows", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_DialogTitle {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_DialogTitle", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_LabelType_AxisNumbers {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_LabelType_AxisNumbers", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_LabelType_AxisTitles {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_LabelType_AxisTitles", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_LabelType_LegendText {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_LabelType_LegendText", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_FontsDialog_LabelType_Title {
            get {
                return ResourceManager.GetString("SpecChemPlot_FontsDialog_LabelType_Title", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_ProfileAxis_Title {
            get {
                return ResourceManager.GetString("SpecChemPlot_ProfileAxis_Title", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_ProfilePlot_CurrentTime {
            get {
                return ResourceManager.GetString("SpecChemPlot_ProfilePlot_CurrentTime", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_ProfilePlot_SliderTime {
            get {
                return ResourceManager.GetString("SpecChemPlot_ProfilePlot_SliderTime", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RemindingTextForNoVariables {
            get {
                return ResourceManager.GetString("SpecChemPlot_RemindingTextForNoVariables", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonGroup_Axes {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonGroup_Axes", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonGroup_ChartUpdateBehavior {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonGroup_ChartUpdateBehavior", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonGroup_Display {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonGroup_Display", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonGroup_Format {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonGroup_Format", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Axes {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Axes", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_AxisMap {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_AxisMap", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_BatchProcessPlot {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_BatchProcessPlot", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_BatchSepPlot {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_BatchSepPlot", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Display_Grid {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Display_Grid", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Display_Legend {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Display_Legend", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Display_Title {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Display_Title", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Display_Variables {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Display_Variables", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_FindVariables {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_FindVariables", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_FixedTimeRange {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_FixedTimeRange", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Format_Fonts {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Format_Fonts", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_Format_Variables {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_Format_Variables", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_InvalidInpuDialog_Message {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_InvalidInpuDialog_Message", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_PlotRecord_Save {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_PlotRecord_Save", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_PlotRecord_SaveAs {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_PlotRecord_SaveAs", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_ScrollingTimeSpan {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_ScrollingTimeSpan", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_ShowFullTimeline {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_ShowFullTimeline", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_TimeRange_End {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_TimeRange_End", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_RibbonText_TimeRange_Start {
            get {
                return ResourceManager.GetString("SpecChemPlot_RibbonText_TimeRange_Start", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_TimeAxis_Title {
            get {
                return ResourceManager.GetString("SpecChemPlot_TimeAxis_Title", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_TimeWindow {
            get {
                return ResourceManager.GetString("SpecChemPlot_TimeWindow", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_TimeWindow_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlot_TimeWindow_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_TimeWindow_Unit {
            get {
                return ResourceManager.GetString("SpecChemPlot_TimeWindow_Unit", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariableRemoved {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariableRemoved", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariableRemovedCaption {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariableRemovedCaption", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_Button_Cancel {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_Button_Cancel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_Button_Delete {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_Button_Delete", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_Button_Update {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_Button_Update", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_Color {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_Color", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_LegendLabel {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_LegendLabel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_LineStyle {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_LineStyle", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_LineWeight {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_LineWeight", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_SymbolSize {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_SymbolSize", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_SymbolStyle {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_SymbolStyle", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_ColumnLabel_Variable {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_ColumnLabel_Variable", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_DeleteConfirm_Message {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_DeleteConfirm_Message", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_DeleteConfirm_Title {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_DeleteConfirm_Title", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_DialogTitle {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_DialogTitle", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_InvalidInput_LegendLabel {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_InvalidInput_LegendLabel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_InvalidInput_SymbolSize {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_InvalidInput_SymbolSize", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_VariablesFormat_InvalidInput_VariableName {
            get {
                return ResourceManager.GetString("SpecChemPlot_VariablesFormat_InvalidInput_VariableName", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_AddAxis {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_AddAxis", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_AxisLabelFormat {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_AxisLabelFormat", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_Cancel {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_Cancel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_CombinedYAxis {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_CombinedYAxis", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_DialogTitle {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_DialogTitle", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RemoveAxis {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RemoveAxis", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RenameDialog_AxisLabelExist {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RenameDialog_AxisLabelExist", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RenameDialog_Cancel {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RenameDialog_Cancel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RenameDialog_CurrentAxisLabel {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RenameDialog_CurrentAxisLabel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RenameDialog_NewAxisLabel {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RenameDialog_NewAxisLabel", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RenameDialog_OK {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RenameDialog_OK", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_RenameDialog_Title {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_RenameDialog_Title", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_SeparateYAxes {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_SeparateYAxes", resourceCulture);
            }
        }
        
        public static string SpecChemPlot_YAxisMap_Update {
            get {
                return ResourceManager.GetString("SpecChemPlot_YAxisMap_Update", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_Axes {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_Axes", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_Axes_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_Axes_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_AxesFindVar {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_AxesFindVar", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_AxesFindVar_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_AxesFindVar_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_AxesMap {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_AxesMap", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_AxesMap_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_AxesMap_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_CharEdit1 {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_CharEdit1", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_CharEdit1_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_CharEdit1_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_CharEdit2 {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_CharEdit2", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_CharEdit2_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_CharEdit2_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_CharEdit3_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_CharEdit3_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ChartRB1 {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ChartRB1", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ChartRB1_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ChartRB1_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ChartRB2 {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ChartRB2", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ChartRB2_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ChartRB2_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ChartRB3 {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ChartRB3", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ChartRB3_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ChartRB3_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayGrid {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayGrid", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayGrid_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayGrid_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayLegend {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayLegend", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayLegend_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayLegend_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayTitle {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayTitle", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayTitle_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayTitle_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayVariables {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayVariables", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_DisplayVariables_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_DisplayVariables_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_FormatFonts {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_FormatFonts", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_FormatFonts_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_FormatFonts_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_FormatVariables {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_FormatVariables", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_FormatVariables_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_FormatVariables_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ProfilePlot_CharEdit1 {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ProfilePlot_CharEdit1", resourceCulture);
            }
        }
        
        public static string SpecChemPlotFormatRibbon_ProfilePlot_CharEdit1_Tip {
            get {
                return ResourceManager.GetString("SpecChemPlotFormatRibbon_ProfilePlot_CharEdit1_Tip", resourceCulture);
            }
        }
        
        public static string SpecChemScreen_Title_ProfilePlot {
            get {
                return ResourceManager.GetString("SpecChemScreen_Title_ProfilePlot", resourceCulture);
            }
        }
        
        public static string SpecChemScreen_Title_StripChart {
            get {
                return ResourceManager.GetString("SpecChemScreen_Title_StripChart", resourceCulture);
            }
        }
        
        public static string SpecGroups {
            get {
                return ResourceManager.GetString("SpecGroups", resourceCulture);
            }
        }
        
        public static string Specificgravityat60degFMsg {
            get {
                return ResourceManager.GetString("Specificgravityat60degFMsg", resourceCulture);
            }
        }
        
        public static string StandardenthalpyofformationMsg {
            get {
                return ResourceManager.GetString("StandardenthalpyofformationMsg", resourceCulture);
            }
        }
        
        public static string StandardGibbsenergyofformationMsg {
            get {
                return ResourceManager.GetString("StandardGibbsenergyofformationMsg", resourceCulture);
            }
        }
        
        public static string StartEconomicsCalculations {
            get {
                return ResourceManager.GetString("StartEconomicsCalculations", resourceCulture);
            }
        }
        
        public static string StartPage {
            get {
                return ResourceManager.GetString("StartPage", resourceCulture);
            }
        }
        
        public static string Startup {
            get {
                return ResourceManager.GetString("Startup", resourceCulture);
            }
        }
        
        public static string StatusTabHeader {
            get {
                return ResourceManager.GetString("StatusTabHeader", resourceCulture);
            }
        }
        
        public static string StopPoint {
            get {
                return ResourceManager.GetString("StopPoint", resourceCulture);
            }
        }
        
        public static string StopRun {
            get {
                return ResourceManager.GetString("StopRun", resourceCulture);
            }
        }
        
        public static string StreamClassDialog_ErrorMessage {
            get {
                return ResourceManager.GetString("StreamClassDialog_ErrorMessage", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String2MMPipe_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("String2MMPipe_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string StripChartDefaultDescription {
            get {
                return ResourceManager.GetString("StripChartDefaultDescription", resourceCulture);
            }
        }
        
        public static string StripChartDefaultTitle {
            get {
                return ResourceManager.GetString("StripChartDefaultTitle", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader0 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader0", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader1 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader1", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader10 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader10", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader2 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader2", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader3 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader3", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader4 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader4", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader5 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader5", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader6 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader6", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader7 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader7", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader8 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader8", resourceCulture);
            }
        }
        
        public static string TabVelviDex_MMFHeader9 {
            get {
                return ResourceManager.GetString("TabVelviDex_MMFHeader9", resourceCulture);
            }
        }
        
        public static string TDEDataSets_Saving {
            get {
                return ResourceManager.GetString("TDEDataSets_Saving", resourceCulture);
            }
        }
        
        public static string TdeEvaName1 {
            get {
                return ResourceManager.GetString("TdeEvaName1", resourceCulture);
            }
        }
        
        public static string TdeEvaName2 {
            get {
                return ResourceManager.GetString("TdeEvaName2", resourceCulture);
            }
        }
        
        public static string TdeInitTdeFailed1 {
            get {
                return ResourceManager.GetString("TdeInitTdeFailed1", resourceCulture);
            }
        }
        
        public static string TdeInitTdeFailed2 {
            get {
                return ResourceManager.GetString("TdeInitTdeFailed2", resourceCulture);
            }
        }
        
        public static string TdeInitTdeFailed3 {
            get {
                return ResourceManager.GetString("TdeInitTdeFailed3", resourceCulture);
            }
        }
        
        public static string TdeInitTdeFailed4 {
            get {
                return ResourceManager.GetString("TdeInitTdeFailed4", resourceCulture);
            }
        }
        
        public static string TdeMsg1 {
            get {
                return ResourceManager.GetString("TdeMsg1", resourceCulture);
            }
        }
        
        public static string TdeMsg2 {
            get {
                return ResourceManager.GetString("TdeMsg2", resourceCulture);
            }
        }
        
        public static string TdeMSG3 {
            get {
                return ResourceManager.GetString("TdeMSG3", resourceCulture);
            }
        }
        
        public static string TDEReevaluteBelowZero {
            get {
                return ResourceManager.GetString("TDEReevaluteBelowZero", resourceCulture);
            }
        }
        
        public static string TDEReevaluteInIncrement {
            get {
                return ResourceManager.GetString("TDEReevaluteInIncrement", resourceCulture);
            }
        }
        
        public static string TDEReevaluteInLowerLimit {
            get {
                return ResourceManager.GetString("TDEReevaluteInLowerLimit", resourceCulture);
            }
        }
        
        public static string TDEReevaluteInOnlyIncrement {
            get {
                return ResourceManager.GetString("TDEReevaluteInOnlyIncrement", resourceCulture);
            }
        }
        
        public static string TDEReevaluteInOnlyLowerLimit {
            get {
                return ResourceManager.GetString("TDEReevaluteInOnlyLowerLimit", resourceCulture);
            }
        }
        
        public static string TDEReevaluteInOnlyUpperLimit {
            get {
                return ResourceManager.GetString("TDEReevaluteInOnlyUpperLimit", resourceCulture);
            }
        }
        
        public static string TDEReevaluteInUpperLimit {
            get {
                return ResourceManager.GetString("TDEReevaluteInUpperLimit", resourceCulture);
            }
        }
        
        public static string TDEReevaluteLargerThanTempRange {
            get {
                return ResourceManager.GetString("TDEReevaluteLargerThanTempRange", resourceCulture);
            }
        }
        
        public static string TDEReevaluteSmallerThanLowerLimit {
            get {
                return ResourceManager.GetString("TDEReevaluteSmallerThanLowerLimit", resourceCulture);
            }
        }
        
        public static string TDERegress_FieldLabel_1 {
            get {
                return ResourceManager.GetString("TDERegress_FieldLabel_1", resourceCulture);
            }
        }
        
        public static string TDERegress_FieldLabel_2 {
            get {
                return ResourceManager.GetString("TDERegress_FieldLabel_2", resourceCulture);
            }
        }
        
        public static string TDEResultSave_ChkContent_1 {
            get {
                return ResourceManager.GetString("TDEResultSave_ChkContent_1", resourceCulture);
            }
        }
        
        public static string TDEResultSave_FieldLabel_1 {
            get {
                return ResourceManager.GetString("TDEResultSave_FieldLabel_1", resourceCulture);
            }
        }
        
        public static string TDEResultSave_FieldLabel_2 {
            get {
                return ResourceManager.GetString("TDEResultSave_FieldLabel_2", resourceCulture);
            }
        }
        
        public static string TDEResultSave_FieldLabel_3 {
            get {
                return ResourceManager.GetString("TDEResultSave_FieldLabel_3", resourceCulture);
            }
        }
        
        public static string TDEResultSave_FieldLabel_4 {
            get {
                return ResourceManager.GetString("TDEResultSave_FieldLabel_4", resourceCulture);
            }
        }
    }
}
