using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Plot;

// ReSharper disable once CheckNamespace
namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// The spec plot: a plot control whose curves are the data series of <see cref="PlotData"/>, fetched
    /// record by record through the <see cref="XAxisDataQueried"/> and <see cref="PointDataQueried"/> events
    /// and drawn with the look set in <see cref="PlotAttributes"/>.
    /// </summary>
    public class SpecPlotControl : UserControl
    {
        public static readonly DependencyProperty DisplayModeProperty =
            DependencyProperty.Register("DisplayMode", typeof(SpecPlotDisplayMode), typeof(SpecPlotControl),
                new PropertyMetadata(SpecPlotDisplayMode.Plot, (d, e) => ((SpecPlotControl)d).InvalidateInternalPlotControl()));

        private IGraph _graph;

        public SpecPlotControl()
        {
            InternalPlotCtrl = new PlotCtrl();
            Content = InternalPlotCtrl;
            PlotData = new SpecPlotData(this);
            PlotAttributes = new SpecPlotAttributes(this);
        }

        /// <summary>Asks the owner for the x-value of a record.</summary>
        public event EventHandler<SpecPlotXAxisDataQueryEventArgs> XAxisDataQueried;

        /// <summary>Asks the owner for the value of a series at a record; null leaves a gap in the curve.</summary>
        public event EventHandler<SpecPlotPointDataQueryEventArgs> PointDataQueried;

        public SpecPlotData PlotData { get; private set; }

        public SpecPlotAttributes PlotAttributes { get; private set; }

        public SpecPlotDisplayMode DisplayMode
        {
            get { return (SpecPlotDisplayMode)GetValue(DisplayModeProperty); }
            set { SetValue(DisplayModeProperty, value); }
        }

        /// <summary>True while the plot is drawn for printing; the tracker is hidden then.</summary>
        public bool IsPrinting { get; set; }

        internal PlotCtrl InternalPlotCtrl { get; private set; }

        private IGraph Graph
        {
            get
            {
                // The graph and its frame are made once; later changes update the same graph.
                if (_graph == null)
                {
                    _graph = new Graph();
                    InternalPlotCtrl.Plot.CreateFrame(new Rect(0, 0, 1, 1), _graph.GraphLayout);
                    _graph.Axes.GetAxis(PlotAxisID.BottomFirst).AxisAnnotator = new LinearAxisAnnotator();
                    _graph.Title = PlotData.PlotTitle;
                    _graph.Axes.GetAxis(PlotAxisID.BottomFirst).Title = PlotData.XAxisTitle;
                }
                return _graph;
            }
        }

        internal void OnXAxisDataQueried(SpecPlotXAxisDataQueryEventArgs args)
        {
            XAxisDataQueried?.Invoke(this, args);
        }

        internal void OnPointDataQueried(SpecPlotPointDataQueryEventArgs args)
        {
            PointDataQueried?.Invoke(this, args);
        }

        internal void OnDataSeriesCollectionChanged()
        {
            InvalidateData();
        }

        internal void OnRecordsCountChanged()
        {
            InvalidateData();
        }

        /// <summary>
        /// Rebuilds the curves: one plot series per data series, a point per record; a missing value starts a new segment.
        /// </summary>
        internal void InvalidateData()
        {
            var graph = Graph;
            foreach (var ds in graph.DataSeriesCollection.Cast<IDataSeries>().ToList())
            {
                graph.DeleteDataSeries(ds);
            }
            foreach (var series in PlotData.DataSeriesCollection)
            {
                var ds = graph.NewDataSeries();
                ds.Tag = series;
                ds.Label = series.Title;
                var points = (DataStore)ds.DataSource;
                var newSegment = false;
                for (var i = 0; i < PlotData.RecordsCount; i++)
                {
                    var y = PlotData.GetPointValue(series, i);
                    if (y == null)
                    {
                        newSegment = true;
                        continue;
                    }
                    points.AddPoint(PlotData.GetXAxisValue(i), y.Value, string.Empty, newSegment);
                    newSegment = false;
                }
            }
            OnXAxisZoomRangeChanged();
            PlotAttributes.ApplyAttributes();
            InvalidateInternalPlotControl();
        }

        /// <summary>Drops the drawn points of one series (or of all); the next InvalidateData fetches them again.</summary>
        internal void ClearPlotCachedPoints(SpecPlotDataSeries series, SpecPlotLocationRange range)
        {
            if (_graph == null)
                return;
            foreach (IDataSeries ds in _graph.DataSeriesCollection)
            {
                if (series == null || ds.Tag == series)
                    ((DataStore)ds.DataSource).Clear();
            }
        }

        internal void OnPlotTitleChanged()
        {
            Graph.Title = PlotData.PlotTitle;
            InvalidatePlotProperties();
        }

        internal void OnXAxisTitleChanged()
        {
            Graph.Axes.GetAxis(PlotAxisID.BottomFirst).Title = PlotData.XAxisTitle;
            InvalidatePlotProperties();
        }

        internal void OnYAxisTitleChanged()
        {
            InvalidateYAxis();
        }

        /// <summary>Shows the zoom window of PlotData on the x axis, as fractions of the data extent.</summary>
        internal void OnXAxisZoomRangeChanged()
        {
            var zoom = PlotData.ZoomRange;
            var extent = PlotData.ExtentRange;
            if (zoom == null || !zoom.IsValid || !extent.IsValid)
                return;
            Graph.Axes.GetAxis(PlotAxisID.BottomFirst).ZoomRange.SetAbsolute(extent.PointToFraction(zoom.Start), extent.PointToFraction(zoom.End), true);
            InvalidateInternalPlotControl();
        }

        /// <summary>The extent changed (minimum window): the zoom window is fitted to it again.</summary>
        internal void UpdateDataRangeX()
        {
            PlotData.CoerceValue(SpecPlotData.ZoomRangeProperty);
            OnXAxisZoomRangeChanged();
        }

        /// <summary>
        /// One y axis titled with PlotData.YAxisTitle, or, with ShowMultipleYAxes and several series, an axis per series titled with the series.
        /// </summary>
        internal void InvalidateYAxis()
        {
            var graph = Graph;
            var multiple = PlotAttributes.ShowMultipleYAxes && PlotData.DataSeriesCollection.Count > 1;
            graph.AxesStyle = multiple ? PlotAxesStyle.RectXMultiY : PlotAxesStyle.RectXY;
            var yAxis = graph.Axes.GetAxis(PlotAxisID.LeftFirst);
            var multiYAxis = yAxis as IMultiGraphAxis;
            if (multiYAxis != null)
            {
                foreach (IDataSeries ds in graph.DataSeriesCollection)
                {
                    var axis = multiYAxis.GetAxis(ds);
                    if (axis != null)
                        axis.Title = ((SpecPlotDataSeries)ds.Tag).Title;
                }
            }
            else
            {
                yAxis.Title = PlotData.YAxisTitle;
            }
            InvalidatePlotProperties();
        }

        internal void UpdateLegendPosition()
        {
            // The two enumerations share their flag values.
            Graph.GraphLayout.LegendPosition = (GraphElementPosition)PlotAttributes.LegendPosition;
            InvalidatePlotProperties();
        }

        internal void InvalidatePlotProperties()
        {
            InvalidateInternalPlotControl();
        }

        internal void InvalidateInternalPlotControl()
        {
            InternalPlotCtrl.Refresh();
        }
    }
}
