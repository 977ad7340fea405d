/*
 * Shows detail results in two tabs. The first is a horizontal interval analysis report backed by a
 * FixedReportViewModel, and the second is a vertical PlotView driven by DetCSViewModel.
 */
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutDetCSFormViewModel : FormViewModelBase
	{
        readonly string _CSCalculationDetails = "Interval Analysis";

		protected override void InitTabsInForm()
		{

			AddTab(new OutDetCSIntervalAnalysisView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _CSCalculationDetails }, true, TabItemLayouts.Horizontal);
			AddTab(new PlotView(), new DetCSViewModel(UnitContainer), true, TabItemLayouts.Vertical);
		}
	}
}
