/*
 * Builds a form with one horizontal tab that pairs the geometry summary view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class GeomSumFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new GeometrySummaryView(), new GeometrySummaryViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
