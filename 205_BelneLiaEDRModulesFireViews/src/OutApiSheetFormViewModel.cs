/*
 * Builds a form of three tabs for process, combustion and mechanical data. Each tab is shown with
 * the diagram tab layout and has its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OutApiSheetFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new ApiSheetProcessView(), new ApiSheetProcessViewModel(UnitContainer), tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new ApiSheetCombustionView(), new ApiSheetCombustionViewModel(UnitContainer), tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new ApiSheetMechanicalView(), new ApiSheetMechanicalViewModel(UnitContainer), tabitemLayouts: TabItemLayouts.Diagram);
		}
	}
}
