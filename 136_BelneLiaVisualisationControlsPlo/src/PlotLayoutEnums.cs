using System;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Where a graph element (legend, annotation anchor) sits: one horizontal and one vertical
    /// flag, plus Inside, Floating or NotVisible.
    /// </summary>
    [Flags]
    public enum GraphElementPosition
    {
        None = 0x0000,
        Left = 0x0001,
        Centre = 0x0002,
        Right = 0x0004,
        HorizontalMask = Left | Centre | Right,
        Top = 0x0008,
        Middle = 0x0010,
        Bottom = 0x0020,
        VerticalMask = Top | Middle | Bottom,
        Inside = 0x0040,
        Floating = 0x0080,
        NotVisible = 0x0100,

        Default = None,
        Hide = NotVisible,
        BottomLeft = Bottom | Left,
        BottomCenter = Bottom | Centre,
        BottomRight = Bottom | Right,
        LeftMiddle = Left | Middle,
        LeftAnchored = Left,
        CenterAnchored = Centre,
        RightAnchored = Right,
        TopAnchored = Top,
        MiddleAnchored = Middle,
        BottomAnchored = Bottom,
        AtPosition = Floating,
        Center = Centre,
        Mid = Middle,
        TopLeftInside = Top | Left | Inside,
        TopCenter = Top | Centre,
        MiddleRight = Middle | Right,
        MiddleLeft = Middle | Left,
        GraphTopRight = Top | Right,
    }

    /// <summary>
    /// Where the graph title is drawn. Left and Right titles are vertical (VerticalMask); Bottom
    /// and Right ones carry BottomOrRightMask.
    /// </summary>
    public enum GraphTitlePosition
    {
        NotVisible = 0x00,
        None = NotVisible,
        TopLeft = 0x01,
        TopMiddle = 0x02,
        TopRight = 0x03,
        BottomOrRightMask = 0x04,
        BottomLeft = BottomOrRightMask | TopLeft,
        BottomMiddle = BottomOrRightMask | TopMiddle,
        BottomRight = BottomOrRightMask | TopRight,
        VerticalMask = 0x08,
        LeftTop = VerticalMask | 0x01,
        LeftMiddle = VerticalMask | 0x02,
        LeftBottom = VerticalMask | 0x03,
        RightTop = VerticalMask | BottomOrRightMask | 0x01,
        RightMiddle = VerticalMask | BottomOrRightMask | 0x02,
        RightBottom = VerticalMask | BottomOrRightMask | 0x03,

        WithAxisLabel = TopMiddle,
        GraphTop = TopMiddle,
        NoTitle = NotVisible,
        AxisCentreInverted = BottomMiddle,
    }

    /// <summary>
    /// How the child axes of a multi axis share its length.
    /// </summary>
    public enum ChildAxisLayout
    {
        None,
        Overlayed,
        Overlaid = Overlayed,
        SideBySide,
        TitledSideBySide,
        Stacked,
        StackedNZ,
        Merged,
        Normalised,
        CompressedOverlayed,
        CompressedSideBySide,
        CompressedSideBySideWithTitle
    }

    /// <summary>
    /// How the bars of several bar series share an X position. The order matches the bar layout
    /// list of the properties dialog.
    /// </summary>
    public enum BarChartLayout
    {
        Overlay,
        StaggeredOverlay,
        Stack,
        SideBySide,
        Stacked = Stack,
        Grouped = SideBySide,
    }

    /// <summary>
    /// The drawing pass in which an annotation is drawn.
    /// </summary>
    public enum AnnotationZOrder
    {
        PreAxes,
        PreData,
        PreScooters,
        PostScooters,
        Top = PostScooters,
        AboveChart = PostScooters,
        Anteground = PostScooters,
        OverPlotLine405 = PostScooters,
    }

    /// <summary>
    /// How an annotation's position is given; None while no position has been set.
    /// </summary>
    public enum AnnotationPositionType
    {
        None,
        Relative,
        Data
    }

    /// <summary>
    /// The area whose fractions a relative annotation position is measured over.
    /// </summary>
    public enum AnnotationRelativeTo
    {
        Graph,
        Axes
    }

    /// <summary>
    /// The default items of the plot's context menu.
    /// </summary>
    [Flags]
    public enum ContextMenuItems
    {
        None = 0x0000,
        Copy = 0x0001,
        Print = 0x0002,
        ZoomReset = 0x0004,
        Scooters = 0x0008,
        Properties = 0x0010,
        XmlExport = 0x0020,
        XmlImport = 0x0040,
        Zoom = 0x0080,
        Pan = 0x0100,
        PlotStatistics = 0x0200,
        All = Copy | Print | ZoomReset | Scooters | Properties | XmlExport | XmlImport | Zoom | Pan | PlotStatistics,
        CopyPlot = Copy,
        PrintPlot = Print,
        Export = XmlExport,
        Information = PlotStatistics,
        ProcessRequestEvent = 0x0400,
    }
}
