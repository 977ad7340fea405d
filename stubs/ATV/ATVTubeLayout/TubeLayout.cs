// Stand-in for ATVTubeLayout.TubeLayout and ATVSTDrawings.STDrawings, the engine's shell-and-tube tube layout
// drawing. It draws the shell outline and the case's tube count (TubeNum) on a square pitch inside it.
namespace ATVSTDrawings
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ATVInterfacesVB;

    public partial class STDrawings : ContentControl
    {
        public bool IsPrinting { get; set; }

        public bool EnableScrollBar { get; set; } = true;

        public double AspectRatio { get; private set; } = 1;

        public void Draw(IATVApp app, double scale)
        {
            int tubes, side;
            IATVScalar scalar = app.Scalars["TubeNum"];
            if (scalar == null || !int.TryParse(scalar.szValue, out tubes) || tubes < 1)
            {
                tubes = 1;
            }

            side = (int)Math.Ceiling(Math.Sqrt(tubes * 4 / Math.PI));
            double pitch = 10 * scale, diameter = (side + 1) * pitch;
            var canvas = new BelneLia.EDR.Drawing.DrawingBox { Width = diameter, Height = diameter };
            canvas.Children.Add(new Ellipse { Width = diameter, Height = diameter, Stroke = Brushes.Black });
            double radius = diameter / 2 - pitch / 2;
            for (int i = 0, drawn = 0; i < side * side && drawn < tubes; i++)
            {
                double x = (i % side + 1) * pitch, y = (i / side + 1) * pitch;
                if (Math.Pow(x - diameter / 2, 2) + Math.Pow(y - diameter / 2, 2) > radius * radius)
                {
                    continue;
                }

                var tube = new Ellipse { Width = pitch * 0.8, Height = pitch * 0.8, Stroke = Brushes.Black };
                Canvas.SetLeft(tube, x - pitch * 0.4);
                Canvas.SetTop(tube, y - pitch * 0.4);
                canvas.Children.Add(tube);
                drawn++;
            }

            Content = canvas;
        }
    }
}

namespace ATVTubeLayout
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using ATVInterfacesVB;
    using ATVSTDrawings;

    public partial class TubeLayout : UserControl, IDisposable
    {
        private IATVApp _app;
        private double _scale = 1;

        public TubeLayout()
        {
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("STDrawings1", STDrawings);
            Content = STDrawings;
        }

        public STDrawings STDrawings { get; } = new STDrawings();

        public string DrawingName { get; set; }

        public string ObjectName { get; set; }

        public bool Editable_Renamed { get; set; }

        public int NeedAdjustUIFlag { get; private set; }

        public void SetApp(IATVApp app)
        {
            _app = app;
            Refresh_Renamed();
        }

        public void Refresh_Renamed()
        {
            if (_app != null)
            {
                STDrawings.Draw(_app, _scale);
            }
        }

        public void SetNeedAdjustUIFlag(int flag)
        {
            NeedAdjustUIFlag = flag;
        }

        public void SetActualHeight(double height)
        {
            STDrawings.Height = height;
        }

        public void SetLayoutScaleValue(double scale)
        {
            _scale = scale;
            Refresh_Renamed();
        }

        public void Dispose()
        {
            STDrawings.Content = null;
        }
    }
}
