/*
 * Lets a view report zoom support and take a zoom factor.
 */
namespace BelneLia.LanroVex.MMControls
{
    public interface IShellZoomable
    {
        bool SupportsZoom { get; }

        void Zoom(double factor);
    }
}
