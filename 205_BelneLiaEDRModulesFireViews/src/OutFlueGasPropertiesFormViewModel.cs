/*
 * Builds a one-tab flue gas properties report form using a FixedReportViewModel with a fixed
 * caption and the diagram layout.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OutFlueGasPropertiesFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new OutFlueGasPropertiesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Flue Gas Properties" }, tabitemLayouts: TabItemLayouts.Diagram);
		}
	}
}
