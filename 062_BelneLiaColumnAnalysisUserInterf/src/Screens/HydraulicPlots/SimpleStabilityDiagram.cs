using BelneLia.Visualisation.Controls.Plot;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// One stage's small performance diagram in the carousel. It is a button: a click selects the
    /// stage (the carousel selector handles the Click event); the diagram shows the data
    /// context's (a CarouselItemViewModel) graph.
    /// </summary>
    public class SimpleStabilityDiagram : Button
    {
        private readonly PlotCtrl _PlotCtrl = new PlotCtrl();

        public SimpleStabilityDiagram()
        {
            Width = CACarouselViewModel.SimpSDSize;
            Height = CACarouselViewModel.SimpSDSize;
            Content = _PlotCtrl;
            DataContextChanged += SimpleStabilityDiagram_DataContextChanged;
        }

        private void SimpleStabilityDiagram_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CarouselItemViewModel oldItem = e.OldValue as CarouselItemViewModel;
            if (oldItem != null)
            {
                oldItem.PropertyChanged -= Item_PropertyChanged;
            }
            CarouselItemViewModel newItem = e.NewValue as CarouselItemViewModel;
            if (newItem != null)
            {
                newItem.PropertyChanged += Item_PropertyChanged;
            }
            ShowGraph(newItem);
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PlotGraphSource")
            {
                ShowGraph(sender as CarouselItemViewModel);
            }
        }

        private void ShowGraph(CarouselItemViewModel item)
        {
            if (item == null || item.PlotGraphSource == null)
            {
                _PlotCtrl.Plot.ClearFrames();
                return;
            }
            if (_PlotCtrl.Plot.Frames.Count == 0)
            {
                _PlotCtrl.Plot.CreateFrame(new Rect(0, 0, 1, 1), item.PlotGraphSource.GraphLayout);
            }
            _PlotCtrl.Refresh();
        }
    }
}
