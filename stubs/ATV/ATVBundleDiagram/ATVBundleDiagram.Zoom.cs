// Stand-in for the shell zoom of ATVBundleDiagram.ATVBundleDiagram: the tube layout is scaled by the zoom factor;
// zoom to fit scales it to the control's size and resets the factor to 1.
namespace ATVBundleDiagram
{
    using System;
    using System.Windows.Media;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public partial class ATVBundleDiagram : IShellZoomable
    {
        public bool SupportsZoom { get { return true; } }

        public void Zoom(double oldValue, double newValue)
        {
            CurrentZoomFactor = newValue;
            _diagram.LayoutTransform = new ScaleTransform(newValue, newValue);
        }

        public void ZoomToFit()
        {
            double fit = _diagram.Width > 0 && _diagram.Height > 0 && ActualWidth > 0 && ActualHeight > 0
                ? Math.Min(ActualWidth / _diagram.Width, ActualHeight / _diagram.Height) : 1;
            CurrentZoomFactor = 1;
            _diagram.LayoutTransform = new ScaleTransform(fit, fit);
        }
    }
}
