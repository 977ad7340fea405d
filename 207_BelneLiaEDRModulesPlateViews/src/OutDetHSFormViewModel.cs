/*
 * Shows detail results in two vertical tabs. The first is an interval analysis report backed by a
 * FixedReportViewModel, and the second is a PlotView driven by DetHSViewModel.
 */
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutDetHSFormViewModel : FormViewModelBase
	{
        readonly string _HSCalculationDetails = "Interval Analysis";

		protected override void InitTabsInForm()
		{

			AddTab(new OutDetHSIntervalAnalysisView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _HSCalculationDetails }, true, TabItemLayouts.Vertical);
			AddTab(new PlotView(), new DetHSViewModel(UnitContainer), true, TabItemLayouts.Vertical);
		}
	}
}
