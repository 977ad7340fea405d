/*
 * Shows the methods summary report in one vertical tab, backed by a FixedReportViewModel whose
 * caption comes from _Methods.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutMethodsFormViewModel : FormViewModelBase
	{
		readonly string _Methods = "Methods Summary";

		protected override void InitTabsInForm()
		{
			AddTab(new MethodsFormView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Methods }, true, TabItemLayouts.Vertical);
		}
	}
}
