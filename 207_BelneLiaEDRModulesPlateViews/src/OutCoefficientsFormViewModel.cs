/*
 * Shows two fixed reports in horizontal tabs: heat transfer coefficients first, then duty
 * distribution. Each tab gets its own FixedReportViewModel, and the two differ only in the default
 * caption taken from the fields below.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class OutCoefficientsFormViewModel : FormViewModelBase
	{
		readonly string _DutyDistribution = "Duty Distribution";
		readonly string _HeatTransferCoefficients = "Heat Transfer Coefficients";

		protected override void InitTabsInForm()
		{
			AddTab(new HeatTransferCoefficientsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _HeatTransferCoefficients }, true, TabItemLayouts.Horizontal);
			AddTab(new DutyDistributionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _DutyDistribution }, true, TabItemLayouts.Horizontal);
		}
	}
}
