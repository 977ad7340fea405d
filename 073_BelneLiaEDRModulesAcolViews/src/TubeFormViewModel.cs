/*
 * Builds a two-tab form: the general tube tab first, then serrations and studs. Each view model is
 * constructed from the unit container.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class TubeFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new TubeGeneralView(), new TubeGeneralViewModel(UnitContainer), true);
            AddTab(new SerrationsStudsView(), new SerrationsStudsViewModel(UnitContainer), true);
        }
    }
}
