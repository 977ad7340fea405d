/*
 * Builds a one-tab draught details report form whose FixedReportViewModel has a fixed caption and
 * the diagram layout.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	internal class OutDraughtDetailsFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new OutDraughtDetailsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Draught Details" }, tabitemLayouts: TabItemLayouts.Diagram);
		}
	}
}
