/*
 * Fills the expansion joints form with five tabs: expansion joints, geometry, corrosion allowance
 * and spring rate, bellows, and stress factors. Each tab pairs a newly made view with a view model
 * built from the form's UnitContainer, and the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ExpJntFormViewModel : FormViewModelBase
    {
        #region Base class overrides

        protected override void InitTabsInForm()
        {
            AddTab(new ExpansionJointsView(), new ExpansionJointsViewModel(this.UnitContainer));

            AddTab(new ExpJntGeometryView(), new ExpJntGeometryViewModel(this.UnitContainer));

            AddTab(new CorrosionAllowanceSpringRateView(), new CorrosionAllowanceSpringRateViewModel(this.UnitContainer));

            AddTab(new BellowsView(), new BellowsViewModel(this.UnitContainer));

            AddTab(new StressFactorsView(), new StressFactorsViewModel(this.UnitContainer));
        }

        #endregion

        #region Constructors

        public ExpJntFormViewModel()
        {
        }

        #endregion
    }
}
