using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PropsViews
{
    // Represents the Setup form.
    // Each tab is associated with a view.
    // Categories:
    //      Application Options
    public class SetupFormViewModel : Infrastructure.FormViewModelBase
    {
        /// <summary>
        /// Single tab; the view model is created separately from the view and both are passed to
        /// AddTab.
        /// </summary>
        protected override void InitTabsInForm()
        {
            ApplicationOptionsViewModel setupOptionsVM = new ApplicationOptionsViewModel(UnitContainer);
            AddTab(new ApplicationOptionsView(), setupOptionsVM, true);
        }
    }
}
