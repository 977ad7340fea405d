/*
 * Shows three performance tabs: overall performance, resistance distribution and tube side
 * composition. The first two reuse the generic fixed report view model with only a caption, while
 * composition has its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutPerfFormViewModel : FormViewModelBase
    {
        readonly string _OverallPerformance = "Overall Performance";
        readonly string _ResistanceDistribution = "Resistance Distribution";
        readonly string _TubeSideComposition = "Tube Side Composition";
       
        protected override void InitTabsInForm()
        {
            AddTab(new OverallPerformanceView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _OverallPerformance });

            AddTab(new ResistanceDistributionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ResistanceDistribution });

            AddTab(new TubesideCompositionView(), new TubeSideCompositionViewModel(UnitContainer) { TabCaptionDefault = _TubeSideComposition });
        }
    }
}
