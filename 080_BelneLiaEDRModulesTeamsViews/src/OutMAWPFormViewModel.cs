/*
 * Builds one grid tab that pairs the maximum allowable working pressures view with its own view
 * model, not a FixedReportViewModel, and sets no default caption.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutMAWPFormViewModel : FormViewModelBase {
		protected override void InitTabsInForm() {
			UserControl MaximumAllowableWorkingPressuresView = new BelneLia.EDR.Modules.TeamsViews.MaximumAllowableWorkingPressuresView();
			FormTabViewModelBase MaximumAllowableWorkingPressuresViewModel = new BelneLia.EDR.Modules.TeamsViews.MaximumAllowableWorkingPressuresViewModel(UnitContainer);
			AddTab(MaximumAllowableWorkingPressuresView, MaximumAllowableWorkingPressuresViewModel, true, TabItemLayouts.GRID);
		}
	}
}
