using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// class defining Pipework Form view model properties
    /// </summary>
    public class PipeworkFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Pipework Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Single tab pipework form in the left layout.
            AddTab(new PipeworkView(), new PipeworkViewModel(UnitContainer), layout: TabItemLayouts.LeftTabLayout);
        }
    }
}
