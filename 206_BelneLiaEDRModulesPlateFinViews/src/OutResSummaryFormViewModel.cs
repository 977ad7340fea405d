using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Res Summary form view model
    /// </summary>
    public class OutResSummaryFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Out Res Summary Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Single tab summary form using the left layout.
            AddTab(new PlateFinSummaryView(), new PlateFinSummaryViewModel(UnitContainer),layout:TabItemLayouts.LeftTabLayout);
        }
    }
}
