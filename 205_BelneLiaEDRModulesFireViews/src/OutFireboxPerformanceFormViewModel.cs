/*
 * Builds the firebox performance report form from five tabs. Each tab is a separate
 * FixedReportViewModel given one of the captions below and shown with the diagram layout.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OutFireboxPerformanceFormViewModel : FormViewModelBase
	{
		/// <summary>
		/// Default captions, each assigned to exactly one tab in InitTabsInForm; the order of these
		/// declarations differs from the tab order.
		/// </summary>
		private readonly string _Combustion = "Combustion";
		private readonly string _FluxesTemperatures = "Peak Temperatures and Fluxes";
		private readonly string _FireBoxHeatBalance = "Firebox Heat Balance"; 
		private readonly string _ProcessStream = "Process Stream";
		private readonly string _TubeGroups = "Tube Groups";

		protected override void InitTabsInForm()
		{
			// Tabs are added as combustion, firebox heat balance, process stream, tube groups,
			// then fluxes and temperatures.
			AddTab(new CombustionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Combustion }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new FireboxHeatBalanceView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FireBoxHeatBalance }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new OutFireboxPerformanceProcessStreamView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ProcessStream }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new OutFireboxPerformanceTubeGroupsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _TubeGroups }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new OutFireboxPerformanceFluxesTemperaturesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FluxesTemperatures }, tabitemLayouts: TabItemLayouts.Diagram); 
		}	 
	}
}
