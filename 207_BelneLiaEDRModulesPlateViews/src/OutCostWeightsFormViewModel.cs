/*
 * Shows the costs and weights report in one horizontal tab, backed by a FixedReportViewModel whose
 * caption comes from _Cost_Weights.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class OutCostWeightsFormViewModel : FormViewModelBase
	{
		readonly string _Cost_Weights = "Costs/Weights";

		protected override void InitTabsInForm()
		{
			AddTab(new CostsWeightsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Cost_Weights }, true, TabItemLayouts.Horizontal);
		}
	}
}
