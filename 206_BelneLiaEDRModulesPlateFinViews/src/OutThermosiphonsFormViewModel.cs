using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Class having OutThermosiphonsFormViewModel properties
    /// </summary>
    public class OutThermosiphonsFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Out Thermosiphons Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Single tab form for thermosiphon performance.
            AddTab(new ThermosiphonPerformanceView(), new ThermosiphonPerformanceViewModel(UnitContainer), layout: TabItemLayouts.LeftTabLayout);
        }
    }
}
