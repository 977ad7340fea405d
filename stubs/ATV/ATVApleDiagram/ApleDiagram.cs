// Stand-in for ATVApleDiagram.ApleDiagram and ATVApleExchangerDiagram.ApleExchangerDiagram, the engine's plate
// exchanger drawings. It draws the plate outline from the case's PlateWidth and VerticalPortCentreDistance
// (height) with the four ports of PortDiameter at the corners, scaled by the current zoom.
namespace ATVApleExchangerDiagram
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;

    public class ApleExchangerDiagram : Canvas
    {
        public bool IsPrinting { get; set; }

        public bool EnableScrollBar { get; set; } = true;

        public double PreferredAspectRatio { get; private set; } = 1;

        internal static double Length(IATVApp app, string name, double fallback)
        {
            double value;
            IATVScalar scalar = app.Scalars[name];
            return scalar != null && double.TryParse(scalar.szValue, out value) && value > 0 ? value : fallback;
        }

        public void Draw(IATVApp app, double zoom)
        {
            Children.Clear();
            double width = Length(app, "PlateWidth", 1), height = Length(app, "VerticalPortCentreDistance", 2);
            double port = Math.Min(Length(app, "PortDiameter", width / 5), width / 2);
            PreferredAspectRatio = height / width;
            double scale = 300 * zoom / Math.Max(width, height);
            Add(new Rectangle { Width = width * scale, Height = height * scale, Stroke = Brushes.Black, Fill = Brushes.LightGray }, 0, 0);
            for (int i = 0; i < 4; i++)
            {
                Add(new Ellipse { Width = port * scale, Height = port * scale, Stroke = Brushes.DarkBlue }, (i % 2) * (width - port) * scale, (i / 2) * (height - port) * scale);
            }

            Width = width * scale;
            Height = height * scale;
        }

        private void Add(Shape shape, double left, double top)
        {
            SetLeft(shape, left);
            SetTop(shape, top);
            Children.Add(shape);
        }
    }
}

namespace ATVApleDiagram
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using ATVApleExchangerDiagram;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public class ApleDiagram : UserControl, IShellZoomable, IDisposable
    {
        private IATVApp _app;

        public ApleDiagram()
        {
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("ApleExchangerDiagram1", ExchangerDiagram);
            Content = new Grid { Children = { ExchangerDiagram } };
        }

        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs e);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public ApleExchangerDiagram ExchangerDiagram { get; } = new ApleExchangerDiagram();

        public string DrawingName { get; set; }

        public double CurrentZoomFactor { get; private set; } = 1;

        public bool SupportsZoom
        {
            get { return true; }
        }

        public void SetApp(IATVApp app)
        {
            _app = app;
            Refresh();
        }

        public void Refresh()
        {
            if (_app != null)
            {
                ExchangerDiagram.Draw(_app, CurrentZoomFactor);
            }
        }

        public void Zoom(double oldValue, double newValue)
        {
            CurrentZoomFactor = newValue;
            Refresh();
        }

        public void ZoomToFit()
        {
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(1));
        }

        public void Dispose()
        {
            ExchangerDiagram.Children.Clear();
            _app = null;
        }
    }
}
