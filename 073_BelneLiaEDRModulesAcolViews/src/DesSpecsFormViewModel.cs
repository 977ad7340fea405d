/*
 * Gives the form one tab, pairing the design specifications view with a new view model on the
 * form's container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class DesSpecsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new DesignSpecificationsView(), new DesignSpecificationsViewModel(UnitContainer));
        }
    }
}
