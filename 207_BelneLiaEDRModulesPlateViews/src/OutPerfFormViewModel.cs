/*
 * Shows two vertical fixed-report tabs, overall performance followed by resistance distribution,
 * each with its own FixedReportViewModel captioned from the matching field.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutPerfFormViewModel : FormViewModelBase
	{
		readonly string _OverallPerformance = "Overall Performance";
		readonly string _ResistanceDistribution = "Resistance Distribution";

		protected override void InitTabsInForm()
		{
			AddTab(new OverallPerformanceView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _OverallPerformance }, true, TabItemLayouts.Vertical);
			AddTab(new ResistanceDistributionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ResistanceDistribution }, true, TabItemLayouts.Vertical);
		}
	}
}
