/*
 * Shows two pressure drop tabs: tube side, with its own view model, and outside, using the generic
 * fixed report view model and a caption.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutPresDropFormViewModel : FormViewModelBase
    {
        readonly string _TubeSide  = "Tube Side";
        readonly string _Outside = "Outside";
      
        protected override void InitTabsInForm()
        {
            AddTab(new OutPresDropTubeSideView(), new OutPresDropTubeSideViewModel(UnitContainer) { TabCaptionDefault = _TubeSide });

            AddTab(new OutPresDropOutsideView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Outside });
        }
    }
}
