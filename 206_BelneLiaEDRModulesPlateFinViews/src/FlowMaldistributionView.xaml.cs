/*
 * Code-behind that keeps the two controls ATVSpread1 and ATVSpreadLayerFlowStream inside the tab
 * page by giving both the same maximum size each time the page is resized.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    public partial class FlowMaldistributionView : EDRTabPage
    {
        public FlowMaldistributionView()
        {
            InitializeComponent();
            // InitializeComponent must run first so that the named controls the handler touches
            // already exist when it is subscribed.
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Both controls get identical limits: the new size minus 30, clamped at 0. For
            // example, 1000 by 400 caps each at 970 by 370.
            const double offset = 30;
            var width = e.NewSize.Width - offset;
            var height = e.NewSize.Height - offset;

            ATVSpread1.MaxWidth = width > 0 ? width : 0;
            ATVSpreadLayerFlowStream.MaxWidth = width > 0 ? width : 0;
            ATVSpread1.MaxHeight = height > 0 ? height : 0;
            ATVSpreadLayerFlowStream.MaxHeight = height > 0 ? height : 0;
        }
    }
}
