/*
 * Builds the shell form as four tabs in fixed order: front head, shell, rear head and shell cover,
 * each view paired with a new view model that receives the unit container.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of ShellFormViewModel, which contains the ShellFrontHeadView, ShellView, ShellRearHeadView and ShellShellCoverView.
    public class ShellFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ShellFrontHeadView(), new ShellFrontHeadViewModel(UnitContainer));
            AddTab(new ShellView(), new ShellViewModel(UnitContainer));
            AddTab(new ShellRearHeadView(), new ShellRearHeadViewModel(UnitContainer));
            AddTab(new ShellShellCoverView(), new ShellShellCoverViewModel(UnitContainer));
        }
    }
}
