/*
 * Shows exchanger data in three horizontal tabs. Basic geometry and plates are fixed reports
 * captioned from the fields below; the nozzles tab uses its own OutNozzlesViewModel and gets no
 * caption here.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class OutExchangerDataFormViewModel : FormViewModelBase
	{
		readonly string _BasicGeometry = "Basic Geometry";
		readonly string _Plates = "Plates";

		protected override void InitTabsInForm()
		{
			AddTab(new BasicGeometryView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _BasicGeometry }, true, TabItemLayouts.Horizontal);
			AddTab(new PlatesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Plates }, true, TabItemLayouts.Horizontal);
			AddTab(new OutNozzlesView(), new OutNozzlesViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
