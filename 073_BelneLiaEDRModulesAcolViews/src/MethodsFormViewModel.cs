/*
 * Fills the form with four tabs, tube side, outside and the two enhancement tabs, each view paired
 * with a new view model on the form's container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class MethodsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new TubeSideView(), new TubeSideViewModel(UnitContainer));
            AddTab(new OutsideView(), new OutsideViewModel(UnitContainer));
            AddTab(new TubeSideEnhancementView(), new TubeSideEnhancementViewModel(UnitContainer));
            AddTab(new OutsideEnhancementView(), new OutsideEnhancementViewModel(UnitContainer));
        }
    }
}
