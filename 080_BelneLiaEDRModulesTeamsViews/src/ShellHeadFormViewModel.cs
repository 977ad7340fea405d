/*
 * Builds the shell and head form as three tabs in fixed order: front head, shell and rear head,
 * each view paired with its own view model created from the unit container.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of ShellHeadFormViewModel, which contains the ShellHeadFrontHeadView, ShellHeadShellView and ShellHeadRearHeadView.
    public class ShellHeadFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ShellHeadFrontHeadView(), new ShellHeadFrontHeadViewModel(UnitContainer));
            AddTab(new ShellHeadShellView(), new ShellHeadShellViewModel(UnitContainer));
            AddTab(new ShellHeadRearHeadView(), new ShellHeadRearHeadViewModel(UnitContainer));
        }
    }
}
