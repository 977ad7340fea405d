/*
 * Contract for graphics that report a zoom factor, offer a zoom-to-fit command and carry a
 * settable flag for ignoring zoom.
 */
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IGraphicContent
    {
        double GraphicZoomFactor { get; }
        ICommand ZoomToFitCommand { get; }

        bool IgnoreZoom { get; set; }
    }
}
