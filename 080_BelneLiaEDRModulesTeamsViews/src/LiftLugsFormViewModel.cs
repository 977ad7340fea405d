/*
 * Builds the lift lug form from two tabs, the lug view and its geometry view, each paired with its
 * own view model created from UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class LiftLugsFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            AddTab(new LiftLugsView(), new LiftLugsViewModel(UnitContainer));

            AddTab(new LiftLugsGeometryView(), new LiftLugsGeometryViewModel(UnitContainer));

        }

        #endregion Protected Methods
    }
}
