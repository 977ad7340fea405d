/*
 * Fills the form with two tabs, headers then nozzles, each view paired with a new view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class NozzleFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new HeadersView(), new HeadersViewModel(UnitContainer));
            AddTab(new NozzlesView(), new NozzlesViewModel(UnitContainer));
        }
    }
}
