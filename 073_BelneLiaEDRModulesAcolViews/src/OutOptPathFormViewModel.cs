/*
 * Adds one tab, pairing the optimization path view from the XAMLViews namespace with its view
 * model.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.AcolViews.XAMLViews;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutOptPathFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OptimizationPathView(), new OptimizationPathViewModel(UnitContainer));
        }
    }
}
