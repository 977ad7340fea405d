/*
 * Builds the flue gas overview report form from three tabs for composition, air preheater and
 * stack. Each tab is a FixedReportViewModel with its own default caption and the diagram layout.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OutFlueGasOverviewFormViewModel : FormViewModelBase
	{
		/// <summary>
		/// Default tab captions, each used once in InitTabsInForm.
		/// </summary>
		private readonly string _AirPreHeater = "Air Preheater";
		private readonly string _Composition = "Composition";
		private readonly string _Stack = "Stack";

		protected override void InitTabsInForm()
		{
			AddTab(new CompositionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Composition }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new AirPreheaterView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _AirPreHeater }, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new OutFlueGasOverviewStackView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Stack },  tabitemLayouts: TabItemLayouts.Diagram);
		}
	}
}
