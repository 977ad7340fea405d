// Stand-in for the zoom and display members of ATVTubeLayout.TubeLayout: the layout zooms by
// drawing again at the zoom factor as its scale.
namespace ATVTubeLayout
{
    using System.Windows;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public partial class TubeLayout : IShellZoomable
    {
        public delegate void ShellZoomChangedEventHandler(object sender, ShellZoomChangedEventArgs args);

        public event ShellZoomChangedEventHandler ShellZoomChanged;

        public double CurrentZoomFactor => _scale;

        public bool SupportsZoom => true;

        public void Zoom(double oldValue, double newValue)
        {
            SetLayoutScaleValue(newValue);
        }

        public void ZoomToFit()
        {
            SetLayoutScaleValue(1);
            ShellZoomChanged?.Invoke(this, new ShellZoomChangedEventArgs(1));
        }

        /// <summary>Draws again in the units the case now shows.</summary>
        public void SetUnit()
        {
            Refresh_Renamed();
        }

        public void ResetBorderThickness()
        {
            BorderThickness = new Thickness(0);
        }
    }
}
