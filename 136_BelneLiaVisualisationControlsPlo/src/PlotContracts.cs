using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// One graph of a plot: its axes, data series, annotations, scooters and slices.
    /// </summary>
    public interface IGraph
    {
        IGraphAnnotationCollection AnnotationCollection { get; }
        IGraphAxes Axes { get; }
        PlotAxesStyle AxesStyle { get; set; }
        IDataSeriesCollection DataSeriesCollection { get; }
        void DeleteScooter(IGraphScooter scooter);
        IGraphLayout GraphLayout { get; }
        bool Is3D { get; }
        IDataSeries NewDataSeries();
        void DeleteDataSeries(IDataSeries dataSeries);
        IGraphScooter NewScooter();
        IGraphSlice NewSlice();
        IGraphScooterCollection ScooterCollection { get; }
        IGraphSliceCollection SliceCollection { get; }
        Dictionary<object, double> StackedBarOffsets { get; }
        Dictionary<object, Dictionary<object, double>> StackedBarOffsets3D { get; }
        string Subtitle { get; set; }
        string Title { get; set; }
    }

    /// <summary>
    /// A series of data points drawn on a graph, with its style, axis mapping and events.
    /// </summary>
    public interface IDataSeries
    {
        object AxisGroup { get; set; }
        IAxisRanges AxisRanges { get; }
        IPlotDataSource DataSource { get; set; }
        object Tag { get; set; }
        PlotDataSourceType DataSourceType { get; set; }
        IDataPoint ExtensionPoint { get; set; }
        Brush FillBrush { get; set; }
        void GetAxisMapping(out PlotAxisID xMapId, out PlotAxisID yMapId, out PlotAxisID zMapId);
        object GetIntersect(object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId);
        object GetIntersect( object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId, bool ignoreOffsets);
        object GetIntersect( object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId, bool ignoreOffsets, bool ignoreSegmentBreaks);
        IDataSeriesStyle GetStyle(object key);
        bool GetVisualElementVisibility(PlotSeriesVisualElements elements);
        IGraph Graph { get; }
        bool IsUserInteractive { get; set; }
        string Label { get; set; }
        FontFamily LabelFontFamily { get; set; }
        FontStyle? LabelFontStyle { get; set; }
        FontWeight? LabelFontWeight { get; set; }
        TextDecorationCollection LabelTextDecorations { get; set; }
        Color LineColour { get; set; }
        PlotPen LinePen { get; }
        LineStyle LineStyle { get; set; }
        double LineWidth { get; set; }
        IDataSeriesStyle NewStyle(object key);
        void PerformMouseEnterPoint(PointEventArgs e);
        void PerformMouseLeavePoint(PointEventArgs e);
        void PerformPointDrag(PointDragEventArgs e);
        void PerformValueToTextFormat(ValueTextFormatEventArgs e);
        IPlotRender Renderer { get; }
        string ScooterValueFormat { get; set; }
        void SetAxisMapping(PlotAxisID xMapId, PlotAxisID yMapId, PlotAxisID zMapId);
        void SetVisualElementVisibility(PlotSeriesVisualElements elements, bool visibility);
        void StretchAxes();
        ICollection<object> StyleKeys { get; }
        Color SymbolColour { get; set; }
        double SymbolScale { get; set; }
        SymbolStyle SymbolStyle { get; set; }
        PlotPen SymbolPen { get; }
        bool Visible { get; set; }
    }

    /// <summary>
    /// One point of a data series; X, Y and Z are values of the axes' data types.
    /// </summary>
    public interface IDataPoint
    {
        bool HideSymbol { get; set; }
        bool IsEmptyDataPoint { get; }
        string Label { get; set; }
        bool NewSegment { get; set; }
        object StyleKey { get; set; }
        object X { get; set; }
        object Y { get; set; }
        object Z { get; set; }
    }

    /// <summary>
    /// Line, symbol and fill style of the points of a series that share a style key.
    /// </summary>
    public interface IDataSeriesStyle
    {
        Brush FillBrush { get; set; }
        System.Windows.Media.Color LineColour { get; set; }
        PlotPen LinePen { get; }
        LineStyle LineStyle { get; set; }
        double LineWidth { get; set; }
        System.Windows.Media.Color SymbolColour { get; set; }
        PlotPen SymbolPen { get; }
        double SymbolScale { get; set; }
        SymbolStyle SymbolStyle { get; set; }
    }

    /// <summary>
    /// An element drawn along or inside the axes area in the 2-D render path.
    /// </summary>
    public interface IAxisRender : IPlotRender
    {
        void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll);
    }

    /// <summary>
    /// An element drawn into the 3-D volume.
    /// </summary>
    public interface I3DPlotRender
    {
        Visual3D Draw3D(R3DCuboid volume, bool refreshAll);
    }

    /// <summary>
    /// A graph drawn in 3-D.
    /// </summary>
    public interface I3DGraphRender
    {
        ModelVisual3D LabelVisuals { get; }
    }

    /// <summary>
    /// The data series of a graph.
    /// </summary>
    public interface IDataSeriesCollection : IList<IDataSeries>
    {
    }

    /// <summary>
    /// The annotations of a graph.
    /// </summary>
    public interface IGraphAnnotationCollection : IList<IGraphAnnotation>
    {
    }

    /// <summary>
    /// The scooters of a graph.
    /// </summary>
    public interface IGraphScooterCollection : IList<IGraphScooter>
    {
    }

    /// <summary>
    /// The slices of a graph.
    /// </summary>
    public interface IGraphSliceCollection : IList<IGraphSlice>
    {
    }

    /// <summary>
    /// The data range of a series on each axis it maps to.
    /// </summary>
    public interface IAxisRanges : IDictionary<PlotAxisID, IValueRange>
    {
    }
}
