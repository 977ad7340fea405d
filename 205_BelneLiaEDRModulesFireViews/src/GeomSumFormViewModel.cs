/*
 * Builds a form with a single geometry summary tab that uses the form's unit container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class GeomSumFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new GeometrySummaryView(), new GeometrySummaryViewModel(UnitContainer));
		}
	}
}
