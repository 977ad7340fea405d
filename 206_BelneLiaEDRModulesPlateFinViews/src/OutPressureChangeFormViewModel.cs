using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Pressure Change form view model
    /// </summary>
    public class OutPressureChangeFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum UserCtrlSelect { Streams = 0, MainDistributors = 1, OtherDistributors = 2, PipeworkLosses = 3, MassFluxes = 4 }

        /// <summary>
        /// Initialize all the Outpressure change Tabs
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Streams is the only tab passing true; distributor, pipework and mass flux tabs pass
            // false, all left layout.
            AddTab(new StreamsView(), new StreamsViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new MainDistributorsView(), new MainDistributorsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new OtherDistributorsView(), new OtherDistributorsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new PipeworkLossesView(), new PipeworkLossesViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new MassFluxesView(), new MassFluxesViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
        }
    }
}
