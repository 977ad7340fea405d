using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// Two-dimensional counterpart of EDR3DPlotCtrl: draws the lines of the EDRGraph bound to
    /// MyGraph on a plot control.
    /// </summary>
    public class EDRPlotCtrl : UserControl
    {
        public static DependencyProperty MyGraphProperty =
            DependencyProperty.Register("MyGraph", typeof(EDRGraph), typeof(EDRPlotCtrl), new FrameworkPropertyMetadata(new EDRGraph(), MyGraphChanged));

        public EDRPlotCtrl()
        {
            PlotCtrlOuter = new PlotCtrl();
            Content = PlotCtrlOuter;
        }

        public PlotCtrl PlotCtrlOuter { get; private set; }

        public EDRGraph MyGraph
        {
            get { return (EDRGraph)GetValue(MyGraphProperty); }
            set { SetValue(MyGraphProperty, value); }
        }

        private static void MyGraphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EDRPlotCtrl ctrl = (EDRPlotCtrl)d;
            EDRGraph edrGraph = e.NewValue as EDRGraph;
            PlotCtrl plotCtrl = ctrl.PlotCtrlOuter;
            if (plotCtrl.Plot.Frames.Count > 0)
            {
                plotCtrl.Plot.ClearFrames();
            }
            if (edrGraph == null)
            {
                return;
            }
            IGraph graph = new Graph();
            plotCtrl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);
            plotCtrl.Plot.BackgroundColour = new SolidColorBrush(Colors.White);
            graph.Title = edrGraph.Title;
            if (edrGraph.LegendSize != 0)
            {
                graph.GraphLayout.LegendPointSize = edrGraph.LegendSize;
            }
            IGraphAxis xAxis = graph.Axes.GetAxis(PlotAxisID.Bottom);
            IGraphAxis yAxis = graph.Axes.GetAxis(PlotAxisID.Left);
            xAxis.Title = edrGraph.xTitle;
            yAxis.Title = edrGraph.yTitle;
            xAxis.AxisAnnotator = new LinearAxisAnnotator();
            yAxis.AxisAnnotator = new LinearAxisAnnotator();
            xAxis.DataType = PlotAxisDataType.Real;
            yAxis.DataType = PlotAxisDataType.Real;
            foreach (LineData line in edrGraph.Lines)
            {
                IDataSeries series = graph.NewDataSeries();
                DataStore points = series.DataSource as DataStore;
                series.LineStyle = line.Linestyle;
                series.LineColour = line.Linecolor;
                series.Label = line.Linelabel;
                series.SymbolStyle = line.SymbolStyle;
                series.SymbolColour = line.SymbolColour;
                series.SymbolScale = line.SymbolScale;
                series.LineWidth = line.Linewidth;
                foreach (PointData p in line.Points)
                {
                    points.AddPoint(p.X, p.Y, p.Z, p.Label, p.StartNewSegment, p.StyleKey, p.HideSymbol);
                }
            }
            plotCtrl.Refresh();
        }
    }

    /// <summary>
    /// Plot area of the multi stream views: an EDRPlotCtrl showing the data context's MyGraph.
    /// </summary>
    public class PlotView : UserControl
    {
        public PlotView()
        {
            PlotControlInstance = new EDRPlotCtrl();
            PlotControlInstance.SetBinding(EDRPlotCtrl.MyGraphProperty, "MyGraph");
            Content = PlotControlInstance;
        }

        public EDRPlotCtrl PlotControlInstance { get; private set; }
    }

    /// <summary>
    /// Three-dimensional plot area: an EDR3DPlotCtrl showing the data context's MyGraph.
    /// </summary>
    public class PlotView3D : UserControl
    {
        public PlotView3D()
        {
            PlotControlInstance = new EDR3DPlotCtrl();
            PlotControlInstance.SetBinding(EDR3DPlotCtrl.MyGraphProperty, "MyGraph");
            Content = PlotControlInstance;
        }

        public EDR3DPlotCtrl PlotControlInstance { get; private set; }
    }
}
