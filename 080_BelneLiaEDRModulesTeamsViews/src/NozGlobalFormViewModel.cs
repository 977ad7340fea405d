/*
 * Builds the global nozzle form with five tabs: shell side nozzles, tube side nozzles, nozzles,
 * couplings, and domes with distributor belts. Each view is paired with a matching view model
 * created from UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class NozGlobalFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
                AddTab(new ShellSideNozzlesView(), new ShellSideNozzlesViewModel(UnitContainer));
                AddTab(new TubeSideNozzlesView(), new TubeSideNozzlesViewModel(UnitContainer));

                AddTab(new NozzlesView(), new NozzlesViewModel(UnitContainer));
                AddTab(new CouplingsView(), new CouplingsViewModel(UnitContainer));
                AddTab(new DomesDistributorBeltsView(), new DomesDistributorBeltsViewModel(UnitContainer));
        }

        #endregion Protected Methods
    }
}
