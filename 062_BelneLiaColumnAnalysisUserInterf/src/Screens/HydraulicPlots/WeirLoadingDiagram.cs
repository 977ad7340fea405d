using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Weir loading diagram of the hydraulic plots screen: a plot control showing the graph given
    /// as data context.
    /// </summary>
    public class WeirLoadingDiagram : UserControl
    {
        private readonly PlotCtrl _PlotCtrl = new PlotCtrl();

        public WeirLoadingDiagram()
        {
            Content = _PlotCtrl;
            DataContextChanged += (sender, e) => ShowGraph(e.NewValue as Graph);
        }

        private void ShowGraph(Graph graph)
        {
            _PlotCtrl.Plot.ClearFrames();
            if (graph != null)
            {
                _PlotCtrl.Plot.CreateFrame(new System.Windows.Rect(0, 0, 1, 1), graph.GraphLayout);
                _PlotCtrl.Refresh();
            }
        }

        public void OnClosing()
        {
            DataContext = null;
        }
    }
}
