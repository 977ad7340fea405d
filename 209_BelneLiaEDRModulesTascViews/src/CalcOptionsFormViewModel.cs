/*
 * Builds a single-tab form that shows the calculation options view with a view model built from
 * the shared UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class CalcOptionsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new CalculationOptionsView(), new CalculationOptionsViewModel(UnitContainer));
        }
    }
}
