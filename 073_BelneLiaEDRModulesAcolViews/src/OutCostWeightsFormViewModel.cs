/*
 * Gives the form one costs and weights tab, using the generic fixed report view model with a fixed
 * caption.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutCostWeightsFormViewModel : FormViewModelBase
    {
        readonly string _CostsWeights = "Costs/Weights";
        protected override void InitTabsInForm()
        {
            AddTab(new CostsandWeightsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _CostsWeights });
        }
    }
}
