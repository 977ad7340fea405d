/*
 * Builds a single-tab form that shows the Aircooled summary view through a fixed report view model
 * whose default caption is "Aircooled Summary".
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutThermMechSummaryFormViewModel : FormViewModelBase
    {
        private readonly string _AircooledSummary = "Aircooled Summary";

        protected override void InitTabsInForm()
        {
            this.AddTab(new AircooledSummaryView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = this._AircooledSummary }, true);
        }
    }
}
