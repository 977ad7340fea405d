using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Fin Performance Form view model
    /// </summary>
    public class FinPerformanceFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Fin Performance Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Single tab form holding the fin performance view.
            AddTab(new FinPerformanceView(), new FinPerformanceViewModel(UnitContainer));
        }
    }
}
