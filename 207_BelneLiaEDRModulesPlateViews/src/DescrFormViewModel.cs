/*
 * Builds a form with one horizontal tab that pairs the headings view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class DescrFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new HeadingsView(), new HeadingsViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
