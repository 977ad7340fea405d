using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Distributors Headers form view model
    /// </summary>
    public class OutDistributorsHeadersFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum DistributorsSelectorEnum { InletDistributorsSelector = 0, OutletDistributorsSelector = 1, RedistributorsSelector = 2, IntermediateDistributorsSelector = 3, PipeworkSelector = 4 }

        /// <summary>
        /// Initializes all Tabs of Out Distributors Headers Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Only the inlet tab passes true; the other four pass false. The pipework tab alone
            // uses the top layout.
            AddTab(new InletDistributorsView(), new InletDistributorsViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new OutletDistributorsView(), new OutletDistributorsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new RedistributorsView(), new RedistributorsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new IntermediateDistributorsView(), new IntermediateDistributorsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new OutPipeworkView(), new OutPipeworkViewModel(UnitContainer), false, TabItemLayouts.TopTabLayout);
        }
    }
}
