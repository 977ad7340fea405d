/*
 * Builds a form with one horizontal tab that pairs the heat transfer and hydraulics view with its
 * view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class ThermalAnalysisFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new HeatTransferHydraulicsView(), new HeatTransferHydraulicsViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
