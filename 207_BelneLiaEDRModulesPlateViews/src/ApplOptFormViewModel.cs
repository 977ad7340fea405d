/*
 * Builds a form with one horizontal tab that pairs the application options view with its view
 * model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class ApplOptFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new ApplicationOptionsView(), new ApplicationOptionsViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
