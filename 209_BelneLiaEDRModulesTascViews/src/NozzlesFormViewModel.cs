/*
 * Builds the nozzles form with four tabs in order: shell side nozzles, tube side nozzles, domes
 * and belts, and impingement. Each view is paired with a new view model on the shared
 * UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class NozzlesFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ShellSideNozzlesView(), new ShellSideNozzlesViewModel(UnitContainer));
            AddTab(new TubeSideNozzlesView(), new TubeSideNozzlesViewModel(UnitContainer));
            AddTab(new DomesBeltsView(), new DomesBeltsViewModel(UnitContainer));
            AddTab(new ImpingementView(), new ImpingementViewModel(UnitContainer));
        }
    }
}
