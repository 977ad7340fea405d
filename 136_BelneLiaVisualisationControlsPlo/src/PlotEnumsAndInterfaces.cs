using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelneLia.Visualisation.Controls.Plot
{
    #region General

    /// <summary>
    /// Fixed sizes for the parts of the axis layout, shared across axis implementations.
    /// </summary>
    public static class PlotAxisConstants
    {
        public const double MajorTickLength = 8.0;
        public const double MinorTickLength = 5.0;
        public const double LabelSize = 10.0;
        public const double TitleSize = 12.0;
        public const double Spacing = 4.0;
    }

    /// <summary>
    /// A struct, so a range's Minimum or Maximum property returns a copy. Its fields cannot be set
    /// through the property. Assign a whole RRangeValue instead. Read Value together with Valid.
    /// </summary>
    public struct RRangeValue
    {
        public double Value;
        public bool Valid;
    }
    /// <summary>
    /// A struct returned by value from AnnotatorState, so callers get a snapshot rather than the
    /// annotator's live state.
    /// </summary>
    public struct RAxisAnnotatorState
    {
        public double MajorStep;
        public double MinorStep;
        public double GridLineSteps;
        public double MinVisible;
        public double MaxVisible;
        public double MinView;
        public double MaxView;
        public double MinExtent;
        public double MaxExtent;
        public double MinDetail;
        public double MaxDetail;
    }
    public enum MouseTrackMode
    {
        Coordinates,
        GraphValues = Coordinates,
        SeriesValues,
        Point = SeriesValues
    }
    public enum ScooterType
    {
        Data,
        Axis,
        Normal = Data,
        Line = Axis,
        ValueX = Axis,
        Vertical = Axis,
        Cross = Axis
    }

    public enum PlotSelectedElementType
    {
        Unknown, Title, Subtitle, Legend, XAxisTitle, XAxisScales, YAxisTitle, YAxisScales, DataSeries, Annotation
    }

    #endregion

    #region Enumerations

    /// <summary>
    /// Every automatic mode sets the 0x01 bit, so (mode &amp; AutoMask) != 0 tells automatic
    /// layouts from Manual, which is zero. For example, AutoRows 0x05 &amp; 0x01 = 0x01. AutoMask
    /// is a test mask and not a layout of its own. Any new automatic mode must also carry the 0x01
    /// bit.
    /// </summary>
    public enum PlotLayoutMode
    {
        Manual = 0x00,
        AutoSquare = 0x03,
        AutoRows = 0x05,
        AutoColumns = 0x09,
        AutoMask = 0x01,
        EqualSpace = AutoSquare,
        HorizontalRight = AutoColumns
    }

    /// <summary>
    /// All is the OR of every interaction bit (0x01|0x02|0x04 = 0x07). A new interaction flag has
    /// to be added to All as well, or All will leave it out.
    /// </summary>
    [FlagsAttribute]
    public enum PlotControlInteractions
    {
        None = 0x00,

        Zoom = 0x01,
        Track = 0x02,
        ContextMenu = 0x04,

        All = 0x07,

        // Set by the trend controls for interactive Y scooters; not part of All.
        YScooterDrag = 0x08
    }

    /// <summary>
    /// Members have explicit numbers, so reordering them does not change their integer values.
    /// </summary>
    public enum PlotAxisType
    {
        Linear = 0,
        Logarithmic = 1,
        Probability = 2,
        DateTime = 3,
        Time = DateTime
    }

    /// <summary>
    /// There is no zero member, so a value of 0 means no data type at all. Several types can be
    /// combined, for example in an annotator's SupportedDataTypes.
    /// </summary>
    [Flags]
    public enum PlotAxisDataType
    {
        Number = 0x01,
        DateTime = 0x02,
        ElapsedTime = 0x04,
        TextLabel = 0x08,

        Text = TextLabel,
        Name = TextLabel,
        StringArray = TextLabel,
        Real = Number,
        RealValues = Number,
        Textual = TextLabel,
        Linear = Number,
        Column = TextLabel,
        PlotAxisData_Numeric = Number
    }

    /// <summary>
    /// Each axis has its own bit, so a set of axes such as ZoomableAxes can be held in one value.
    /// Each Mask combines the primary and secondary axis of one direction. For example, (id &amp;
    /// YMask) != 0 is true for Y, Y2, or both.
    /// </summary>
    [Flags]
    public enum PlotAxisID
    {
        None = 0x00,
        Unknown = None,
        X = 0x01,
        X2 = 0x02,
        Y = 0x04,
        Y2 = 0x08,
        Z = 0x10,
        Z2 = 0x20,
        MajorDataAxis = X,
        MinorDataAxis = Y,

        /// <summary>
        /// XMask, YMask and ZMask are the bitwise ORs of each axis pair (0x01|0x02, 0x04|0x08,
        /// 0x10|0x20). They must change along with any change to those bits.
        /// </summary>
        XMask = 0x03,
        YMask = 0x0C,
        ZMask = 0x30,

        All = XMask | YMask | ZMask,
        XAxis = X,
        X2Axis = X2,
        YAxis = Y,
        Y1 = Y,
        Bottom = X,
        Left = Y,
        ZoomableXAxis = XMask,
        BottomFirst = X,
        LeftFirst = Y,
        Primary = X,
        Primary2 = Y,
        SecondaryLinearX = X2,
        SecondaryLinearY = Y2,
        ZAxis = Z,
        Axis1 = X,
        Axis4 = Y,
        XAxis1 = X,
        YAxis1 = Y,
        BottomInner = X,
        AxisID_Bottom = X,
        AxisID_Left = Y,
        AxisXPosition = X,
        AxisProcessValue = Y,
        Right = Y2,
        XBottom = X,
        YLeft = Y,
        XAxisBottomLeft = X, YAxisBottomLeft = Y
    }


    public enum PlotAxesStyle
    {
        RectXY, //using XYAxes of plot
        Rect2XY,//using 2 different X & XYAxes on same plot area
        RectX2Y,//using X & 2 different Y Axes on same plot area
        Rect2X2Y,//using 2 different X & 2 different Y Axes on same plot area
        RectXMultiY, //using 1 X and Multiple Y Axes
        RectXStackedY, //using 1 X and Multiple Stacked Y Axes
        RectXMergedY, //using 1 X and Multiple Y Axes merged onto single Y axis
        
        TriangXYZ, //trianglular cartesian plane
        ThreeDXYZ, //full 3D XYZ axes

        Default = RectXY,
        None = RectXY,
        MultiScale = RectXMultiY,
        Stacked = RectXStackedY,
        ThreeDAxes = ThreeDXYZ,
        Bounded = RectXY,
        Frame = RectXY,
        Logarithmic = RectXY,
        XAxis = RectXY,
        X2Axis = Rect2XY,
        ZAxis = ThreeDXYZ,
        Enclosed = RectXY,
        RectangularBorder = RectXY,
        MirrorAndScale = RectXY,
        BoxedWithAxes = RectXY,
    }

    /// <summary>
    /// Explicit numbers keep each source type's integer value stable if members are reordered or
    /// added.
    /// </summary>
    public enum PlotDataSourceType
    {
        Line = 0,
        SteppedLine = 1,
        Bar = 2,
        Histogram = 3,
        Surface = 4,
        SurfaceGrid = 5,
        Bubble = 6,
        HiLo = 7,
        HiLoAvg = 8,
        Variant = Line,
        SurfaceDataCollection = Surface,
        Point = Line,
        Value = Line,
        Name = Bar,
        X1Y = Bar,
        Category = Bar,
        XPlot = Line,
        Real = Line,
        Column = Bar,
        Results = Line
    }

    /// <summary>
    /// Circle to TriangleDown are numbered shapes in the low nibble, not independent bits. Only
    /// Filled is a true flag. Read the shape with (style &amp; ShapeMask) and test Filled on its
    /// own. For example, Diamond | Filled = 0x13, and 0x13 &amp; 0x0F = 0x03 gives Diamond back. Do
    /// not combine shapes with each other or test them with HasFlag: Circle | Cross = 0x03, which
    /// is the same value as Diamond.
    /// </summary>
    [FlagsAttribute]
    public enum SymbolStyle
    {
        None = 0x00,
        NoSymbol = None,

        Circle = 0x01,
        Cross = 0x02,
        Diamond = 0x03,
        Dot = 0x04,
        Plus = 0x05,
        Square = 0x06,
        TriangleUp = 0x07,
        TriangleDown = 0x08,
        Star = 0x09,
        Tee = 0x0A,
        LongTee = 0x0B,
        Hexagon = 0x0C,
        Arrow = 0x0D,
        Triangle = TriangleUp,

        /// <summary>
        /// Covers values 0x00 to 0x0F, so there is room for shape numbers up to 15 before they
        /// would collide with Filled.
        /// </summary>
        ShapeMask = 0x0F,

        Filled = 0x10,

        FilledCircle = Circle | Filled,
        FilledDiamond = Diamond | Filled,
        FilledSquare = Square | Filled,
        FilledTriangleUp = TriangleUp | Filled,
        FilledTriangleDown = TriangleDown | Filled,
        Ellipse = Circle,
        Rectangle = Square,
        Fixed5 = FilledCircle,
        CrossDash = Cross,
        OpenCircle = Circle,
        OpenDiamond = Diamond,
        OpenTriangleDown = TriangleDown,
        OpenTriangleUp = TriangleUp,
        Pentagon = Hexagon,
        Prism = Square,
        SymbolStyle_None = None,
        DoesNotExist = None, Point = Dot
    }

    public enum LineStyle
    {
        None,
        Solid,
        SolidLine = Solid,
        Polygon = Solid,
        Dot,
        Dash,
        Dashed = Dash,
        DashDot,
        DashDotDot,
        DashDoubleDot = DashDotDot,
        NoLine = None,
        DefaultFillStyle = Solid,
        LineStyle_Dashed = Dash,
        LineStyle_Normal = Solid,
        Line = Solid, Solid_Thin = Solid
    }

    /// <summary>
    /// Numbered in increasing order, None &lt; Minor &lt; Major.
    /// </summary>
    public enum TickType
    {
        None = 0,
        Minor = 1,
        Major = 2
    }

    /// <summary>
    /// AutoMargin (0x03) includes the Auto bit (0x01), so (scaling &amp; Auto) != 0 is true for
    /// both. Testing for margin alone needs an equality check against AutoMargin.
    /// </summary>
    [Flags]
    public enum PlotAxisScaling
    {
        None = 0x00,
        Fixed = None,
        Manual = None,
        AbsoluteWithExplicitMinorDivisions = None,
        Auto = 0x01,
        Automatic = Auto,
        AutoMargin = 0x03,
        FullAxisScaling = Auto,
        Linear = None,
    }

    /// <summary>
    /// Bit flags, so several axis elements can be shown, hidden or coloured in one call by OR-ing
    /// them together.
    /// </summary>
    [Flags]
    public enum PlotAxisVisualElements
    {
        MajorTicks = 0x0001,
        MinorTicks = 0x0002,

        MajorGridLines = 0x0004,
        MinorGridLines = 0x0008,

        Labels = 0x0010,
        Title = 0x0020,

        Edge = 0x0040,

        Axis = Edge,
        AxisLabel = Labels,
        AxisTitle = Title,
        Grid = MajorGridLines | MinorGridLines,
        Cursor = MajorTicks | MinorTicks,
        Line = Edge,
        MajorTickLine = MajorTicks,
        TickMarks = MajorTicks | MinorTicks,
        Label = Labels,
        MajorGrid = MajorGridLines,
        MinorGrid = MinorGridLines,
        GridLines = Grid,
        TickLabels = Labels,
        MajorTickmarks = MajorTicks,
        MinorTickmarks = MinorTicks,
        MajorGridlinesVisible = MajorGridLines,
        MinorGridlinesVisible = MinorGridLines,
        Ticks = MajorTicks | MinorTicks,
        Scale = Labels,
        AxisScaleVisible = Labels,
        DataLabelsVisible = Labels,
        LeftAxisInsideLabels = Labels,
        RightAxisInsideLabels = Labels,
        TopAxisInsideLabels = Labels,
        BottomAxisInsideLabels = Labels,
        LeftTitle = Title,
        RightTitle = Title,
        TopTitle = Title,
        BottomAxis = Edge,
        TopOuterAxis = Edge,
        TopInnerAxis = Edge,
        BottomOuterAxis = Edge,
        BottomInnerAxis = Edge,
        RightOuterAxis = Edge,
        RightInnerAxis = Edge,
        PlotArea = 0x0080,
        ZeroLineCentre = 0x0100,
        Grids = Grid,
        Lines = Edge,
        PlotAxisVE_Labels = Labels,
        PlotAxisVE_Line = Edge,
        PlotAxisVE_Title = Title,
        Tick = Ticks,
        Text = Labels, AxisLine = Edge, AxisTick = MajorTicks
    }

    public enum LabelOrientation
    {
        Horizontal,
        Vertical,
        HorizontalSlant,
        VerticalSlant,
        Rotated = Vertical,
    }

    /// <summary>
    /// Bit flags that can be combined for one series. For example, Line | Symbol = 0x0003.
    /// </summary>
    [Flags]
    public enum PlotSeriesVisualElements
    {
        Line = 0x0001,
        Symbol = 0x0002,
        Fill = 0x0004,
        Label = 0x0008,
        Legend = 0x0010,
        LineLabelStart = 0x0020,
        LineLabelEnd = 0x0040,
        HiLoLine = 0x0080,
        HiLoTicks = 0x0100,
        CurrentXValueEnd = 0x0200, //hilo visual element
        CurrentYValueEnd = 0x0400, //hilo visual element

        Symbols = Symbol,
        PointLabels = Label,
        Bars = Fill,
        TracePoint = Symbol,
        DataLabelsVisible = Label,
    }


    #endregion

    /// <summary>
    /// Describes the style of the axes.
    /// </summary>
    public interface IGraphAxes
    {
        /// <summary>
        /// Gets the style of the axes.
        /// </summary>
        PlotAxesStyle Style { get; }

        /// <summary>
        /// Gets the axes.
        /// </summary>
        IEnumerable<IGraphAxis> AxisCollection { get; }
        
        /// <summary>
        /// Gets or sets which axes are zoomable.
        /// </summary>
        PlotAxisID ZoomableAxes { get; set; }

        IPlotRender Renderer { get; }

        RGraphArea GraphArea { get; set; }

        bool StretchRequired { get; set; }

        bool ValueRangesChanged { get; }

        double AxesFontScaling { get; set; }

        void SetAxis(PlotAxisID axisId, IGraphAxis axis);
        IGraphAxis GetAxis(PlotAxisID axisId);

        void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility);

        void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa);

        void BeginDataRangeUpdate();

        void EndDataRangeUpdate();

        void SetZoom(Rect zoomArea);

        void ZoomReset();
    }

    /// <summary>
    /// Describes the properties of an axis.
    /// </summary>
    public interface IGraphAxis
    {
        /// <summary>
        /// Gets or sets the plot ID identifing the plot object.
        /// </summary>
        PlotAxisID Id { get; set; }

        /// <summary>
        /// Gets or sets the id of the plot axis to link to.
        /// </summary>
        PlotAxisID LinkedAxisId { get; set; }

        /// <summary>
        /// Gets the axis linked to this.
        /// </summary>
        IGraphAxis LinkedAxis { get; }

		/// <summary>
        /// Gets or sets the title of the plot axis.
        /// </summary>
        string Title { get; set; }

        #region Plot axis format

        /// <summary>
        /// Gets or sets the title font family of the plot axis.
        /// </summary>
        FontFamily TitleFontFamily { get; set; }

        /// <summary>
        /// Gets or sets the title point size of the plot axis.
        /// </summary>
        double TitleFontSize { get; set; }
        
        /// <summary>
        /// Gets or sets the title font style of the plot axis label.
        /// </summary>
        FontStyle? TitleFontStyle { get; set; }

        /// <summary>
        /// Gets or sets the title font weight of the plot axis label.
        /// </summary>
        FontWeight? TitleFontWeight { get; set; }

        /// <summary>
        /// Gets or sets the title text decoration of the plot axis label.
        /// </summary>
        TextDecorationCollection TitleTextDecorations { get; set; }

        /// <summary>
        /// Gets or sets the font family of the plot axis labels.
        /// </summary>
        FontFamily LabelFontFamily { get; set; }

        /// <summary>
        /// Gets or sets the point size of the plot axis labels.
        /// </summary>
        double LabelFontSize { get; set; }

        /// <summary>
        /// Gets or sets the font style of the plot axis labels.
        /// </summary>
        FontStyle? LabelFontStyle { get; set; }

        /// <summary>
        /// Gets or sets the font weight of the plot axis labels.
        /// </summary>
        FontWeight? LabelFontWeight { get; set; }

        /// <summary>
        /// Gets or sets the text decoration of the plot axis labels.
        /// </summary>
        TextDecorationCollection LabelTextDecorations { get; set; }

        /// <summary>
        /// Gets or sets the orientation type of labels.
        /// </summary>
        LabelOrientation LabelOrientation { get; set; }

        /// <summary>
        /// Gets or sets the display units of measure of the axis.
        /// </summary>
        string DisplayUom { get; set; }

        #endregion

        /// <summary>
        /// Gets the range of plotted values over this axes
        /// </summary>
        IValueRange DataRange { get; }

        /// <summary>
        /// Gets the visible range of plot values
        /// </summary>
        IValueRange VisibleRange { get; }

        /// <summary>
        /// Gets the linear range of plot values
        /// </summary>
        IValueRange LinearRange { get; }

        /// <summary>
        /// Gets or sets the zoomed range of the value range.
        /// </summary>
        IValueRange ZoomRange { get; set; }

        /// <summary>
        /// Gets or sets the initial range of the value range.
        /// </summary>
        IValueRange InitialZoomRange{ get; set; }

        /// <summary>
        /// Gets or sets the type of data over the axis
        /// </summary>
        PlotAxisDataType DataType { get; set; }
        
        /// <summary>
        /// Gets or sets the string to use to format values for data labels.
        /// </summary>
        string DataLabelFormatString { get; set; }

        /// <summary>
        /// Gets or sets the string to use to format values for the scooter.
        /// </summary>
        string ScooterValueFormat { get; set; }

        /// <summary>
        /// Gets or sets the labels for each value of a non linear axis.
        /// </summary>
        List<string> LabelValues { get; set; }

        IGraphAxisAnnotator AxisAnnotator { get; set; }

        IAxisMapCallback MapCallback { get; set; }

        IAxisGridCallback GridCallback { get; set; }

        IAxisLabelCallback LabelCallback { get; set; }

        PlotAxisScaling Scaling { get; set; }

        Size RenderSize { get; set; }

        bool StretchRequired { get; }

        bool VisualElementsChanged { get; }

        double AxisFontScaling { get; set; }

        IAxisRender Renderer { get; }

        bool ValueRangesChanged { get; }

        IGraph Graph { get; }
        
        void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility);

        void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa);

		void SetVisualElementColour(PlotAxisVisualElements elements, Color colour);

        bool GetVisualElementVisibility(PlotAxisVisualElements element);

        Color GetVisualElementColour(PlotAxisVisualElements element);

        void ZoomReset();

        void BeginDataRangeUpdate();

        void EndDataRangeUpdate();

        void Stretch(object value);
        void Stretch(object value, IDataSeries dataSeries);

        #region Legacy properties

        double BottomLabelOffset { get; set; }

        double CenterLabelOffset { get; set; }

        double TopLabelOffset { get; set; }

        #endregion
    }

    internal interface IGraphAxisAccessible
    {
        IGraphAxis Axis { get; }
    }


    public interface IGraphAxisAnnotator
    {
        string AnnotatorType { get; }
        string RecommendedFormatString { get; }
        RAxisAnnotatorState AnnotatorState { get; }

        PlotAxisDataType SupportedDataTypes { get; }
        PlotAxisDataType DataType { get; set; }

        IAxisRender Renderer { get; }

        List<RAxisAnnotation> Annotations { get; }

        void Initialise(IGraphAxis axis, bool reinitialise);

        double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid);

        object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid);

        double AxisFractionMapValue(IGraphAxis axis, object value, out bool valid);
        object AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid);

        string AxisFractionToValueString(IGraphAxis axis, double point);

        Size GetMaxLabelExtent(IGraphAxis axis);

        bool ValueIsValid(IGraphAxis axis, object value);

        Size EnsureRenderSize(IGraphAxis axis, Size desiredSize);
    }





    /// <summary>
    /// Describes the layout of a graph.
    /// </summary>
    public interface IGraphLayout
    {
        /// <summary>
        /// Gets the graph.
        /// </summary>
        IGraph Graph { get; }

        /// <summary>
        /// Gets or sets the title font family of the plot graph.
        /// </summary>
        FontFamily TitleFontFamily { get; set; }

        /// <summary>
        /// Gets or sets the title point size of the plot graph.
        /// </summary>
        double TitlePointSize { get; set; }

        /// <summary>
        /// Gets or sets the title color of the plot graph.
        /// </summary>
        Color TitleColour { get; set; }

        /// <summary>
        /// Gets or sets the title font style of the plot graph label.
        /// </summary>
        FontStyle? TitleFontStyle { get; set; }

        /// <summary>
        /// Gets or sets the title font weight of the plot graph label.
        /// </summary>
        FontWeight? TitleFontWeight { get; set; }

        /// <summary>
        /// Gets or sets the title text decoration of the plot graph label.
        /// </summary>
        TextDecorationCollection TitleTextDecorations { get; set; }

        /// <summary>
        /// Gets or sets the subtitle font family of the plot graph.
        /// </summary>
        FontFamily SubtitleFontFamily { get; set; }

        /// <summary>
        /// Gets or sets the subtitle point size of the plot graph.
        /// </summary>
        double SubtitlePointSize { get; set; }

        /// <summary>
        /// Gets or sets the subtitle color of the plot graph.
        /// </summary>
        Color SubtitleColour { get; set; }

        /// <summary>
        /// Gets or sets the font style of the plot graph subtitle label.
        /// </summary>
        FontStyle? SubtitleFontStyle { get; set; }

        /// <summary>
        /// Gets or sets the font weight of the plot graph subtitle label.
        /// </summary>
        FontWeight? SubtitleFontWeight { get; set; }

        TextDecorationCollection SubtitleTextDecorations { get; set; }

        FontFamily LegendFontFamily { get; set; }

        double LegendPointSize { get; set; }

        Color LegendColour { get; set; }

        FontStyle? LegendFontStyle { get; set; }

        FontWeight? LegendFontWeight { get; set; }

        TextDecorationCollection LegendTextDecorations { get; set; }

        GraphTitlePosition TitlePosition { get; set; }
        GraphElementPosition LegendPosition { get; set; }

        Point FloatingLegendPosition { get; set; }

        bool AutoElementVisibility { get; set; } 

        Brush BackgroundColour { get; set; }

        IPlotRender Renderer { get; }

        ScrollBarVisibility ScrollBarVisibility { get; set; }
        ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }
        ScrollBarVisibility VerticalScrollBarVisibility { get; set; }

        BarChartLayout BarLayout { get; set; }

        void SetZoom(Rect zoomArea);

        void ZoomReset();

        Rect GetZoom();
    }

    public interface IGraphLayout3D : IGraphLayout
    {
        double CameraRotation { get; set; }

        double CameraElevation { get; set; }

        System.Windows.Media.Media3D.Point3D LightPosition { get; set; }

        System.Windows.Media.Media3D.Point3D CameraPosition { get; set; }
        double CameraDistance { get; set; }

        System.Windows.Media.Media3D.AxisAngleRotation3D NormalRotation { get; }

        System.Windows.Media.Media3D.AxisAngleRotation3D SceneRotation { get; }

        void RotateCamera(double rotationInc, double elevationInc);

        void ResetView();
    }

    public interface IGraphScooter
    {
        ScooterType ScooterType { get; set; }

        object ScooterPosition { get; set; }

        #region PlotAxis proxy properties

        PlotAxisID LinkedAxisId { get; set; }

        IGraphAxis LinkedAxis { get; set; }

        #endregion

        #region Scooter line

        /// <summary>
        /// Gets or sets the colour of the line.
        /// </summary>
        Color LineColour { get; set; }


        /// <summary>
        /// Gets or sets the visual style of the line.
        /// </summary>
        LineStyle LineStyle { get; set; }


        /// <summary>
        /// Gets or sets the width of the line.
        /// </summary>
        double LineWidth { get; set; }


        PlotPen LinePen { get; }

        #endregion

        #region Scooter display 

        bool Visible { get; set; }

        bool ShowIntersectValues { get; set; }

        bool ShowIntersectTicks { get; set; }

        #endregion

        #region Scooter label

        /// <summary>
        /// Gets or sets the text for the label.
        /// </summary>
        string Label { get; set; }

        /// <summary>
        /// Gets or sets the background colour of the label.
        /// </summary>
        Color LabelBackground { get; set; }

        /// <summary>
        /// Gets or sets the font family of the label.
        /// </summary>
        FontFamily LabelFontFamily { get; set; }

        /// <summary>
        /// Gets or sets the font size of the label (in points).
        /// </summary>
        double LabelFontSize { get; set; }

        /// <summary>
        /// Gets or sets a value describing the appearance of text.
        /// </summary>
        FontStyle? LabelFontStyle { get; set; }

        /// <summary>
        ///  Gets or sets a value that specifies the weight, or thickness, of the specified font.
        /// </summary>
        FontWeight? LabelFontWeight { get; set; }

        /// <summary>
        /// Gets or sets the decorations that are applied to the text of the label.
        /// </summary>
        TextDecorationCollection LabelTextDecorations { get; set; }

        /// <summary>
        /// Gets or sets the foreground colour of the label.
        /// </summary>
        Color LabelColour { get; set; }

        #endregion

        #region Scooter behaviour

        bool UserMoveable { get; set; }

        bool UserCanDelete { get; set; }

        bool UserCanFormat { get; set; }

        #endregion

        #region Scooter Interaction 

        string Id { get; set; }


        object Tag { get; set; }

        #endregion

        IPlotRender Renderer { get; }

        bool SnapToNearestDataPoint { get; set; }

        void SetFractionalPosition(double fractionalPosition);

        object IntersectionValue(IDataSeries dataSeries, bool getNextIntersect);
    }

    public interface IGraphSlice
    {
        #region Values to show

        /// <summary>
        /// Gets or sets the position of the start of the slice.
        /// </summary>
        object StartValue { get; set; }

        /// <summary>
        /// Gets or sets the position of the end of the slice.
        /// </summary>
        object EndValue { get; set; }

        #endregion

        #region PlotAxis proxies

        /// <summary>
        /// Gets or sets the plot axis ID this object should line up with
        /// </summary>
        PlotAxisID LinkedAxisId { get; set; }

        /// <summary>
        /// Gets or sets the plot axis this object is linked to.
        /// </summary>
        IGraphAxis LinkedAxis { get; set; }

        #endregion

        #region PlotDataSeries proxies 

        IDataSeries LinkedDataSeries { get; set; }

        #endregion

        IPlotRender Renderer { get; }

        #region Slice surface

        /// <summary>
        /// Gets or sets the brush used to fill the area covered by the slice.
        /// </summary>
        Brush Fill { get; set; }

        #endregion

        #region Slice interaction 

        object Tag { get; set; }

        #endregion

        #region Slice line

        /// <summary>
        /// Gets or sets the colour of the line.
        /// </summary>
        Color LineColour { get; set; }

        /// <summary>
        /// Gets or sets the style of the line.
        /// </summary>
        LineStyle LineStyle { get; set; }

        /// <summary>
        /// Gets or sets the width of the line.
        /// </summary>
        double LineWidth { get; set; }

        PlotPen LinePen { get; }

        #endregion

        bool IsVisible { get; set; }

		string Id { get; set; }
    }

    /// <summary>
    /// Describes a text annotation used to add text strings to the graph at various points.
    /// </summary>
    public interface IGraphTextAnnotation : IGraphAnnotation
    {
        /// <summary>
        /// Gets or sets the text displayed by the annotation.
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        FontFamily FontFamily { get; set; }

        /// <summary>
        /// Gets or sets the font size (in points).
        /// </summary>
        double PointSize { get; set; }

        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        FontStyle? FontStyle { get; set; }

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        FontWeight? FontWeight { get; set; }

        /// <summary>
        /// Gets or sets the text decoration.
        /// </summary>
        TextDecorationCollection TextDecorations { get; set; }

        /// <summary>
        /// Gets or sets the foreground colour of the annotation text.
        /// </summary>
        Color Colour { get; set; }

        /// <summary>
        /// Gets or sets the background colour of the annotation text.
        /// </summary>
        Brush BackgroundColour { get; set; }
    }

    /// <summary>
    /// Describes a graph annotation.
    /// </summary>
    public interface IGraphAnnotation
    {
        /// <summary>
        /// Gets or sets the id of the annotation.
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// Gets the graph.
        /// </summary>
        IGraph Graph { get; }

        /// <summary>
        /// Gets the type of the position that will be used to locate the annotation.
        /// </summary>
        AnnotationPositionType PositionType { get; }

        /// <summary>
        /// Gets or sets the z order.
        /// </summary>
        AnnotationZOrder ZOrder { get; set; }

        GraphElementPosition ContentAnchor { get; set; }

        /// <summary>
        /// Gets the content style
        /// </summary>
        GraphAnnotationVisual Content { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the annotation is visible.
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Gets the annotations renderer.
        /// </summary>
        IAxisRender Renderer { get; }

        RAnnotationPositionInfo PositionInfo { get; }

        void Initialise(IGraph graph);
        void SetPosition(Point position, AnnotationRelativeTo type);
        void SetPosition(object xValue, object yValue, PlotAxisID xAxisMapping, PlotAxisID yAxisMapping);
        void SetPosition(object xValue, object yValue, IDataSeries dataSeries);
    }

    public interface IMergedGraphAxis : IGraphAxis
    {
        ChildAxisLayout ChildAxisLayout { get; set; }

        IGraphAxis GetAxis(IDataSeries dataSeries);

        short NumberOfIntervals { get; set; }
    }

    public interface IMultiGraphAxis : IGraphAxis
    {
        ChildAxisLayout ChildAxisLayout { get; set; }

        IGraphAxis GetAxis(IDataSeries dataSeries);
    }

    /// <summary>
    /// Listing IGraphAxis again is redundant with IMultiGraphAxis but changes nothing.
    /// </summary>
    public interface IStackedGraphAxis : IMultiGraphAxis, IGraphAxis
    {
        IGraphAxis GetAxis(double fraction);

        Rect GetAxisRenderArea(IDataSeries dataSeries);
    }


    /// <summary>
    /// Enumeration yields IDataPoint in the same element type the indexer returns.
    /// </summary>
    public interface IPlotDataSource : IEnumerable<IDataPoint>
    {
        #region Properties
        bool LiveDataSource
        {
            get;
        }

        PlotDataSourceType DataSourceType
        {
            get;
        }

        int DataSize
        {
            get;
        }

        int Count
        {
            get;
        }

        IDataPoint this[int index]
        {
            get;
        }

        bool Updated
        {
            get;
            set;
        }

        #endregion

        #region Methods

        void GetDataUom(out string xUom,
                        out string yUom,
                        out string zUom);

        #endregion
    }

    /// <summary>
    /// The `new` members redeclare ones that IPlotDataSource and IList/ICollection both supply. On
    /// this interface type, Count and the indexer then resolve to a single member instead of being
    /// ambiguous. DataSourceType and the indexer also gain setters here that the read-only source
    /// does not have.
    /// </summary>
    public interface IPlotDataStore : IPlotDataSource, IEnumerable<IDataPoint>, IList<IDataPoint>
    {
        #region Properties

        /// <summary>
        /// Adds a setter to the read-only DataSourceType of IPlotDataSource.
        /// </summary>
        new PlotDataSourceType DataSourceType
        {
            get;
            set;
        }

        /// <summary>
        /// IPlotDataSource.Count and ICollection&lt;IDataPoint&gt;.Count would otherwise both be
        /// visible and make `store.Count` ambiguous.
        /// </summary>
        new int Count
        {
            get;
        }

        /// <summary>
        /// Hides both the read-only source indexer and the IList indexer, and adds a setter.
        /// </summary>
        new IDataPoint this[int index]
        {
            get;
            set;
        }

        #endregion

        #region Methods

        int AddPoint(object x,
                     object y);

        int AddPoint(object x,
                     object y,
                     object z);

        int AddPoint(object x,
                     object y,
                     string label,
                     bool newSegment);

        int AddPoint(object x,
                     object y,
                     string label,
                     bool newSegment,
                     Object styleKey,
                     bool hideSymbol);

        int AddPoint(object x,
                     object y,
                     object z,
                     string label,
                     bool newSegment);

        int AddPoint(object x,
                     object y,
                     object z,
                     string label,
                     bool newSegment,
                     Object styleKey,
                     bool hideSymbol);


        void SetDataUom(string xUom,
                        string yUom,
                        string zUom);
        #endregion
    }

    public interface ISurfaceDataSeries
    {
        PlotAxisID ContouredFillAxis { get; set; }

        bool ContoursVisible { get; set; }

        void FillMapping(PlotAxisID xMap,
                         PlotAxisID yMap,
                         object minX,
                         object maxX,
                         object minY,
                         object maxY);

    }

    /// <summary>
    ///		Describes the properties of a plot.
    /// </summary>
    public interface IPlot
    {
        /// <summary>
        /// Gets a read-only list of the frames.
        /// </summary>
        ReadOnlyCollection<IPlotFrame> Frames { get; }

        /// <summary>
        /// Gets or sets the index of the maximised frame.
        /// </summary>
        int MaximisedFrameIndex { get; set; }

        IPlotFrame MaximisedFrame { get; set; }

        /// <summary>
        /// Gets or sets the background colour of the control.
        /// </summary>
        Brush BackgroundColour { get; set; }

        IPlotFrame SelectedFrame { get; set; }

        PlotLayoutMode LayoutMode { get; set; }

        IPlotRender Renderer { get; }

        /// <summary>
        /// Creates a new frame.
        /// </summary>
        IPlotFrame CreateFrame(Rect frameArea, IGraphLayout graphLayout);

        void DeleteFrame(IPlotFrame plotFrame);

        void ClearFrames();
    }


    public interface IPlotFrame
    {
        #region Format properties

        /// <summary>
        /// Gets or sets the graph layout this frame is showing.
        /// </summary>
        IGraphLayout GraphLayout { get; set; }

        #endregion

        Rect FrameArea { get; set; }

        bool Maximised { get; set; }

        

        /// <summary>
        /// Gets the renderer for the control.
        /// </summary>
        IPlotRender Renderer { get; }
    }

    public interface IPlotRender
    {
        Canvas Visual { get; }

        void RenderInitialise();
        /// <summary>
        /// renderArea is passed by reference, so the implementation can change the caller's
        /// rectangle.
        /// </summary>
        void Draw(ref Rect renderArea, bool refreshAll);
    }

    internal interface IScrollableGraph
    {
        ScrollBar HorizontalScrollBar { get; }

        ScrollBar VerticalScrollBar { get; }

        ScrollBarVisibility ScrollBarVisibility { get; }

        void ScrollTo(double horizontalValue, double verticalValue);

        event EventHandler<GraphScrollEventArgs> GraphScroll;
    }

    /// <summary>
    /// Describes the range of values
    /// </summary>
    public interface IValueRange
    {
        event EventHandler<EventArgs> ValueChanged;
        /// <summary>
        /// Gets or sets the value of the minimum value and whether it is valid.
        /// </summary>
        RRangeValue Minimum { get; set; }

        /// <summary>
        /// Gets or sets the value of the maximum value and whether it is valid.
        /// </summary>
        RRangeValue Maximum { get; set; }

        /// <summary>
        /// Gets or sets whether the value can only be above Zero
        /// </summary>
        bool AboveZero { get; set; }

        /// <summary>
        /// Invalidates the maximum and minimum values of the range
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Expands the range to the specified value, or does nothing if the value is currently within the range
        /// </summary>
        void Stretch(double value);

        /// <summary>
        /// Sets the range of values to the absolute values specified.
        /// </summary>
        void SetAbsolute(double minimum,
                         double maximum,
                         bool validate);

        double ValueToFraction(double value);

        double FractionToValue(double value);

    }
}
