/*
 * Builds a form with a single headings tab whose view model shares the form's unit container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class DescrFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{			
			AddTab(new HeadingsView(), new HeadingsViewModel(UnitContainer));
		}
	}
}
