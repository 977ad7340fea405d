/*
 * Builds a two-tab form with a process tab followed by a calculation options tab. Both view models
 * are constructed from the unit container.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class ThermAnalFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ProcessView(), new ProcessViewModel(UnitContainer), true);
            AddTab(new CalculationOptionsView(), new CalculationOptionsViewModel(UnitContainer), true);
        }
    }
}
