/*
 * Builds the bank performance report form from four tabs. Each tab uses a separate
 * FixedReportViewModel that differs from the others only in its default caption and its view, and
 * all of them use the diagram layout.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OutBankPerformanceFormViewModel : FormViewModelBase
	{
		/// <summary>
		/// Default tab captions, each given to exactly one FixedReportViewModel in InitTabsInForm.
		/// </summary>
		private readonly string _BankHeatBalance = "Bank Heat Balance";
		private readonly string _FlueGas = "Flue Gas";
		private readonly string _PeakTemperaturesFluxes = "Peak Temperature and Fluxes";
		private readonly string _ProcessStream = "Process Stream";

		protected override void InitTabsInForm()
		{
			// Tabs are added in this order: process stream, flue gas, bank heat balance, then peak
			// temperatures and fluxes.
			AddTab(new ProcessStreamView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ProcessStream }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new OutBankPerformanceFlueGasView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FlueGas }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new OutBankPerformanceBankHeatBalanceView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _BankHeatBalance }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new FluxesTemperaturesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _PeakTemperaturesFluxes }, tabitemLayouts: TabItemLayouts.Diagram);
		}
	}
}
