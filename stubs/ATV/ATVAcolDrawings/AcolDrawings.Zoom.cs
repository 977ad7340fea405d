// Stand-in for the shell zoom of ATVAcolDrawings.AcolDrawings: the setting plan is scaled by the zoom factor;
// zoom to fit scales it to the control's size and resets the factor to 1.
namespace ATVAcolDrawings
{
    using System;
    using System.Windows.Media;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public partial class AcolDrawings : IShellZoomable
    {
        public double CurrentZoomFactor { get { return _zoom; } }

        public bool SupportsZoom { get { return true; } }

        public void Zoom(double oldValue, double newValue)
        {
            _zoom = newValue;
            _drawing.LayoutTransform = new ScaleTransform(newValue, newValue);
        }

        public void ZoomToFit()
        {
            double fit = _drawing.Width > 0 && _drawing.Height > 0 && ActualWidth > 0 && ActualHeight > 0
                ? Math.Min(ActualWidth / _drawing.Width, ActualHeight / _drawing.Height) : 1;
            _zoom = 1;
            _drawing.LayoutTransform = new ScaleTransform(fit, fit);
        }
    }
}
