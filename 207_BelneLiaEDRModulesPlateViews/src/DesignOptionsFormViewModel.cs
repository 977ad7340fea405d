/*
 * Builds a form with one horizontal tab that pairs the process limits view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class DesignOptionsFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new ProcessLimitsView(), new ProcessLimitsViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
