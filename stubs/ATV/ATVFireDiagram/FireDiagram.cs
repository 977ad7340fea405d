// Stand-in for ATVFireDiagram.FireDiagram, the engine's fired heater drawing. It draws the firebox from the case's
// Fbox_Length (or Fbox_Diameter) and Fbox_Height, with its Fbox_NumCbanks convection banks stacked above it; the
// bank chosen in ConvectionBank is filled. The drawing is scaled by the current zoom.
namespace ATVFireDiagram
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public class FireDiagram : UserControl, IShellZoomable, IDisposable
    {
        private readonly Canvas _canvas = new Canvas();
        private IATVApp _app;

        public FireDiagram()
        {
            Content = _canvas;
        }

        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs e);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public string DrawingName { get; set; }

        /// <summary>The convection bank shown (1-based).</summary>
        public short ConvectionBank { get; set; } = 1;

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
            _canvas.Children.Clear();
            if (_app == null)
            {
                return;
            }

            double width = Length("Fbox_Length", Length("Fbox_Diameter", 1)), height = Length("Fbox_Height", 2);
            int banks = (int)Length("Fbox_NumCbanks", 0);
            double scale = 300 * CurrentZoomFactor / Math.Max(width, height), bankHeight = height * scale / 6;
            for (int bank = banks; bank >= 1; bank--)
            {
                Add(new Rectangle { Width = width * scale, Height = bankHeight, Stroke = Brushes.Black, Fill = bank == ConvectionBank ? Brushes.Orange : Brushes.White }, (banks - bank) * bankHeight);
            }

            Add(new Rectangle { Width = width * scale, Height = height * scale, Stroke = Brushes.Black, Fill = Brushes.LightGray }, banks * bankHeight);
            _canvas.Width = width * scale;
            _canvas.Height = height * scale + banks * bankHeight;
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
            _canvas.Children.Clear();
            _app = null;
        }

        private double Length(string name, double fallback)
        {
            double value;
            IATVScalar scalar = _app.Scalars[name];
            return scalar != null && double.TryParse(scalar.szValue, out value) && value > 0 ? value : fallback;
        }

        private void Add(Shape shape, double top)
        {
            Canvas.SetTop(shape, top);
            _canvas.Children.Add(shape);
        }
    }
}
