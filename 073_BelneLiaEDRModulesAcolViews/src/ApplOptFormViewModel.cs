/*
 * Form view model with a single tab. InitTabsInForm creates the application options view model,
 * keeps it in CurrentApplicationOptionsViewModel for outside access, and adds it with its view.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class ApplOptFormViewModel : FormViewModelBase
    {
        public ApplicationOptionsViewModel CurrentApplicationOptionsViewModel { get; private set; }

        protected override void InitTabsInForm()
        {
            CurrentApplicationOptionsViewModel = new ApplicationOptionsViewModel(UnitContainer);

            AddTab(new ApplicationOptionsView(), CurrentApplicationOptionsViewModel);
        }
    }
}
