/*
 * Shows the pressure drop report in one horizontal tab, backed by a FixedReportViewModel whose
 * caption comes from _PressureDrop.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class OutPresDropFormViewModel : FormViewModelBase
	{
		readonly string _PressureDrop = "Pressure Drop";

		protected override void InitTabsInForm()
		{
			AddTab(new PressureDropView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _PressureDrop }, true, TabItemLayouts.Horizontal);
		}
	}
}
