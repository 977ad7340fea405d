using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Drawing
{
    /// <summary>
    /// The box an EDR drawing is laid out in; zoomed between MinZoomFactor and MaxZoomFactor.
    /// </summary>
    public partial class DrawingBox : Canvas
    {
        public const double MinZoomFactor = 0.1;
        public const double MaxZoomFactor = 10.0;

        /// <summary>The container the drawings resolve the document's services from; set by the document.</summary>
        public static IUnityContainer s_unityContainer;
    }
}
