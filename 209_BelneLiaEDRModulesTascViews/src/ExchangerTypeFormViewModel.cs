/*
 * Builds the exchanger type form with four tabs, added in display order: shell, heads and covers;
 * covers; tubesheets; and flanges. Each view gets its own view model built from the shared
 * UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ExchangerTypeFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ShellHeadsCoversView(), new ShellHeadsCoversViewModel(UnitContainer));
            AddTab(new CoversView(), new CoversViewModel(UnitContainer));
            AddTab(new TubesheetsView(), new TubesheetsViewModel(UnitContainer));
            AddTab(new FlangesView(), new FlangesViewModel(UnitContainer));
        }
    }
}
