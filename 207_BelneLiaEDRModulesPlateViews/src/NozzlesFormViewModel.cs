/*
 * Builds a form with one horizontal tab that pairs the nozzles view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class NozzlesFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new NozzlesView(), new NozzlesViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
