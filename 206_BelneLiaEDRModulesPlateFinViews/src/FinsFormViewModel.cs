using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Fins Form view model
    /// </summary>
    public class FinsFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Fins Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // The named layout argument leaves the third argument at its default; the generic
            // geometry tab passes true explicitly.
            AddTab(new FinGeometryView(), new FinGeometryViewModel(UnitContainer), layout: TabItemLayouts.LeftTabLayout);
            AddTab(new GenericGeometryView(), new GenericGeometryViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
        }
    }
}
