/*
 * Builds a form with a single tab that pairs the API sheet view with a fixed report view model
 * whose default caption is "API Sheet".
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutTemaACFormViewModel : FormViewModelBase
    {
        private readonly string _APISheet = "API Sheet";

        protected override void InitTabsInForm()
        {
            AddTab(new APISheetView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = this._APISheet }, true);
        }
    }
}
