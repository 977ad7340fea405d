/*
 * Shows the API sheet report in one horizontal tab, backed by a FixedReportViewModel whose default
 * caption comes from _APISheet.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class OutApiSheetFormViewModel : FormViewModelBase
	{
		readonly string _APISheet = "API Sheet";

		protected override void InitTabsInForm()
		{
			AddTab(new ApiSheetView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _APISheet }, true, TabItemLayouts.Horizontal);
		}
	}
}
