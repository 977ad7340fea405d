using System.Windows;
using System.Windows.Input; // MouseButtonEventArgs
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Components.Plot
{
    public partial class EDR3DPlotCtrl
    {
        private IGraph myGraph;
        private IPlotFrame myFrame;

        public EDR3DPlotCtrl()
        {
            InitializeComponent();
            PlotCtrlOuter = myPlotControl;
            Loaded += EDRPlotCtrl_Loaded;
        }

        public PlotCtrl PlotCtrlOuter { get; private set; }
        /// <summary>
        /// The default EDRGraph instance is shared by every control that never assigns its own. The
        /// change callback runs only when a different instance is assigned, so editing the existing
        /// graph in place does not redraw.
        /// </summary>
        public static DependencyProperty MyGraphProperty =
                 DependencyProperty.Register("MyGraph", typeof(EDRGraph), typeof(EDR3DPlotCtrl), new FrameworkPropertyMetadata(new EDRGraph(), MyGraphChanged));

        /// <summary>
        /// Clears any earlier frame and builds a fresh graph, so each rebuild starts from empty
        /// axes and styling rather than adding to the old chart.
        /// </summary>
        private void Init_Plot()
        {
            PlotCtrlOuter = myPlotControl;
            if (myPlotControl.Plot.Frames.Count > 0)
            {
                myPlotControl.Plot.ClearFrames();
            }
            myGraph = new Graph();
            myFrame = null;

            #region Set graph & axes properties
            myGraph.AxesStyle = PlotAxesStyle.ThreeDAxes;
            // A single frame covering the whole plot area; SetCameraDistance and
            // OnMouseDoubleClick use frame 0.
            myFrame = myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), myGraph.GraphLayout);

            //set title - Title maybe bound to property sheet item
            myGraph.Title = "";

            Brush bg = new SolidColorBrush(Colors.White);
            myPlotControl.Plot.BackgroundColour = bg;

            IGraphAxis xAxis = myGraph.Axes.GetAxis(PlotAxisID.X);
            IGraphAxis yAxis = myGraph.Axes.GetAxis(PlotAxisID.Y);
            IGraphAxis zAxis = myGraph.Axes.GetAxis(PlotAxisID.Z);
            xAxis.Title = "";
            yAxis.Title = "";
            zAxis.Title = "";

            xAxis.SetVisualElementColour(PlotAxisVisualElements.Title, Colors.Black);
            xAxis.SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);
            xAxis.SetVisualElementColour(PlotAxisVisualElements.MajorTickLine, Colors.Black);

            yAxis.SetVisualElementColour(PlotAxisVisualElements.Title, Colors.Black);
            yAxis.SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);
            yAxis.SetVisualElementColour(PlotAxisVisualElements.MajorTickLine, Colors.Black);

            zAxis.SetVisualElementColour(PlotAxisVisualElements.Line, Colors.Black);
            zAxis.SetVisualElementColour(PlotAxisVisualElements.MajorTickLine, Colors.Black);
            zAxis.SetVisualElementColour(PlotAxisVisualElements.Title, Colors.Black);

            // set axis annotation to be linear values
            xAxis.AxisAnnotator = new LinearAxisAnnotator();
            yAxis.AxisAnnotator = new LinearAxisAnnotator();
            zAxis.AxisAnnotator = new LinearAxisAnnotator();

            xAxis.Scaling = PlotAxisScaling.FullAxisScaling;
            xAxis.DataType = PlotAxisDataType.RealValues;

            yAxis.DataType = PlotAxisDataType.RealValues;

            zAxis.DataType = PlotAxisDataType.RealValues;
            #endregion
            // Creates one series before the callback clears the collection, so it never reaches
            // the drawn chart.
            DataStore points = myGraph.NewDataSeries().DataSource as DataStore;
            myPlotControl.Refresh();
        }

        /// <summary>
        /// resets zoom & returns to the initial camera position. 
        /// </summary>
        private void ResetZoom()
        {
            var cmd = PlotCtrlOuter.ZoomReset;
            cmd.Execute(null);
        }

        private void EDRPlotCtrl_Unloaded(object sender, System.EventArgs e)
        {
            UnSubscribe();
        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The view reset only applies when a frame exists; the zoom reset below runs in either
            // case.
            if (sender is BelneLia.Visualisation.Controls.Plot.PlotCtrl && ((sender as BelneLia.Visualisation.Controls.Plot.PlotCtrl).Plot.Frames.Count > 0))
            {
                var graph = (sender as BelneLia.Visualisation.Controls.Plot.PlotCtrl).Plot.Frames[0].GraphLayout.Graph as BelneLia.Visualisation.Controls.Plot.Graph;
                graph.ResetView();
            }
            ResetZoom();
        }

        private void _plotctrl_MouseWheel(object sender, MouseWheelEventArgs e)
        {
        }
        private void EDRPlotCtrl_Loaded(object sender, RoutedEventArgs e)
        {
            Subscribe();
            // Runs once the control has a real size; before layout the width and height are zero
            // and the distance is skipped.
            SetCameraDistance();
        }

        /// <summary>
        /// Sets the initial camera distance for this particular plot based on the relationship
        /// of the width/height aspect ratio of the plot ctrl.
        /// </summary>
        public void SetCameraDistance()
        {
            if (myPlotControl.ActualWidth > 0 && myPlotControl.ActualHeight > 0 && myPlotControl.Plot.Frames.Count > 0)
            {
                // Set the initial camera distance based on the aspect ratio of the control.
                var cameraClearance = 700.0 + (myPlotControl.ActualWidth / myPlotControl.ActualHeight - 1.0) * 0.7 * 700.0;
                myPlotControl.SetInitialPlotCameraDistance(myPlotControl.Plot.Frames[0], cameraClearance);
            }
        }

        private void Subscribe()
        {
            // Unloaded is attached here and removed in UnSubscribe, so each Loaded/Unloaded pair
            // attaches and removes the handlers once.
            Unloaded += EDRPlotCtrl_Unloaded;
            // PlotCtrlOuter is set in the constructor and again in Init_Plot, so it is available
            // even if the control loads before a graph is assigned.
            PlotCtrlOuter.MouseDoubleClick += OnMouseDoubleClick;
            PlotCtrlOuter.MouseWheel += _plotctrl_MouseWheel;
        }

        private void UnSubscribe()
        {
            Unloaded -= EDRPlotCtrl_Unloaded;
            PlotCtrlOuter.MouseDoubleClick -= OnMouseDoubleClick;
            PlotCtrlOuter.MouseWheel -= _plotctrl_MouseWheel;
        }

        public EDRGraph MyGraph
        {
            get { return (EDRGraph)GetValue(MyGraphProperty); }
            set { SetValue(MyGraphProperty, value); }
        }

        /// <summary>
        /// Rebuilds the whole chart from the new value; a null e.NewValue leaves the chart empty.
        /// </summary>
        private static void MyGraphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var _EDR3DPlotCtrl = (EDR3DPlotCtrl)d;
            // Init_Plot must come first since it replaces myGraph, which every later step writes
            // to.
            _EDR3DPlotCtrl.Init_Plot();
            //clear existing data if any
            _EDR3DPlotCtrl.myGraph.DataSeriesCollection.Clear();
            EDRGraph _newEDRGraph = (EDRGraph)e.NewValue;
            if (_newEDRGraph == null)
            {
                _EDR3DPlotCtrl.PlotCtrlOuter.Refresh();
                return;
            }
            //set graph title
            _EDR3DPlotCtrl.myGraph.Title = _newEDRGraph.Title;

            IGraphAxis xAxis = _EDR3DPlotCtrl.myGraph.Axes.GetAxis(PlotAxisID.X);
            IGraphAxis yAxis = _EDR3DPlotCtrl.myGraph.Axes.GetAxis(PlotAxisID.Y);
            IGraphAxis zAxis = _EDR3DPlotCtrl.myGraph.Axes.GetAxis(PlotAxisID.Z);

            xAxis.Title = _newEDRGraph.xTitle;
            yAxis.Title = _newEDRGraph.yTitle;
            zAxis.Title = _newEDRGraph.zTitle;

            // Position and size of plot legend might need to be adjusted in some cases.
            // AutoElementVisibility true allows the plot control to auto resize the legend and size it so all will show.
            // Please note that it works for shorter legends and for parameters with short names, full legend will not fit.
            if (_newEDRGraph.LegendSize == 0)
            {
                if ((_newEDRGraph.Lines.Count > 9) && (_newEDRGraph.Lines.Count <= 24))
                {
                    _EDR3DPlotCtrl.myGraph.GraphLayout.LegendPointSize = 8;
                    _EDR3DPlotCtrl.myGraph.GraphLayout.AutoElementVisibility = false;
                }
                else if ((_newEDRGraph.Lines.Count > 24))
                {
                    _EDR3DPlotCtrl.myGraph.GraphLayout.AutoElementVisibility = true;
                }
            }
            else
            {
                // A non-zero LegendSize overrides the point size for any number of lines and
                // always lets the control hide legend parts that do not fit.
                _EDR3DPlotCtrl.myGraph.GraphLayout.LegendPointSize = _newEDRGraph.LegendSize;
                _EDR3DPlotCtrl.myGraph.GraphLayout.AutoElementVisibility = true;
            }

            foreach (LineData _newLine in _newEDRGraph.Lines)
            {
                var newSeries = _EDR3DPlotCtrl.myGraph.NewDataSeries();
                var points = newSeries.DataSource as DataStore;
                newSeries.LineStyle = _newLine.Linestyle;
                newSeries.LineColour = _newLine.Linecolor;
                newSeries.Label = _newLine.Linelabel;
                newSeries.SymbolStyle = _newLine.SymbolStyle;
                newSeries.SymbolColour = _newLine.SymbolColour;
                newSeries.SymbolScale = _newLine.SymbolScale;
                newSeries.LineWidth = _newLine.Linewidth;
                newSeries.DataSourceType = _newLine.DataSourceType;
                newSeries.FillBrush = _newLine.FillBrush;

                int i = 0;
                // Each point is read back by position rather than through the loop variable; i
                // advances in step with the loop.
                foreach (PointData _dummyPointdata in _newLine.Points)
                {
                    var x = _newLine.Points[i].X;
                    var y = _newLine.Points[i].Y;
                    var z = _newLine.Points[i].Z;
                    string _label = _newLine.Points[i].Label;
                    bool newsegment = _newLine.Points[i].StartNewSegment;
                    string stylekey = _newLine.Points[i].StyleKey;
                    bool hidesymbol = _newLine.Points[i].HideSymbol;

                    //add point
                    points.AddPoint(x, y, z, _label, newsegment, stylekey, hidesymbol);

                    i = i + 1;
                }
            }
            // Set again after the series are added, just before the refresh that draws the new
            // data.
            xAxis.Scaling = PlotAxisScaling.FullAxisScaling;
            _EDR3DPlotCtrl.PlotCtrlOuter.Refresh();
            // Set camera distance after initial refresh based on start size of the plot control.
            _EDR3DPlotCtrl.SetCameraDistance();
        }
    }
}
