/*
 * Fills the form with four tabs, general, fan, tubes and headers, each view paired with a new view
 * model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutMechDetFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OutMechDetGeneralView(), new OutMechDetGeneralViewModel(UnitContainer));

            AddTab(new FanGeneralView(), new FanGeneralViewModel(UnitContainer));

            AddTab(new TubesView(), new TubesViewModel(UnitContainer));

            AddTab(new OutMechDetHeadersView(), new OutMechDetHeadersViewModel(UnitContainer));
        }
    }
}
