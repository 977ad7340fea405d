// Stand-in for ATVPlateFinLTDiagram (ATVPlateFinLTDiagram, ATVPlateFinLTViewModel), the engine's drawing of the
// plate-fin layer types. It draws one bar per layer type (Exch_NumLayerTypes) with its layer count
// (Layer_NumLayers, one value per type) as the bar's length, scaled by the current zoom.
namespace ATVPlateFinLTDiagram
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public class ATVPlateFinLTViewModel
    {
        public ATVPlateFinLTViewModel(IATVApp app, EDRPropertyBag args)
        {
            App = app;
            DrawingName = args.ReadProperty<string>("DrawingName", string.Empty);
        }

        public event EventHandler DiagramRefreshed;

        public IATVApp App { get; private set; }

        public string DrawingName { get; private set; }

        public void RefreshDiagram()
        {
            DiagramRefreshed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ATVPlateFinLTDiagram : UserControl, IShellZoomable
    {
        private readonly Canvas _canvas = new Canvas();
        private ATVPlateFinLTViewModel _viewModel;

        public ATVPlateFinLTDiagram()
        {
            Content = _canvas;
            DataContextChanged += (s, e) =>
            {
                if (_viewModel != null)
                    _viewModel.DiagramRefreshed -= OnDiagramRefreshed;
                _viewModel = DataContext as ATVPlateFinLTViewModel;
                if (_viewModel != null)
                    _viewModel.DiagramRefreshed += OnDiagramRefreshed;
                Refresh();
            };
        }

        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs e);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public double CurrentZoomFactor { get; private set; } = 1;

        public bool SupportsZoom
        {
            get { return true; }
        }

        public void Refresh()
        {
            _canvas.Children.Clear();
            if (_viewModel == null || _viewModel.App == null)
                return;
            IATVScalar types = _viewModel.App.Scalars["Exch_NumLayerTypes"];
            IATVArray layers = _viewModel.App.Arrays["Layer_NumLayers"];
            int count;
            if (types == null || !int.TryParse(types.szValue, out count))
                return;
            for (int i = 1; i <= Math.Min(count, 100); i++)
            {
                double number;
                double length = layers != null && double.TryParse(layers.get_szValues((short)i), out number) ? number : 1;
                var bar = new Rectangle { Width = Math.Max(length, 1) * 4 * CurrentZoomFactor, Height = 12 * CurrentZoomFactor, Stroke = Brushes.Black, Fill = Brushes.LightSteelBlue };
                Canvas.SetTop(bar, (i - 1) * 16 * CurrentZoomFactor);
                _canvas.Children.Add(bar);
            }
        }

        public void Zoom(double oldValue, double newValue)
        {
            CurrentZoomFactor = newValue;
            Refresh();
        }

        public void ZoomToFit()
        {
            CurrentZoomFactor = 1;
            Refresh();
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(1));
        }

        private void OnDiagramRefreshed(object sender, EventArgs e)
        {
            Refresh();
        }
    }
}
