namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string PlotFormatRibbon_ComboItem_AxisScales {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_AxisScales", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_AxisTitles {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_AxisTitles", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Center {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Center", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Inverse {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Inverse", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Large {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Large", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Left {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Left", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Legend {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Legend", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Linear {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Linear", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_LineMarker {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_LineMarker", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_LineOnly {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_LineOnly", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_LinesMarkers {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_LinesMarkers", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_LinesOnly {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_LinesOnly", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Log {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Log", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_MarkerOnly {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_MarkerOnly", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_MarkersOnly {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_MarkersOnly", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Medium {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Medium", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Mesh {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Mesh", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_NoGrid {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_NoGrid", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_None {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_None", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Probability {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Probability", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Right {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Right", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Small {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Small", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_Title {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_Title", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_ToAxis {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_ToAxis", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ComboItem_ToDataPoint {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ComboItem_ToDataPoint", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Diagonalline {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Diagonalline", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Diagonalline_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Diagonalline_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Direction {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Direction", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Direction_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Direction_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Display {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Display", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Display_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Display_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayAxisLabels {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayAxisLabels", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayAxisLabels_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayAxisLabels_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayGroup {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayGroup", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayLegend {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayLegend", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayLegend_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayLegend_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayListComboVarLine_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayListComboVarLine_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayTitle {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayTitle", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayTitle_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayTitle_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayTracker {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayTracker", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayTracker_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayTracker_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayVariableLines {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayVariableLines", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayVariableLines_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayVariableLines_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayXAxis {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayXAxis", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayXAxis_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayXAxis_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayYAxis {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayYAxis", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_DisplayYAxis_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_DisplayYAxis_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_EditLegend {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_EditLegend", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_EditLegend_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_EditLegend_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Feature {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Feature", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_FlipCoord {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_FlipCoord", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_FlipCoord_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_FlipCoord_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Font {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Font", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_FontListComboUTip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_FontListComboUTip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_FontSize {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_FontSize", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_FontSize_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_FontSize_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Format {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Format", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Grid_Interval {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Grid_Interval", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_HideLabel {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_HideLabel", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_HideLabel_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_HideLabel_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_HideTitle {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_HideTitle", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_HideTitle_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_HideTitle_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Horizontal {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Horizontal", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Interval {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Interval", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Interval_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Interval_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Italic {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Italic", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ItalicAnno_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ItalicAnno_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ItalicU {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ItalicU", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ItalicU_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ItalicU_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_LabelColor_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_LabelColor_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Bold_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Bold_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Edit {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Edit", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Edit_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Edit_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Hide {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Hide", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Hide_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Hide_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Italic_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Italic_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Legend_Underline_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Legend_Underline_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_LegendColor_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_LegendColor_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_LegendFont_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_LegendFont_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_LegendFontSize_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_LegendFontSize_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Limit_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Limit_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Line {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Line", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Line_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Line_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_LineStyle {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_LineStyle", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Lock_Grid_Interval {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Lock_Grid_Interval", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_MarkerSize {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_MarkerSize", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_MarkerSize_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_MarkerSize_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_MarkerType {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_MarkerType", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_MarkerType_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_MarkerType_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Max {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Max", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Min {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Min", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ObjListComboUTip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ObjListComboUTip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_PlotGroup {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_PlotGroup", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_PlotTitle_Bold_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_PlotTitle_Bold_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_PlotTitle_Font_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_PlotTitle_Font_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_PlotTitle_FontSize_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_PlotTitle_FontSize_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_PlotTitle_Italic_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_PlotTitle_Italic_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_PlotTitle_UnderScroe_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_PlotTitle_UnderScroe_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Refit {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Refit", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Refit_Axis {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Refit_Axis", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Scale {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Scale", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Scale_Bold_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Scale_Bold_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Scale_Italic_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Scale_Italic_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Scale_Underline_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Scale_Underline_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ScaleColor_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ScaleColor_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ScaleFont_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ScaleFont_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ScaleMax_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ScaleMax_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ScaleMin_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ScaleMin_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ScaleSize_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ScaleSize_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ShowDescending_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ShowDescending_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ShowMultipleYAxes {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ShowMultipleYAxes", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_ShowMultipleYAxes_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_ShowMultipleYAxes_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Size {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Size", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Size_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Size_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Spacing_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Spacing_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Squareplot {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Squareplot", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Squareplot_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Squareplot_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Title {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Title", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_TitleColor_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_TitleColor_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Type {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Type", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_TypeList_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_TypeList_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Underline {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Underline", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Underline_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Underline_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_UnderlineAnno_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_UnderlineAnno_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_UnderScore {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_UnderScore", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_UnderScoreU {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_UnderScoreU", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Variable_Descends {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Variable_Descends", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Variable_Hide {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Variable_Hide", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Variable_Hide_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Variable_Hide_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_VariableColor_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_VariableColor_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_VariableLines {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_VariableLines", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_VariableStyle_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_VariableStyle_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_VariableStyleWeight_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_VariableStyleWeight_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Vertical {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Vertical", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XAxis {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XAxis", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XAxis_Label {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XAxis_Label", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XAxis_Max {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XAxis_Max", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XAxis_Min {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XAxis_Min", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XAxis_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XAxis_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XAxisMin_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XAxisMin_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XScale {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XScale", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_XScale_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_XScale_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis_Label {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis_Label", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis_Labels {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis_Labels", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis_Map {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis_Map", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis_Map_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis_Map_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis_Max {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis_Max", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxis_Min {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxis_Min", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxisMax_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxisMax_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YAxisMin_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YAxisMin_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YScale {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YScale", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_YScale_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_YScale_Tip", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Zeroline {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Zeroline", resourceCulture);
            }
        }
        
        public static string PlotFormatRibbon_Zeroline_Tip {
            get {
                return ResourceManager.GetString("PlotFormatRibbon_Zeroline_Tip", resourceCulture);
            }
        }
        
        public static string Plots {
            get {
                return ResourceManager.GetString("Plots", resourceCulture);
            }
        }
        
        public static string PlotScaleExponentInvalid {
            get {
                return ResourceManager.GetString("PlotScaleExponentInvalid", resourceCulture);
            }
        }
        
        public static string PlotScaleExponentOutOfRange {
            get {
                return ResourceManager.GetString("PlotScaleExponentOutOfRange", resourceCulture);
            }
        }
        
        public static string PlotScaleMultiplierLabel {
            get {
                return ResourceManager.GetString("PlotScaleMultiplierLabel", resourceCulture);
            }
        }
        
        public static string PlotScaleMultiplierToolTipContent {
            get {
                return ResourceManager.GetString("PlotScaleMultiplierToolTipContent", resourceCulture);
            }
        }
        
        public static string PlotScaleMultiplierToolTipHeader {
            get {
                return ResourceManager.GetString("PlotScaleMultiplierToolTipHeader", resourceCulture);
            }
        }
        
        public static string PlotTagID_Bubble_and_Dew_Point_Curve {
            get {
                return ResourceManager.GetString("PlotTagID_Bubble_and_Dew_Point_Curve", resourceCulture);
            }
        }
        
        public static string PlotTagID_Distillation_Curve {
            get {
                return ResourceManager.GetString("PlotTagID_Distillation_Curve", resourceCulture);
            }
        }
        
        public static string PlotTagID_Pressure_vs__Vapor_Fraction_Curve {
            get {
                return ResourceManager.GetString("PlotTagID_Pressure_vs._Vapor_Fraction_Curve", resourceCulture);
            }
        }
        
        public static string PlotTagID_PT_Envelope {
            get {
                return ResourceManager.GetString("PlotTagID_PT-Envelope", resourceCulture);
            }
        }
        
        public static string PlotTagID_Temperature_vs__Vapor_Fraction_Curve {
            get {
                return ResourceManager.GetString("PlotTagID_Temperature_vs._Vapor_Fraction_Curve", resourceCulture);
            }
        }
        
        public static string Plotting {
            get {
                return ResourceManager.GetString("Plotting", resourceCulture);
            }
        }
        
        public static string PlotUnhandledException {
            get {
                return ResourceManager.GetString("PlotUnhandledException", resourceCulture);
            }
        }
        
        public static string PolyfracInput_MMF_Content0 {
            get {
                return ResourceManager.GetString("PolyfracInput_MMF_Content0", resourceCulture);
            }
        }
        
        public static string PolyfracInput_MMF_Content1 {
            get {
                return ResourceManager.GetString("PolyfracInput_MMF_Content1", resourceCulture);
            }
        }
        
        public static string PolyfracInput_MMF_Content2 {
            get {
                return ResourceManager.GetString("PolyfracInput_MMF_Content2", resourceCulture);
            }
        }
        
        public static string PolyfracInput_MMF_Content3 {
            get {
                return ResourceManager.GetString("PolyfracInput_MMF_Content3", resourceCulture);
            }
        }
        
        public static string PolyfracInput_MMF_Content4 {
            get {
                return ResourceManager.GetString("PolyfracInput_MMF_Content4", resourceCulture);
            }
        }
    }
}
