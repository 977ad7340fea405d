using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Solution Overview form view model
    /// </summary>
    public class OutSolutionOverviewFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum UserCtrlSelect { Convergence = 0, SpecialOption = 2, CompositeCurves = 3 }

        /// <summary>
        /// Initializes all Tabs of Out Solution Overview Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // First tab leaves the third argument at its default; the plot and curve tabs pass
            // false.
            AddTab(new OutConvergenceView(), new OutConvergenceViewModel(UnitContainer), layout: TabItemLayouts.LeftTabLayout);
            AddTab(new ConvergencePlotView(), new ConvergencePlotViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new SpecialOptionsView(), new SpecialOptionsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new CompositeCurvesView(), new CompositeCurvesViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            // The view name AllStreamPlotView is paired with the composite curve graphs view
            // model.
            AddTab(new AllStreamPlotView(), new CompositeCurveGraphsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
        }
    }
}
