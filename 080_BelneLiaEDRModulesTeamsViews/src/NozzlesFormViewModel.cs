/*
 * Builds the nozzles form with three tabs (shell side nozzles, tube side nozzles and nozzle
 * details), each view backed by its own view model created from UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class NozzlesFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            AddTab(new NozzlesShellSideNozzlesView(), new NozzlesShellSideNozzlesViewModel(UnitContainer));
            AddTab(new NozzlesTubeSideNozzlesView(), new NozzlesTubeSideNozzlesViewModel(UnitContainer));
            AddTab(new NozzleDetailsView(), new NozzleDetailsViewModel(UnitContainer));
        }
        #endregion Protected Methods
    }
}
