// Stand-in for ATVDrawingPackage.DrawingPackage, the engine's named drawing (outline, setting plan)
// of a case. It draws the case through the STDrawings stand-in and zooms by redrawing at a scale.
namespace ATVDrawingPackage
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using ATVInterfacesVB;
    using ATVSTDrawings;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public class DrawingPackage : UserControl, IDisposable, IShellZoomable
    {
        private IATVApp _app;

        public DrawingPackage()
        {
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("STDrawings1", STDrawings);
            Content = STDrawings;
        }

        public event EventHandler<ShellZoomChangedEventArgs> ShellZoomChanged;

        public STDrawings STDrawings { get; } = new STDrawings();

        public string DrawingName { get; set; }

        public double CurrentZoomFactor { get; private set; } = 1;

        public bool SupportsZoom => true;

        public void SetApp(IATVApp app)
        {
            _app = app;
            Refresh();
        }

        public void Refresh()
        {
            if (_app != null)
            {
                STDrawings.Draw(_app, CurrentZoomFactor);
            }
        }

        public void RemoveBorderThickness()
        {
            BorderThickness = new Thickness(0);
        }

        public void AddMargin()
        {
            Margin = new Thickness(5);
        }

        public void Zoom(double oldValue, double newValue)
        {
            CurrentZoomFactor = newValue;
            Refresh();
        }

        public void ZoomToFit()
        {
            Zoom(CurrentZoomFactor, 1);
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(1));
        }

        public void Dispose()
        {
            STDrawings.Content = null;
        }
    }
}
