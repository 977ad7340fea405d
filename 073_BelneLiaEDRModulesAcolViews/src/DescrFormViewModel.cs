/*
 * Gives the form one tab, pairing the specification sheet descriptions view with a new view model
 * on the form's container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class DescrFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new APISpecificationSheetDescriptionsView(), new APISpecificationSheetDescriptionsViewModel(UnitContainer));
        }
    }
}
