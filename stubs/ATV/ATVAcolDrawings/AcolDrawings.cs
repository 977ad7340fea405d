// Stand-in for ATVAcolDrawings.AcolDrawings and ATVACDrawings.ACDrawings, the engine's air-cooled setting plan drawing.
// It draws the plan of the case from its scalars: BayPar bays side by side, BundPar bundles in each bay and
// FanPerBay fans per bay, BayWidth wide and TubeLng long.
namespace ATVACDrawings
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;

    public class ACDrawings : Canvas
    {
        public bool IsPrinting { get; set; }

        public bool EnableScrollBar { get; set; } = true;

        public double PreferredAspectRatio { get; private set; } = 1;

        internal static int Count(IATVApp app, string name)
        {
            int value;
            IATVScalar scalar = app.Scalars[name];
            return scalar != null && int.TryParse(scalar.szValue, out value) && value > 0 ? value : 1;
        }

        internal static double Length(IATVApp app, string name, double fallback)
        {
            double value;
            IATVScalar scalar = app.Scalars[name];
            return scalar != null && double.TryParse(scalar.szValue, out value) && value > 0 ? value : fallback;
        }

        public void Draw(IATVApp app)
        {
            Children.Clear();
            int bays = Count(app, "BayPar"), bundles = Count(app, "BundPar"), fans = Count(app, "FanPerBay");
            double bayWidth = Length(app, "BayWidth", 1), length = Length(app, "TubeLng", 1);
            double scale = 400 / Math.Max(bays * bayWidth, length);
            PreferredAspectRatio = length / (bays * bayWidth);
            for (int bay = 0; bay < bays; bay++)
            {
                double left = bay * bayWidth * scale, width = bayWidth * scale / bundles;
                for (int bundle = 0; bundle < bundles; bundle++)
                {
                    Add(new Rectangle { Width = width, Height = length * scale, Stroke = Brushes.Black, Fill = Brushes.LightGray }, left + bundle * width, 0);
                }

                for (int fan = 0; fan < fans; fan++)
                {
                    double d = Math.Min(bayWidth * scale, length * scale / fans) * 0.8;
                    Add(new Ellipse { Width = d, Height = d, Stroke = Brushes.DarkBlue }, left + (bayWidth * scale - d) / 2, (fan + 0.5) * length * scale / fans - d / 2);
                }
            }

            Width = bays * bayWidth * scale;
            Height = length * scale;
        }

        private void Add(UIElement element, double left, double top)
        {
            SetLeft(element, left);
            SetTop(element, top);
            Children.Add(element);
        }
    }
}

namespace ATVAcolDrawings
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using ATVACDrawings;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure.Events;

    public partial class AcolDrawings : UserControl, IDisposable
    {
        private readonly ACDrawings _drawing = new ACDrawings();
        private double _zoom = 1;

        public AcolDrawings()
        {
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("ACDrawings1", _drawing);
            var grid = new Grid();
            grid.Children.Add(_drawing);
            Content = grid;
        }

        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs e);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public string DrawingName { get; set; }

        private IATVApp _app;

        public void SetApp(IATVApp app)
        {
            _app = app;
            Refresh();
        }

        public void Refresh()
        {
            if (_app != null)
            {
                _drawing.Draw(_app);
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            _zoom = Math.Max(0.1, _zoom + e.Delta / 1200.0);
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(_zoom));
        }

        public void Dispose()
        {
            _drawing.Children.Clear();
        }
    }
}
