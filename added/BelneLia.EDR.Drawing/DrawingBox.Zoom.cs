using System.Windows.Media;

namespace BelneLia.EDR.Drawing
{
    public partial class DrawingBox
    {
        /// <summary>Shows the drawing at its own size again.</summary>
        public void ResetZoom()
        {
            LayoutTransform = Transform.Identity;
        }
    }
}
