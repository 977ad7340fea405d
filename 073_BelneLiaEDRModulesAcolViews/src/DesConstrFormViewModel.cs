/*
 * Fills the form with three tabs, geometry limits, process limits and optimization options, each
 * view paired with a new view model built on the form's container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class DesConstrFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new GeometryLimitsView(), new GeometryLimitsViewModel(UnitContainer));

            AddTab(new ProcessLimitsView(), new ProcessLimitsViewModel(UnitContainer));

            AddTab(new OptimizationOptionsView(), new OptimizationOptionsViewModel(UnitContainer));
        }
    }
}
