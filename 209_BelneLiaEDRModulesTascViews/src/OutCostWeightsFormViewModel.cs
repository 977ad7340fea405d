/*
 * Builds a single-tab report form that shows the costs and weights view through a
 * FixedReportViewModel captioned "Costs/Weights".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutCostWeightsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new CostsWeightsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Costs/Weights" });
        }
    }
}
