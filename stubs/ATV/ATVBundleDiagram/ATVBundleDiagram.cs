// Stand-in for ATVBundleDiagram.ATVBundleDiagram and ATVAcolBundleDiagram.BundleDiagram, the engine's air-cooled
// bundle tube layout drawing. It draws the tube rows of one bundle from the case's scalars: TubeRowDeep rows of
// TubePerBund / TubeRowDeep tubes, staggered row by row.
namespace ATVAcolBundleDiagram
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;

    public class BundleDiagram : Canvas
    {
        public bool IsPrinting { get; set; }

        public bool EnableScrollBar { get; set; } = true;

        public double PreferredAspectRatio { get; private set; } = 1;

        public void Draw(IATVApp app)
        {
            Children.Clear();
            int rows = Count(app, "TubeRowDeep"), tubes = Count(app, "TubePerBund");
            int perRow = Math.Max(1, (tubes + rows - 1) / rows);
            const double pitch = 12;
            for (int row = 0; row < rows; row++)
            {
                for (int tube = 0; tube < perRow && row * perRow + tube < tubes; tube++)
                {
                    var circle = new Ellipse { Width = pitch * 0.8, Height = pitch * 0.8, Stroke = Brushes.Black };
                    SetLeft(circle, tube * pitch + (row % 2) * pitch / 2);
                    SetTop(circle, row * pitch);
                    Children.Add(circle);
                }
            }

            Width = (perRow + 0.5) * pitch;
            Height = rows * pitch;
            PreferredAspectRatio = Height / Width;
        }

        private static int Count(IATVApp app, string name)
        {
            int value;
            IATVScalar scalar = app.Scalars[name];
            return scalar != null && int.TryParse(scalar.szValue, out value) && value > 0 ? value : 1;
        }
    }
}

namespace ATVBundleDiagram
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using ATVAcolBundleDiagram;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure.Events;

    public partial class ATVBundleDiagram : UserControl, IDisposable
    {
        private readonly BundleDiagram _diagram = new BundleDiagram();
        private IATVApp _app;

        public ATVBundleDiagram()
        {
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("BundleDiagram1", _diagram);
            var grid = new Grid();
            grid.Children.Add(_diagram);
            Content = grid;
        }

        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs e);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public bool Editable { get; set; } = true;

        public double CurrentZoomFactor { get; private set; } = 1;

        public void SetApp(IATVApp app)
        {
            _app = app;
            Refresh();
        }

        public void Refresh()
        {
            if (_app != null)
            {
                _diagram.Draw(_app);
            }
        }

        public bool ValidateControls()
        {
            return _app != null;
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            CurrentZoomFactor = Math.Max(0.1, CurrentZoomFactor + e.Delta / 1200.0);
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(CurrentZoomFactor));
        }

        public void Dispose()
        {
            _diagram.Children.Clear();
        }
    }
}
