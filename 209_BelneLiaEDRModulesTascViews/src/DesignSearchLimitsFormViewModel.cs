/*
 * Builds the design search limits form with four tabs in this order: geometry options, geometry
 * limits, process limits and optimization options. Each view is paired with a new view model on
 * the shared UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class DesignSearchLimitsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new GeometryOptionsView(), new GeometryOptionsViewModel(UnitContainer));
            AddTab(new GeometryLimitsView(), new GeometryLimitsViewModel(UnitContainer));
            AddTab(new ProcessLimitsView(), new ProcessLimitsViewModel(UnitContainer));
            AddTab(new OptimizationOptionsView(), new OptimizationOptionsViewModel(UnitContainer));
        }
    }
}
