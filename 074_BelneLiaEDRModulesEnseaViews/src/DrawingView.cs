using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.EnseaViews
{
    /// <summary>
    /// Tab page that shows the tube layout drawing of the case.
    /// </summary>
    public class DrawingView : EDRTabPage
    {
        public ATVTubeLayout.TubeLayout tubeLayout = new ATVTubeLayout.TubeLayout();

        public DrawingView()
        {
            this.Content = this.tubeLayout;
        }
    }
}
