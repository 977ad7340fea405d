/*
 * Builds a two-tab form that pairs each API sheet view with its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OutApiFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new APISheet1View(), new APISheet1ViewModel(UnitContainer));
			AddTab(new APISheet2View(), new APISheet2ViewModel(UnitContainer));
		}
	}
}
