// Stand-in for ATVPlateFinDiagram (PlateFinDiagram, ATVPlateFinDiagramViewModel) and
// ATVPlateFinExchangerDiagram.PlateFinExchangerDiagram, the engine's plate-fin exchanger drawings. It draws the
// core as seen from the side: Exch_CoreLength by Exch_StackHeight, split into Exch_NumLayers layers, scaled by
// the current zoom.
namespace ATVPlateFinExchangerDiagram
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;

    public class PlateFinExchangerDiagram : Canvas
    {
        public bool IsPrinting { get; set; }

        public bool EnableScrollBar { get; set; } = true;

        public double PreferredAspectRatio { get; private set; } = 1;

        internal static double Value(IATVApp app, string name, double fallback)
        {
            double value;
            IATVScalar scalar = app.Scalars[name];
            return scalar != null && double.TryParse(scalar.szValue, out value) && value > 0 ? value : fallback;
        }

        public void Draw(IATVApp app, double zoom)
        {
            Children.Clear();
            double length = Value(app, "Exch_CoreLength", 3), height = Value(app, "Exch_StackHeight", 1);
            int layers = (int)Math.Min(Value(app, "Exch_NumLayers", 1), 200);
            PreferredAspectRatio = height / length;
            double scale = 300 * zoom / Math.Max(length, height);
            Width = length * scale;
            Height = height * scale;
            Children.Add(new Rectangle { Width = Width, Height = Height, Stroke = Brushes.Black, Fill = Brushes.LightGray });
            for (int i = 1; i < layers; i++)
            {
                Children.Add(new Line { X1 = 0, X2 = Width, Y1 = Height * i / layers, Y2 = Height * i / layers, Stroke = Brushes.DarkGray, StrokeThickness = 0.5 });
            }
        }
    }
}

namespace ATVPlateFinDiagram
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using ATVInterfacesVB;
    using ATVPlateFinExchangerDiagram;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public class ATVPlateFinDiagramViewModel
    {
        public ATVPlateFinDiagramViewModel(IATVApp app, EDRPropertyBag args)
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

    public class PlateFinDiagram : UserControl, IShellZoomable
    {
        private readonly PlateFinExchangerDiagram _exchangerDiagram = new PlateFinExchangerDiagram();
        private ATVPlateFinDiagramViewModel _viewModel;

        public PlateFinDiagram()
        {
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("exchangerDiagram", _exchangerDiagram);
            Content = new Grid { Children = { _exchangerDiagram } };
            DataContextChanged += (s, e) =>
            {
                if (_viewModel != null)
                    _viewModel.DiagramRefreshed -= OnDiagramRefreshed;
                _viewModel = DataContext as ATVPlateFinDiagramViewModel;
                if (_viewModel != null)
                    _viewModel.DiagramRefreshed += OnDiagramRefreshed;
                Refresh_Renamed();
            };
        }

        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs e);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public double CurrentZoomFactor { get; private set; } = 1;

        public bool SupportsZoom
        {
            get { return true; }
        }

        public void Refresh_Renamed()
        {
            if (_viewModel != null && _viewModel.App != null)
                _exchangerDiagram.Draw(_viewModel.App, CurrentZoomFactor);
        }

        public void Zoom(double oldValue, double newValue)
        {
            CurrentZoomFactor = newValue;
            Refresh_Renamed();
        }

        public void ZoomToFit()
        {
            CurrentZoomFactor = 1;
            Refresh_Renamed();
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(1));
        }

        private void OnDiagramRefreshed(object sender, EventArgs e)
        {
            Refresh_Renamed();
        }
    }
}
