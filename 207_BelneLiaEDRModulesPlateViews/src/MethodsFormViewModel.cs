/*
 * Builds a form with two horizontal tabs, the general view followed by the performance data view,
 * each with its own new view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class MethodsFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new GeneralView(), new GeneralViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
			AddTab(new PerformanceDataView(), new PerformanceDataViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
