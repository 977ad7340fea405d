/*
 * Builds the output drawing form from a single tubesheet layout tab. The view receives the app's
 * ATVService cast with as, the view model receives the app and that same view, and the tab is
 * stretched to its desired width.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class OutDrawingFormViewModel : FormViewModelBase
    {
        OutTubesheetLayoutView _OutTubesheetLayoutView;
        OutTubesheetLayoutViewModel _OutTubesheetLayoutViewModel;

        protected override void InitTabsInForm()
        {
            _OutTubesheetLayoutView = new OutTubesheetLayoutView(this._App.ATVService as IATVService);
            _OutTubesheetLayoutViewModel = new OutTubesheetLayoutViewModel(this._App, (OutTubesheetLayoutView)_OutTubesheetLayoutView, this.UnitContainer);
            this.AddTab(_OutTubesheetLayoutView, _OutTubesheetLayoutViewModel, true, TabItemLayouts.DesiredWidthStretched);
        }
    }
}
