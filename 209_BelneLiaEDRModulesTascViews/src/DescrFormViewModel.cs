/*
 * Builds a single-tab form holding the TEMA specification sheet descriptions view and its view
 * model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    public class DescrFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new TEMASpecificationSheetDescriptionsView(), new TEMASpecificationSheetDescriptionsViewModel(UnitContainer));
        }
    }
}
