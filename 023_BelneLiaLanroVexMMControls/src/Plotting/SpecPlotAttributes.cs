using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Annotations;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// SpecPlot attributes
    /// </summary>
    public class SpecPlotAttributes : DependencyObject
    {
        #region Private Members.

        // Auxiliary attributes

        /// <summary>
        /// Tracker of the plot
        /// </summary>
        private IGraphScooter _trackerScooter;
        /// <summary>
        /// Zero Line of the plot
        /// </summary>
        private IGraphScooter _zeroLineScooter;
        /// <summary>
        /// Text annotations of the plot
        /// </summary>
        private ObservableCollection<SpecPlotTextAnnotation> _textAnnotations;
        /// <summary>
        /// Font attributes collection for the plot
        /// </summary>
        private Dictionary<string, SpecPlotFontAttributes> _fontAttributes;

        #endregion 

        #region Public Attributes

        /// <summary>
        /// Indentifies the XAxisType dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisTypeProperty = DependencyProperty.Register(
            "XAxisType",
            typeof (SpecPlotAxisType),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(SpecPlotAxisType.Linear, OnXAxisTypePropertyChanged));

        /// <summary>
        /// X Axis type of the plot
        /// </summary>
        public SpecPlotAxisType XAxisType
        {
            get { return (SpecPlotAxisType) GetValue(XAxisTypeProperty); }
            set { SetValue(XAxisTypeProperty, value); }
        }

        /// <summary>
        /// Indentifies the YAxisType dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisTypeProperty = DependencyProperty.Register(
            "YAxisType",
            typeof (SpecPlotAxisType),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(SpecPlotAxisType.Linear, OnYAxisTypePropertyChanged));

        /// <summary>
        /// Y Axis type of the plot
        /// </summary>
        public SpecPlotAxisType YAxisType
        {
            get { return (SpecPlotAxisType) GetValue(YAxisTypeProperty); }
            set { SetValue(YAxisTypeProperty, value); }
        }

        /// <summary>
        /// Indentifies the XAxisEdgeColor dependency property
        /// </summary>
        public static readonly DependencyProperty XAxisEdgeColorProperty = DependencyProperty.Register(
            "XAxisEdgeColor",
            typeof (System.Windows.Media.Color),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(System.Windows.Media.Colors.Black, OnXAxisEdgeColorPropertyChanged));

        /// <summary>
        /// X Axis border edge color of the plot
        /// </summary>
        public System.Windows.Media.Color XAxisEdgeColor
        {
            get { return (System.Windows.Media.Color) GetValue(XAxisEdgeColorProperty); }
            set { SetValue(XAxisEdgeColorProperty, value); }
        }

        /// <summary>
        /// Indentifies the YAxisEdgeColor dependency property
        /// </summary>
        public static readonly DependencyProperty YAxisEdgeColorProperty = DependencyProperty.Register(
            "YAxisEdgeColor",
            typeof (System.Windows.Media.Color),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(System.Windows.Media.Colors.Black, OnYAxisEdgeColorPropertyChanged));

        /// <summary>
        /// Y Axis border edge color of the plot
        /// </summary>
        public System.Windows.Media.Color YAxisEdgeColor
        {
            get { return (System.Windows.Media.Color) GetValue(YAxisEdgeColorProperty); }
            set { SetValue(YAxisEdgeColorProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowPlotTitle dependency property
        /// </summary>
        public static readonly DependencyProperty ShowPlotTitleProperty = DependencyProperty.Register(
            "ShowPlotTitle",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false, OnShowPlotTitlePropertyChanged));

        /// <summary>
        /// Indicates whether the plot title must be displayed or not
        /// </summary>
        public bool ShowPlotTitle
        {
            get { return (bool) GetValue(ShowPlotTitleProperty); }
            set { SetValue(ShowPlotTitleProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowXAxisTitle dependency property
        /// </summary>
        public static readonly DependencyProperty ShowXAxisTitleProperty = DependencyProperty.Register(
            "ShowXAxisTitle",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(true, OnShowXAxisTitlePropertyChanged));

        /// <summary>
        /// Indicates whether the X-Axis title must be displayed or not
        /// </summary>
        public bool ShowXAxisTitle
        {
            get { return (bool) GetValue(ShowXAxisTitleProperty); }
            set { SetValue(ShowXAxisTitleProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowYAxisTitle dependency property
        /// </summary>
        public static readonly DependencyProperty ShowYAxisTitleProperty = DependencyProperty.Register(
            "ShowYAxisTitle",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(true, OnShowYAxisTitlePropertyChanged));

        /// <summary>
        /// Indicates whether the Y-Axis title must be displayed or not
        /// </summary>
        public bool ShowYAxisTitle
        {
            get { return (bool) GetValue(ShowYAxisTitleProperty); }
            set { SetValue(ShowYAxisTitleProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowXAxisGridLines dependency property
        /// </summary>
        public static readonly DependencyProperty ShowXAxisGridLinesProperty = DependencyProperty.Register(
            "ShowXAxisGridLines",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false, OnShowXAxisGridLinesPropertyChanged));

        /// <summary>
        /// Show or hide the X axis gridlines
        /// </summary>
        public bool ShowXAxisGridLines
        {
            get { return (bool) GetValue(ShowXAxisGridLinesProperty); }
            set { SetValue(ShowXAxisGridLinesProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowYAxisGridLines dependency property
        /// </summary>
        public static readonly DependencyProperty ShowYAxisGridLinesProperty = DependencyProperty.Register(
            "ShowYAxisGridLines",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false, OnShowYAxisGridLinesPropertyChanged));

        /// <summary>
        /// Show or hide the Y axis gridlines
        /// </summary>
        public bool ShowYAxisGridLines
        {
            get { return (bool) GetValue(ShowYAxisGridLinesProperty); }
            set { SetValue(ShowYAxisGridLinesProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowXAxisTicks dependency property
        /// </summary>
        public static readonly DependencyProperty ShowXAxisTicksProperty = DependencyProperty.Register(
            "ShowXAxisTicks",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(true, OnShowXAxisTicksPropertyChanged));

        /// <summary>
        /// Shows or hides the major ticks of the X-Axis
        /// </summary>
        public bool ShowXAxisTicks
        {
            get { return (bool) GetValue(ShowXAxisTicksProperty); }
            set { SetValue(ShowXAxisTicksProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowYAxisTicks dependency property
        /// </summary>
        public static readonly DependencyProperty ShowYAxisTicksProperty = DependencyProperty.Register(
            "ShowYAxisTicks",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(true, OnShowYAxisTicksPropertyChanged));

        /// <summary>
        /// Show or hide the major ticks of the Y-Axis
        /// </summary>
        public bool ShowYAxisTicks
        {
            get { return (bool) GetValue(ShowYAxisTicksProperty); }
            set { SetValue(ShowYAxisTicksProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowXAxisLabels dependency property
        /// </summary>
        public static readonly DependencyProperty ShowXAxisLabelsProperty = DependencyProperty.Register(
            "ShowXAxisLabels",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(true, OnShowXAxisLabelsPropertyChanged));

        /// <summary>
        /// Show or hide the X axis value labels
        /// </summary>
        public bool ShowXAxisLabels
        {
            get { return (bool) GetValue(ShowXAxisLabelsProperty); }
            set { SetValue(ShowXAxisLabelsProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowYAxisLabels dependency property
        /// </summary>
        public static readonly DependencyProperty ShowYAxisLabelsProperty = DependencyProperty.Register(
            "ShowYAxisLabels",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(true, OnShowYAxisLabelsPropertyChanged));

        /// <summary>
        /// Show or hide the Y axis value labels
        /// </summary>
        public bool ShowYAxisLabels
        {
            get { return (bool) GetValue(ShowYAxisLabelsProperty); }
            set { SetValue(ShowYAxisLabelsProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowMultipleYAxes dependency property
        /// </summary>
        public static readonly DependencyProperty ShowMultipleYAxesProperty = DependencyProperty.Register(
            "ShowMultipleYAxes",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false, OnShowMultipleYAxesPropertyChanged));

        /// <summary>
        /// Show or hide multiple Y axes
        /// </summary>
        public bool ShowMultipleYAxes
        {
            get { return (bool) GetValue(ShowMultipleYAxesProperty); }
            set { SetValue(ShowMultipleYAxesProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowZeroLine dependency property
        /// </summary>
        public static readonly DependencyProperty ShowZeroLineProperty = DependencyProperty.Register(
            "ShowZeroLine",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false, OnShowZeroLinePropertyChanged));

        /// <summary>
        /// Show or hide the zero line
        /// </summary>
        public bool ShowZeroLine
        {
            get { return (bool) GetValue(ShowZeroLineProperty); }
            set { SetValue(ShowZeroLineProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowTrackerLine dependency property
        /// </summary>
        public static readonly DependencyProperty ShowTrackerLineProperty = DependencyProperty.Register(
            "ShowTrackerLine",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false, OnShowTrackerLinePropertyChanged));

        /// <summary>
        /// Show or hide the tracker line
        /// </summary>
        public bool ShowTrackerLine
        {
            get { return (bool) GetValue(ShowTrackerLineProperty); }
            set { SetValue(ShowTrackerLineProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowButtonsPanel dependency property
        /// </summary>
        public static readonly DependencyProperty ShowButtonsPanelProperty = DependencyProperty.Register(
            "ShowButtonsPanel",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false));

        /// <summary>
        /// Indicates whether the buttons panel must be displayed or not
        /// </summary>
        public bool ShowButtonsPanel
        {
            get { return (bool) GetValue(ShowButtonsPanelProperty); }
            set { SetValue(ShowButtonsPanelProperty, value); }
        }

        /// <summary>
        /// Indentifies the ShowFacePlateButton dependency property
        /// </summary>
        public static readonly DependencyProperty ShowFacePlateButtonProperty = DependencyProperty.Register(
            "ShowFacePlateButton",
            typeof (bool),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(false));

        /// <summary>
        /// Indicates whether the faceplate button must be displayed or not
        /// </summary>
        public bool ShowFacePlateButton
        {
            get { return (bool) GetValue(ShowFacePlateButtonProperty); }
            set { SetValue(ShowFacePlateButtonProperty, value); }
        }

        /// <summary>
        /// Indentifies the ZeroLineColor dependency property
        /// </summary>
        public static readonly DependencyProperty ZeroLineColorProperty = DependencyProperty.Register(
            "ZeroLineColor",
            typeof (System.Windows.Media.Color),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(System.Windows.Media.Colors.Black, OnZeroLineColorPropertyChanged));

        /// <summary>
        /// Color of the zero line
        /// </summary>
        public System.Windows.Media.Color ZeroLineColor
        {
            get { return (System.Windows.Media.Color) GetValue(ZeroLineColorProperty); }
            set { SetValue(ZeroLineColorProperty, value); }
        }

        /// <summary>
        /// Indentifies the TrackerLineColor dependency property
        /// </summary>
        public static readonly DependencyProperty TrackerLineColorProperty = DependencyProperty.Register(
            "TrackerLineColor",
            typeof (System.Windows.Media.Color),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(System.Windows.Media.Colors.Black, OnTrackerLineColorPropertyChanged));

        /// <summary>
        /// Color of the tracker line
        /// </summary>
        public System.Windows.Media.Color TrackerLineColor
        {
            get { return (System.Windows.Media.Color) GetValue(TrackerLineColorProperty); }
            set { SetValue(TrackerLineColorProperty, value); }
        }

        /// <summary>
        /// Indentifies the ZeroLineWidth dependency property
        /// </summary>
        public static readonly DependencyProperty ZeroLineWidthProperty = DependencyProperty.Register(
            "ZeroLineWidth",
            typeof (double),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(1.0, OnZeroLineWidthPropertyChanged));

        /// <summary>
        /// Width of the zero line
        /// </summary>
        public double ZeroLineWidth
        {
            get { return (double) GetValue(ZeroLineWidthProperty); }
            set { SetValue(ZeroLineWidthProperty, value); }
        }

        /// <summary>
        /// Indentifies the TrackerLineWidth dependency property
        /// </summary>
        public static readonly DependencyProperty TrackerLineWidthProperty = DependencyProperty.Register(
            "TrackerLineWidth",
            typeof (double),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(1.0, OnTrackerLineWidthPropertyChanged));

        /// <summary>
        /// Width of the tracker line
        /// </summary>
        public double TrackerLineWidth
        {
            get { return (double) GetValue(TrackerLineWidthProperty); }
            set { SetValue(TrackerLineWidthProperty, value); }
        }

        /// <summary>
        /// Indentifies the TrackerLineXPosition dependency property
        /// </summary>
        public static readonly DependencyProperty TrackerLineXPositionProperty = DependencyProperty.Register(
            "TrackerLineXPosition",
            typeof(double?),
            typeof(SpecPlotAttributes),
            new PropertyMetadata(OnTrackerLineXPositionPropertyChanged));

        /// <summary>
        /// The X value of the tracker line position
        /// </summary>
        public double? TrackerLineXPosition
        {
            get { return (double?)GetValue(TrackerLineXPositionProperty); }
            set { SetValue(TrackerLineXPositionProperty, value); }
        }

        /// <summary>
        /// Indentifies the LegendPosition dependency property
        /// </summary>
        public static readonly DependencyProperty LegendPositionProperty = DependencyProperty.Register(
            "LegendPosition",
            typeof (SpecPlotLegendPosition),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(SpecPlotLegendPosition.None, OnLegendPositionPropertyChanged));

        /// <summary>
        /// Position of the legend
        /// </summary>
        public SpecPlotLegendPosition LegendPosition
        {
            get { return (SpecPlotLegendPosition) GetValue(LegendPositionProperty); }
            set { SetValue(LegendPositionProperty, value); }
        }

        /// <summary>
        /// Indentifies the AllowElementSelection dependency property
        /// </summary>
        public static readonly DependencyProperty AllowElementSelectionProperty = DependencyProperty.Register(
            "AllowElementSelection",
            typeof (bool),
            typeof (SpecPlotAttributes));

        /// <summary>
        /// Enable or disable the element selection feature
        /// </summary>
        public bool AllowElementSelection
        {
            get { return (bool) GetValue(AllowElementSelectionProperty); }
            set { SetValue(AllowElementSelectionProperty, value); }
        }

        /// <summary>
        /// Indentifies the AllowDoubleClickToEditPlotTitle dependency property
        /// </summary>
        public static readonly DependencyProperty AllowDoubleClickToEditPlotTitleProperty = DependencyProperty.Register(
            "AllowDoubleClickToEditPlotTitle",
            typeof (bool),
            typeof (SpecPlotAttributes));

        /// <summary>
        /// Enable or disable the edition of the plot title with double click
        /// </summary>
        public bool AllowDoubleClickToEditPlotTitle
        {
            get { return (bool) GetValue(AllowDoubleClickToEditPlotTitleProperty); }
            set { SetValue(AllowDoubleClickToEditPlotTitleProperty, value); }
        }

        /// <summary>
        /// Indentifies the ScrollBarVisibility dependency property
        /// </summary>
        public static readonly DependencyProperty ScrollBarVisibilityProperty = DependencyProperty.Register(
            "ScrollBarVisibility",
            typeof (ScrollBarVisibility),
            typeof (SpecPlotAttributes),
            new PropertyMetadata(ScrollBarVisibility.Auto, OnScrollBarVisibilityPropertyChanged));

        /// <summary>
        /// Indicates when scroll bars display: always, or never, or automatically (default)
        /// </summary>
        public ScrollBarVisibility ScrollBarVisibility
        {
            get { return (ScrollBarVisibility) GetValue(ScrollBarVisibilityProperty); }
            set { SetValue(ScrollBarVisibilityProperty, value); }
        }

        /// <summary>
        /// Indentifies the HorizontalScrollBarVisibility dependency property
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register(
            "HorizontalScrollBarVisibility",
            typeof(ScrollBarVisibility),
            typeof(SpecPlotAttributes),
            new PropertyMetadata(ScrollBarVisibility.Auto, OnHorizontalScrollBarVisibilityPropertyChanged));

        /// <summary>
        /// Indicates when scroll bars display: always, or never, or automatically (default)
        /// </summary>
        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        /// <summary>
        /// Indentifies the VerticalScrollBarVisibility dependency property
        /// </summary>
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register(
            "VerticalScrollBarVisibility",
            typeof(ScrollBarVisibility),
            typeof(SpecPlotAttributes),
            new PropertyMetadata(ScrollBarVisibility.Auto, OnVerticalScrollBarVisibilityPropertyChanged));

        /// <summary>
        /// Indicates when scroll bars display: always, or never, or automatically (default)
        /// </summary>
        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); }
            set { SetValue(VerticalScrollBarVisibilityProperty, value); }
        }

        /// <summary>
        /// Text annotations of the plot
        /// </summary>
        public ObservableCollection<SpecPlotTextAnnotation> TextAnnotations
        {
            get
            {
                if (_textAnnotations == null)
                {
                    // The collection is created on first access and the change handler is attached
                    // exactly once, here, so every later add, remove or replace reaches
                    // TextAnnotations_CollectionChanged.
                    _textAnnotations = new ObservableCollection<SpecPlotTextAnnotation>();
                    _textAnnotations.CollectionChanged += TextAnnotations_CollectionChanged;
                }

                return _textAnnotations;
            }
        }

        /// <summary>
        /// Font attributes for the plot title
        /// </summary>
        public SpecPlotFontAttributes TitleFontAttributes
        {
            get { return ResolveFontAttributes("TitleFontAttributes", UpdateTitleFontAttributes); }
        }

        /// <summary>
        /// Font attributes for the plot subtitle
        /// </summary>
        public SpecPlotFontAttributes SubtitleFontAttributes
        {
            get { return ResolveFontAttributes("SubtitleFontAttributes", UpdateSubtitleFontAttributes); }
        }

        /// <summary>
        /// Font attributes for the legend
        /// </summary>
        public SpecPlotFontAttributes LegendFontAttributes
        {
            get { return ResolveFontAttributes("LegendFontAttributes", UpdateLegendFontAttributes); }
        }

        /// <summary>
        /// Font attributes for the X Axis title
        /// </summary>
        public SpecPlotFontAttributes XAxisTitleFontAttributes
        {
            get { return ResolveFontAttributes("XAxisTitleFontAttributes", UpdateXAxisTitleFontAttributes); }
        }

        /// <summary>
        /// Font attributes for the X Axis scales
        /// </summary>
        public SpecPlotFontAttributes XAxisScalesFontAttributes
        {
            get { return ResolveFontAttributes("XAxisScalesFontAttributes", UpdateXAxisScalesFontAttributes); }
        }

        /// <summary>
        /// Font attributes for the Y Axis title
        /// </summary>
        public SpecPlotFontAttributes YAxisTitleFontAttributes
        {
            get { return ResolveFontAttributes("YAxisTitleFontAttributes", UpdateYAxisTitleFontAttributes); }
        }

        /// <summary>
        /// Font attributes for the Y Axis scales
        /// </summary>
        public SpecPlotFontAttributes YAxisScalesFontAttributes
        {
            get { return ResolveFontAttributes("YAxisScalesFontAttributes", UpdateYAxisScalesFontAttributes); }
        }

        #endregion

        #region Private references

        /// <summary>
        /// Reference to the plot owner
        /// </summary>
        private SpecPlotControl PlotOwner
        {
            get;
            set;
        }

        /// <summary>
        /// Reference to the original PlotCtrl embedded in the PlotOwner
        /// </summary>
        private PlotCtrl OriginalPlotCtrl
        {
            get { return PlotOwner.InternalPlotCtrl; }
        }

        /// <summary>
        /// Indicates whether the plot is initialized or not
        /// </summary>
        private bool IsPlotInitialized
        {
            get { return OriginalPlotCtrl.Plot.Frames.Count > 0; }
        }

        /// <summary>
        /// Returns the layout of the plot
        /// </summary>
        private IGraphLayout GraphLayout
        {
            get { return OriginalPlotCtrl.Plot.Frames[0].GraphLayout; }
        }

        /// <summary>
        /// Returns the X axis of the plot
        /// </summary>
        private IGraphAxis XAxis
        {
            get { return GraphLayout.Graph.Axes.GetAxis(PlotAxisID.BottomFirst); }
        }

        /// <summary>
        /// Returns the Y axis of the plot
        /// </summary>
        private IGraphAxis YAxis
        {
            get { return GraphLayout.Graph.Axes.GetAxis(PlotAxisID.LeftFirst); }
        }

        #endregion
        
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SpecPlotAttributes"/> class.
        /// </summary>
        /// <param name="plotOwner">The plot owner.</param>
        internal SpecPlotAttributes(SpecPlotControl plotOwner)
        {
            // The owner is required because every plot access goes through it; a null owner would
            // only fail later, on the first mouse move or property change.
            if (plotOwner == null)
            {
                throw new ArgumentNullException("plotOwner");
            }

            PlotOwner = plotOwner;

            // The attributes object subscribes for the owner's lifetime and never unsubscribes, so
            // it lives as long as the owner does.
            PlotOwner.MouseMove += PlotOwner_MouseMove;
        }

        #endregion
  
        #region Events Management.

        /// <summary>
        /// Callback method invoked when the text annotations collection is modified
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TextAnnotations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Detach removed items before attaching new ones, so a Replace (both lists set) leaves
            // the incoming annotation owned by this object and the outgoing one orphaned.
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    ((SpecPlotTextAnnotation)item).ParentAttributes = null;
                }
            }

            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((SpecPlotTextAnnotation)item).ParentAttributes = this;
                }
            }

            // Before the plot has a frame, nothing is pushed; ApplyAttributes later calls
            // UpdateTextAnnotations and syncs the whole collection at once.
            if (IsPlotInitialized)
            {
                UpdateTextAnnotations();

                PlotOwner.InvalidateInternalPlotControl();
            }
        }

        /// <summary>
        /// Mouse move event handler for the plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotOwner_MouseMove(object sender, MouseEventArgs e)
        {
            // The tracker follows the mouse only in Tabular display mode and only once the plot
            // has a frame, since GraphLayout reads Frames[0].
            if (IsPlotInitialized && PlotOwner.DisplayMode == SpecPlotDisplayMode.Tabular)
            {
                if (_trackerScooter != null)
                {
                    // A non-null TrackerLineXPosition pins the tracker, so mouse movement is
                    // ignored until the position is cleared back to null.
                    if (!TrackerLineXPosition.HasValue) // Do not change the tracker when it is fixed to a value
                    {
                        // With no records there is nothing to snap to, so the tracker is hidden
                        // instead of being moved.
                        if (PlotOwner.PlotData.RecordsCount > 0)
                        {
                            _trackerScooter.Visible = true;

                            // The position is taken relative to the embedded plot control and then
                            // mapped into plot-area coordinates, so axis labels and margins are
                            // excluded from the fraction.
                            var position = e.GetPosition(OriginalPlotCtrl);
                            var axesVisual = GraphLayout.Graph.Axes.Renderer.Visual as AxesVisual;
                            var graphPoint = axesVisual.PlotAreaToHost(position);

                            // Fraction of plot-area width, clamped to 0..1 so the tracker stays
                            // inside the plot when the mouse is over the margins. For example, X =
                            // 100 in a 400-wide area gives 0.25; X = -20 gives 0.
                            var percentageX = (graphPoint.X/axesVisual.PlotArea.Width);
                            percentageX = Math.Max(0, Math.Min(1.0, percentageX));

                            // Snapping runs after clamping, so it always receives a fraction in
                            // 0..1.
                            percentageX = GetSnappedFractionX(percentageX);

                            _trackerScooter.SetFractionalPosition(percentageX);
                        }
                        else
                        {
                            _trackerScooter.Visible = false;
                        }

                        // Redraw even when the tracker was just hidden, so it disappears from the
                        // screen.
                        PlotOwner.InvalidateInternalPlotControl();
                    }
                }
            }
        }

        /// <summary>
        /// Convert percent x into a fraction in a speed-optimized way to fit with the graph data points, as the data
        /// flowsheeting data records may not have a uniform spaced range.
        /// </summary>
        /// <param name="fraction"></param>
        /// <returns></returns>
        private double GetSnappedFractionX(double fraction)
        {
            // get current position
            var snapped = false;
            var graphAxis = XAxis;
            // Converts the screen fraction back to an axis value through the current annotator, so
            // the search below works in data units whether the axis is linear, logarithmic or
            // probability.
            var actualValue = (double)graphAxis.AxisAnnotator.AxisFractionUnmapValue(graphAxis, fraction, out snapped);

            // check exact value
            var low = 0;
            var plotData = PlotOwner.PlotData;
            var high = plotData.RecordsCount - 1;
            // Binary search over the record indices. It relies on GetXAxisValue being ascending in
            // index; with unsorted X values the search can land on the wrong neighbours.
            while (low <= high)
            {
                var mid = (low + high) / 2;
                var value = plotData.GetXAxisValue(mid);
                // An exact match needs no snapping, so the original fraction is returned.
                if (value == actualValue)
                {
                    return fraction;
                }
                // otherwise narrow the search
                if (actualValue < value)
                {
                    high = mid - 1;
                }
                else
                {
                    low = mid + 1;
                }
            }

            // The search ended before the first record, so the value is below every data point and
            // the tracker goes to the left edge (fraction 0).
            if (low == 0)
            {
                // actualValue is lower than any value in the array
                return 0;
            }

            // actualValue is higher than any value in the array, so there is no closest to snap
            if (low >= plotData.RecordsCount)
            {
                return fraction;
            }

            // at this point, actualValue is between values[high] and values[low], find the closest one
            var value1 = plotData.GetXAxisValue(low - 1);
            var value2 = plotData.GetXAxisValue(low);

            // actualValue is not between value1 and value2 -> no closest to snap
            if (actualValue <= value1 || actualValue >= value2)
            {
                return fraction;
            }

            // determine whether the actualValue is closer to value1 or value2, snapping only
            // when within 10% of the distance between the two data points
            var gap = Math.Abs(value2 - value1) * 0.1;

            // actualValue is closer to value1
            if ((actualValue - value1) <= gap)
            {
                // The mapped fraction is clamped at 0 so a data point just outside the visible
                // range cannot push the tracker past the left edge.
                return Math.Max(0, graphAxis.AxisAnnotator.AxisFractionMapValue(graphAxis, value1, out snapped));
            }

            // actualValue is closer to value2
            if ((value2 - actualValue) <= gap)
            {
                // The mapped fraction is clamped at 1 for the same reason at the right edge.
                return Math.Min(1, graphAxis.AxisAnnotator.AxisFractionMapValue(graphAxis, value2, out snapped));
            }

            // Between the two snap zones the mouse position is kept unchanged.
            return fraction;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Apply the Spec plot attributes to the embedded plot control
        /// </summary>
        public void ApplyAttributes()
        {
            // Nothing is applied without a frame; the property-change callbacks also ignore
            // changes until then, so this call is what brings the plot up to date once it has one.
            if (!IsPlotInitialized)
            {
                return;
            }

            // The Y axis, zero line and tracker are rebuilt synchronously; everything else waits
            // for the dispatched action below.
            UpdateMultipleYAxes();

            // This action is necessary to fix a problem that makes the plot blank in some occasions.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                var xAxis = XAxis;
                var yAxis = YAxis;

                // A Linear type leaves the axis's current annotator in place; only the other types
                // replace it.
                if (XAxisType != SpecPlotAxisType.Linear)
                {
                    xAxis.AxisAnnotator = CreateNewAxisAnnotator(XAxisType);
                }

                if (YAxisType != SpecPlotAxisType.Linear)
                {
                    yAxis.AxisAnnotator = CreateNewAxisAnnotator(YAxisType);
                }

                // Axis border edge
                xAxis.SetVisualElementColour(PlotAxisVisualElements.Edge, XAxisEdgeColor);
                yAxis.SetVisualElementColour(PlotAxisVisualElements.Edge, YAxisEdgeColor);

                // Plot Title
                GraphLayout.TitlePosition = ShowPlotTitle ? GraphTitlePosition.GraphTop : GraphTitlePosition.NoTitle;

                // X Axis title
                xAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title, ShowXAxisTitle);

                // The legend position is delegated to the owner.
                UpdateLegendPosition();
                UpdateYAxisVisibility();

                // Annotations are synced here because collection changes made before the plot had
                // a frame were not pushed.
                UpdateTextAnnotations();

                // Those attributes will be applied on invalidation method called afterwards
                UpdateTitleFontAttributes();
                UpdateSubtitleFontAttributes();
                UpdateLegendFontAttributes();
                UpdateXAxisTitleFontAttributes();
                UpdateYAxisTitleFontAttributes();
                UpdateXAxisScalesFontAttributes();
                UpdateYAxisScalesFontAttributes();

                // One-way binding: later changes to AllowElementSelection flow to the plot
                // control, which is why that property has no change callback of its own.
                OriginalPlotCtrl.SetBinding(PlotCtrl.AllowElementSelectionProperty,
                    new Binding { Source = this, Path = new PropertyPath(AllowElementSelectionProperty), Mode = BindingMode.OneWay });

                // The general setting is applied before the horizontal and vertical ones, the same
                // order the individual callbacks use.
                GraphLayout.ScrollBarVisibility = ScrollBarVisibility;
                GraphLayout.HorizontalScrollBarVisibility = HorizontalScrollBarVisibility;
                GraphLayout.VerticalScrollBarVisibility = VerticalScrollBarVisibility;

                PlotOwner.InvalidatePlotProperties();
            }));
        }

        /// <summary>
        /// Update the text annotation on the plot
        /// </summary>
        private void UpdateTextAnnotations()
        {
            // Graph text annotations are paired with model annotations by position: the n-th
            // IGraphTextAnnotation in the collection mirrors TextAnnotations[n]. Other annotation
            // types in the collection are left untouched.
            var annotations = GraphLayout.Graph.AnnotationCollection;

            var countModel = TextAnnotations.Count;
            var countPlot = annotations.Count(x => x is IGraphTextAnnotation);

            // Remove sobrant graph annotations
            for (var i = 0; i < countPlot - countModel; i++)
            {
                annotations.Remove(annotations.Last(x => x is IGraphTextAnnotation));
            }

            // Update existing and Add new graph annotations
            for (var i = 0; i < countModel - countPlot; i++)
            {
                annotations.Add(new GraphTextAnnotation(GraphLayout.Graph));
            }

            // Update the graph annotations
            var index = 0;
            // The counter advances only on text annotations, which keeps the positional pairing
            // independent of other annotation types.
            foreach (var annotation in annotations)
            {
                var gta = annotation as IGraphTextAnnotation;
                if (gta != null)
                {
                    var sta = TextAnnotations[index++];

                    AssignAnnotationProperties(gta, sta);
                }
            }
        }

        /// <summary>
        /// Invoked by text annotations when its properties are changed
        /// </summary>
        /// <param name="sta"></param>
        internal void OnTextAnnotationPropertyChanged(SpecPlotTextAnnotation sta)
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            // The same positional pairing as UpdateTextAnnotations: the annotation's index in the
            // model selects the n-th text annotation in the graph.
            var index = TextAnnotations.IndexOf(sta);
            // An annotation that is no longer in the collection is ignored.
            if (index >= 0)
            {
                var graphAnnotations = GraphLayout.Graph.AnnotationCollection;
                var nta = 0;
                foreach (var annotation in graphAnnotations)
                {
                    var gta = annotation as IGraphTextAnnotation;
                    if (gta != null)
                    {
                        if (nta == index)
                        {
                            AssignAnnotationProperties(gta, sta);
                            PlotOwner.InvalidateInternalPlotControl();
                            break;
                        }

                        nta++;
                    }
                }
            }
        }

        /// <summary>
        /// Assign Specplot annotation properties to graph annotations
        /// </summary>
        private void AssignAnnotationProperties(IGraphTextAnnotation gta, SpecPlotTextAnnotation sta)
        {
            // Annotations are placed in the coordinates of the data series whose Tag equals
            // OwnerDataSeries. If no series matches, nothing is assigned and the graph annotation
            // keeps its previous values.
            var ds = GraphLayout.Graph.DataSeriesCollection.FirstOrDefault(x => x.Tag == sta.OwnerDataSeries);
            if (ds != null)
            {
                gta.Text = sta.Text;
                gta.FontFamily = sta.FontAttributes.FontFamily;
                gta.Colour = sta.FontAttributes.FontColor;
                gta.PointSize = sta.FontAttributes.FontSize;

                // The background is only overwritten when one is set, so a null background leaves
                // the previous colour in place.
                if (sta.BackgroundColor != null)
                {
                    gta.BackgroundColour = sta.BackgroundColor;
                }

                // The horizontal anchor is assigned with '=' and the vertical one is OR-ed in
                // afterwards, so this order matters; reversing it would lose the vertical flag.
                // Stretch is treated as Left.
                if (sta.HorizontalAlignment == HorizontalAlignment.Left || sta.HorizontalAlignment == HorizontalAlignment.Stretch)
                {
                    gta.ContentAnchor = GraphElementPosition.LeftAnchored;
                }
                else if (sta.HorizontalAlignment == HorizontalAlignment.Center)
                {
                    gta.ContentAnchor = GraphElementPosition.CenterAnchored;
                }
                else
                {
                    gta.ContentAnchor = GraphElementPosition.RightAnchored;
                }

                // Stretch is treated as Top; Center falls through to Middle.
                if (sta.VerticalAlignment == VerticalAlignment.Top || sta.VerticalAlignment == VerticalAlignment.Stretch)
                {
                    gta.ContentAnchor |= GraphElementPosition.TopAnchored;
                }
                else if (sta.VerticalAlignment == VerticalAlignment.Bottom)
                {
                    gta.ContentAnchor |= GraphElementPosition.BottomAnchored;
                }
                else
                {
                    gta.ContentAnchor |= GraphElementPosition.MiddleAnchored;
                }

                // The position is interpreted against the matched series.
                gta.SetPosition(sta.Position.X, sta.Position.Y, ds);
            }
        }

        /// <summary>
        /// Update the Multiple Y axes feature
        /// </summary>
        private void UpdateMultipleYAxes()
        {
            // The Y axes are rebuilt first, so the zero line and tracker are created against the
            // axis layout that results.
            PlotOwner.InvalidateYAxis();
            UpdateZeroLine();
            UpdateTracker();
        }

        /// <summary>
        /// Updates the zero line in the plot
        /// </summary>
        private void UpdateZeroLine()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            // The zero line is only shown when there is a single Y axis, either because multiple
            // axes are off or because there is at most one series. Otherwise it is removed.
            if (ShowZeroLine && (!ShowMultipleYAxes || PlotOwner.PlotData.DataSeriesCollection.Count <= 1))
            {
                // Create the zero line if necessary
                if (_zeroLineScooter == null)
                {
                    var zlScooter = GraphLayout.Graph.NewScooter();

                    // A Cross scooter at value 0 linked to the first left axis marks Y = 0.
                    zlScooter.LinkedAxisId = PlotAxisID.LeftFirst;
                    zlScooter.LineStyle = BelneLia.Visualisation.Controls.Plot.LineStyle.Solid;
                    zlScooter.LineWidth = ZeroLineWidth;
                    zlScooter.LineColour = ZeroLineColor;
                    zlScooter.ScooterType = ScooterType.Cross;
                    zlScooter.ScooterPosition = 0.0;
                    zlScooter.ShowIntersectTicks = false;
                    zlScooter.ShowIntersectValues = false;

                    _zeroLineScooter = zlScooter;
                }
            }
            else
            {
                // Remove the zero line if necessary
                if (_zeroLineScooter != null && GraphLayout.Graph.ScooterCollection.Contains(_zeroLineScooter))
                {
                    GraphLayout.Graph.DeleteScooter(_zeroLineScooter);
                    _zeroLineScooter = null;
                }
            }
        }

        /// <summary>
        /// Updates the tracker in the plot
        /// </summary>
        internal void UpdateTracker()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            // The scooter is created once and reused; each call only recomputes its visibility.
            if (ShowTrackerLine)
            {
                // Create the tracker if necessary
                if (_trackerScooter == null)
                {
                    var tkScooter = GraphLayout.Graph.NewScooter();

                    // The tracker is linked to the bottom axis, so its fractional position is
                    // along X.
                    tkScooter.LinkedAxisId = PlotAxisID.BottomFirst;
                    tkScooter.LineStyle = BelneLia.Visualisation.Controls.Plot.LineStyle.Solid;
                    tkScooter.LineWidth = TrackerLineWidth;
                    tkScooter.LineColour = TrackerLineColor;
                    tkScooter.ScooterType = ScooterType.Vertical;
                    tkScooter.ShowIntersectTicks = false;
                    tkScooter.ShowIntersectValues = true;
                    // Hit testing is off so the tracker line never swallows the mouse moves that
                    // drive it.
                    tkScooter.Renderer.Visual.IsHitTestVisible = false;

                    _trackerScooter = tkScooter;
                }

                // The tracker is hidden while printing and when there are no records.
                var visible = !PlotOwner.IsPrinting && PlotOwner.PlotData.RecordsCount > 0;
                if (visible)
                {
                    // With no fixed position SetTrackerPosition returns false, so the tracker
                    // stays hidden until the mouse handler shows it.
                    visible = SetTrackerPosition(TrackerLineXPosition);
                }

                _trackerScooter.Visible = visible;
            }
            else
            {
                // Remove the tracker if necessary
                if (_trackerScooter != null)
                {
                    // It is only deleted if still in the graph, but the field is always cleared so
                    // a new scooter is created the next time it is shown.
                    if (GraphLayout.Graph.ScooterCollection.Contains(_trackerScooter))
                    {
                        GraphLayout.Graph.DeleteScooter(_trackerScooter);
                    }

                    _trackerScooter = null;
                }
            }
        }

        /// <summary>
        /// Set the tracker position
        /// </summary>
        /// <param name="position"></param>
        private bool SetTrackerPosition(double? position)
        {
            // position in x axis
            if (_trackerScooter != null && position.HasValue)
            {
                // The fixed position is an X data value; it is converted through the current zoom
                // range, not the axis annotator.
                SpecPlotValueRange zoomRange = PlotOwner.PlotData.ZoomRange;
                if (zoomRange != null && zoomRange.IsValid)
                {
                    double fractional = zoomRange.PointToFraction(position.Value);
                    // A value outside the zoom range maps outside 0..1 and the tracker is hidden
                    // instead of being clamped.
                    if (fractional >= 0.0 && fractional <= 1.0)
                    {
                        _trackerScooter.SetFractionalPosition(fractional);
                        return true;
                    }
                }
            }

            // False also covers no tracker, no position and an invalid zoom range.
            return false;
        }

        /// <summary>
        /// Update the visibility of the Y axis
        /// </summary>
        private void UpdateYAxisVisibility()
        {
            // Y Axis title
            var yAxis = YAxis;
            // With multiple Y axes each series has its own axis, and each axis title is toggled
            // separately.
            var multiYAxis = yAxis as IMultiGraphAxis;
            if (multiYAxis != null)
            {
                foreach (IDataSeries ds in GraphLayout.Graph.DataSeriesCollection)
                {
                    var currentYAxis = multiYAxis.GetAxis(ds);
                    // Series without their own axis are skipped.
                    if (currentYAxis != null)
                    {
                        currentYAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title, ShowYAxisTitle);
                    }
                }
            }
            else
            {
                yAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title, ShowYAxisTitle);
            }
        }

        /// <summary>
        /// Resolve and returns the title font attributes of the plot
        /// </summary>
        /// <returns></returns>
        private SpecPlotFontAttributes ResolveFontAttributes(string key, Action propertyChangedAction)
        {
            // The dictionary is created on first use; each key yields the same instance on every
            // access.
            if (_fontAttributes == null)
            {
                _fontAttributes = new Dictionary<string, SpecPlotFontAttributes> ();
            }

            if (_fontAttributes.ContainsKey(key))
            {
                return _fontAttributes[key];
            }

            var value = new SpecPlotFontAttributes();
            // The change handler is attached once, when the instance is created, so edits to a
            // font object push straight to the plot through the matching Update method, which does
            // nothing until the plot has a frame.
            value.PropertyChanged += (sender, args) =>
                                     {
                                         if (propertyChangedAction != null)
                                         {
                                             propertyChangedAction();
                                         }
                                     };

            // It is stored before returning, so the next access returns this instance instead of
            // creating a new one.
            _fontAttributes[key] = value;
            return value;
        }

        /// <summary>
        /// Update the title font attributes on the plot
        /// </summary>
        private void UpdateTitleFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            var fontAttributes = TitleFontAttributes;
            GraphLayout.TitleFontFamily = fontAttributes.FontFamily;
            GraphLayout.TitlePointSize = fontAttributes.FontSize;
            GraphLayout.TitleColour = fontAttributes.FontColor;
            GraphLayout.TitleFontStyle = fontAttributes.FontStyle;
            GraphLayout.TitleFontWeight = fontAttributes.FontWeight;
            GraphLayout.TitleTextDecorations = fontAttributes.TextDecorations;

            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the subtitle font attributes on the plot
        /// </summary>
        private void UpdateSubtitleFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            var fontAttributes = SubtitleFontAttributes;
            GraphLayout.SubtitleFontFamily = fontAttributes.FontFamily;
            GraphLayout.SubtitlePointSize = fontAttributes.FontSize;
            GraphLayout.SubtitleColour = fontAttributes.FontColor;
            GraphLayout.SubtitleFontStyle = fontAttributes.FontStyle;
            GraphLayout.SubtitleFontWeight = fontAttributes.FontWeight;
            GraphLayout.SubtitleTextDecorations = fontAttributes.TextDecorations;

            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the legend font attributes on the plot
        /// </summary>
        private void UpdateLegendFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            var fontAttributes = LegendFontAttributes;
            GraphLayout.LegendFontFamily = fontAttributes.FontFamily;
            GraphLayout.LegendPointSize = fontAttributes.FontSize;
            GraphLayout.LegendColour = fontAttributes.FontColor;
            GraphLayout.LegendFontStyle = fontAttributes.FontStyle;
            GraphLayout.LegendFontWeight = fontAttributes.FontWeight;
            GraphLayout.LegendTextDecorations = fontAttributes.TextDecorations;

            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the X axis title font attributes on the plot
        /// </summary>
        private void UpdateXAxisTitleFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            var xAxis = XAxis;
            var fontAttributes = XAxisTitleFontAttributes;
            xAxis.TitleFontFamily = fontAttributes.FontFamily;
            xAxis.TitleFontSize = fontAttributes.FontSize;
            // The axis colour is set through the visual-element API, not a font property.
            xAxis.SetVisualElementColour(PlotAxisVisualElements.Title, fontAttributes.FontColor);
            xAxis.TitleFontStyle = fontAttributes.FontStyle;
            xAxis.TitleFontWeight = fontAttributes.FontWeight;
            xAxis.TitleTextDecorations = fontAttributes.TextDecorations;
            
            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the X axis scales font attributes on the plot
        /// </summary>
        private void UpdateXAxisScalesFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            var xAxis = XAxis;
            var fontAttributes = XAxisScalesFontAttributes;
            xAxis.LabelFontFamily = fontAttributes.FontFamily;
            xAxis.LabelFontSize = fontAttributes.FontSize;
            xAxis.SetVisualElementColour(PlotAxisVisualElements.Label, fontAttributes.FontColor);
            xAxis.LabelFontStyle = fontAttributes.FontStyle;
            xAxis.LabelFontWeight = fontAttributes.FontWeight;
            xAxis.LabelTextDecorations = fontAttributes.TextDecorations;

            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the Y axis title font attributes on the plot
        /// </summary>
        private void UpdateYAxisTitleFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }

            var yAxis = YAxis;
            var fontAttributes = YAxisTitleFontAttributes;
            yAxis.TitleFontFamily = fontAttributes.FontFamily;
            yAxis.TitleFontSize = fontAttributes.FontSize;
            yAxis.SetVisualElementColour(PlotAxisVisualElements.Title, fontAttributes.FontColor);
            yAxis.TitleFontStyle = fontAttributes.FontStyle;
            yAxis.TitleFontWeight = fontAttributes.FontWeight;
            yAxis.TitleTextDecorations = fontAttributes.TextDecorations;

            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the Y axis scales font attributes on the plot
        /// </summary>
        private void UpdateYAxisScalesFontAttributes()
        {
            if (!IsPlotInitialized)
            {
                return;
            }


            var yAxis = YAxis;
            var fontAttributes = YAxisScalesFontAttributes;
            yAxis.LabelFontFamily = fontAttributes.FontFamily;
            yAxis.LabelFontSize = fontAttributes.FontSize;
            yAxis.SetVisualElementColour(PlotAxisVisualElements.Label, fontAttributes.FontColor);
            yAxis.LabelFontStyle = fontAttributes.FontStyle;
            yAxis.LabelFontWeight = fontAttributes.FontWeight;
            yAxis.LabelTextDecorations = fontAttributes.TextDecorations;
            
            PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// Update the legend position
        /// </summary>
        private void UpdateLegendPosition()
        {
            PlotOwner.UpdateLegendPosition();
        }

        /// <summary>
        /// Create a new IGraphAxisAnnotator instance
        /// </summary>
        internal static IGraphAxisAnnotator CreateNewAxisAnnotator(SpecPlotAxisType axisType)
        {
            // Maps the axis type to a fresh annotator instance; every call returns a new object.
            switch (axisType)
            {
                case SpecPlotAxisType.Linear: return new LinearAxisAnnotator();
                case SpecPlotAxisType.Logarithmic: return new LogarithmicAxisAnnotator();
                case SpecPlotAxisType.Probability: return new ProbabilityAxisAnnotator();
            }

            // Any unrecognised type falls back to linear.
            return new LinearAxisAnnotator();
        }
        #endregion  

        #region Change Notification Handlers.

        /// <summary>
        /// XAxisType property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnXAxisTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            // Like every callback here, changes made before the plot has a frame are only stored;
            // ApplyAttributes pushes them later.
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // The annotator is replaced on every change, including a change back to Linear.
            plotAttributes.XAxis.AxisAnnotator = CreateNewAxisAnnotator((SpecPlotAxisType) e.NewValue);

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// YAxisType property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnYAxisTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.YAxis.AxisAnnotator = CreateNewAxisAnnotator((SpecPlotAxisType) e.NewValue);

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// XAxisEdgeColor property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnXAxisEdgeColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.XAxis.SetVisualElementColour(PlotAxisVisualElements.Edge, (System.Windows.Media.Color)e.NewValue);

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// YAxisEdgeColor property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnYAxisEdgeColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.YAxis.SetVisualElementColour(PlotAxisVisualElements.Edge, (System.Windows.Media.Color)e.NewValue);

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// ShowPlotTitle property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnShowPlotTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.GraphLayout.TitlePosition = ((bool)e.NewValue) ?
                GraphTitlePosition.GraphTop :
                GraphTitlePosition.NoTitle;

            // A title change invalidates the whole embedded control, not just the plot properties.
            plotAttributes.PlotOwner.InvalidateInternalPlotControl();
        }

        /// <summary>
        /// ShowXAxisTitle property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowXAxisTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.XAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title, (bool)e.NewValue);

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// ShowYAxisTitle property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowYAxisTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // This goes through UpdateYAxisVisibility so that with multiple Y axes every
            // per-series axis is updated.
            plotAttributes.UpdateYAxisVisibility();

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// ShowXAxisGridLines property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowXAxisGridLinesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            var visible = (bool)e.NewValue;
            // The major and minor grids are switched together.
            plotAttributes.XAxis.SetVisualElementVisibility(PlotAxisVisualElements.MajorGrid, visible);
            plotAttributes.XAxis.SetVisualElementVisibility(PlotAxisVisualElements.MinorGrid, visible);

            plotAttributes.PlotOwner.InvalidateInternalPlotControl();
        }

        /// <summary>
        /// ShowYAxisGridLines property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowYAxisGridLinesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // The Y grid setting is not written here; the owner's InvalidateYAxis rebuilds the
            // axis and reads it.
            plotAttributes.PlotOwner.InvalidateYAxis();
        }

        /// <summary>
        /// ShowXAxisTicks property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowXAxisTicksPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // The X tick setting is handled through the owner's InvalidateYAxis as well.
            plotAttributes.PlotOwner.InvalidateYAxis();
        }

        /// <summary>
        /// ShowYAxisTicks property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowYAxisTicksPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.PlotOwner.InvalidateYAxis();
        }

        /// <summary>
        /// ShowXAxisLabels property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowXAxisLabelsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // The X label setting is also handled through the owner's InvalidateYAxis.
            plotAttributes.PlotOwner.InvalidateYAxis();
        }

        /// <summary>
        /// ShowYAxisLabels property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowYAxisLabelsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.PlotOwner.InvalidateYAxis();
        }

        /// <summary>
        /// ShowMultipleYAxes property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowMultipleYAxesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // The zero line depends on the number of Y axes, so it and the tracker are rebuilt
            // together with the axes.
            plotAttributes.UpdateMultipleYAxes();
        }

        /// <summary>
        /// ShowZeroLine property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowZeroLinePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.UpdateZeroLine();
            plotAttributes.PlotOwner.InvalidateInternalPlotControl();
        }

        /// <summary>
        /// ZeroLineColor property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnZeroLineColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // Colour and width changes only affect an existing zero line; a new one picks up the
            // current values when it is created.
            if (plotAttributes._zeroLineScooter != null)
            {
                plotAttributes._zeroLineScooter.LineColour = (System.Windows.Media.Color)e.NewValue;
                plotAttributes.PlotOwner.InvalidateInternalPlotControl();
            }
        }

        /// <summary>
        /// ZeroLineWidth property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnZeroLineWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            if (plotAttributes._zeroLineScooter != null)
            {
                plotAttributes._zeroLineScooter.LineWidth = (double) e.NewValue;
                plotAttributes.PlotOwner.InvalidateInternalPlotControl();
            }
        }

        /// <summary>
        /// ShowTrackerLine property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnShowTrackerLinePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // This creates or removes the tracker and recomputes its visibility.
            plotAttributes.UpdateTracker();
            plotAttributes.PlotOwner.InvalidateInternalPlotControl();
        }

        /// <summary>
        /// TrackerLineColor property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnTrackerLineColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            if (plotAttributes._trackerScooter != null)
            {
                plotAttributes._trackerScooter.LineColour = (System.Windows.Media.Color)e.NewValue;
                plotAttributes.PlotOwner.InvalidateInternalPlotControl();
            }
        }

        /// <summary>
        /// TrackerLineWidth property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnTrackerLineWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            if (plotAttributes._trackerScooter != null)
            {
                plotAttributes._trackerScooter.LineWidth = (double)e.NewValue;
                plotAttributes.PlotOwner.InvalidateInternalPlotControl();
            }
        }

        /// <summary>
        /// TrackerLineXPosition property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnTrackerLineXPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // Setting a value pins the tracker there (hidden if outside the zoom range); setting
            // null releases it to the mouse.
            plotAttributes.UpdateTracker();
            // No redraw is needed when the tracker is switched off.
            if (plotAttributes._trackerScooter != null)
            {
                plotAttributes.PlotOwner.InvalidateInternalPlotControl();
            }
        }

        /// <summary>
        /// LegendPosition property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnLegendPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.UpdateLegendPosition();
        }

        /// <summary>
        /// ScrollBarVisibility property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnScrollBarVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            // The value is taken from the event arguments, which hold the new value.
            plotAttributes.GraphLayout.ScrollBarVisibility = (ScrollBarVisibility)e.NewValue;

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// HorizontalScrollBarVisibility property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnHorizontalScrollBarVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.GraphLayout.HorizontalScrollBarVisibility = (ScrollBarVisibility)e.NewValue;

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }

        /// <summary>
        /// VerticalScrollBarVisibility property change callback
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnVerticalScrollBarVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var plotAttributes = d as SpecPlotAttributes;
            if (!plotAttributes.IsPlotInitialized)
            {
                return;
            }

            plotAttributes.GraphLayout.VerticalScrollBarVisibility = (ScrollBarVisibility)e.NewValue;

            plotAttributes.PlotOwner.InvalidatePlotProperties();
        }
        #endregion
    }
}
