/*
 * Builds the methods form with four tabs in order: general, condensation, vaporization and
 * enhancement data. Each view is paired with a new view model constructed from the shared
 * UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class MethodsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new GeneralView(), new GeneralViewModel(UnitContainer));
            AddTab(new CondensationView(), new CondensationViewModel(UnitContainer));
            AddTab(new VaporizationView(), new VaporizationViewModel(UnitContainer));
            AddTab(new EnhancementDataView(), new EnhancementDataViewModel(UnitContainer));
        }
    }
}
