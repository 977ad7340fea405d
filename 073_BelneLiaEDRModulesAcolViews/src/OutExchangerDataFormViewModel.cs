/*
 * Lists seven exchanger data result tabs. Six use the generic fixed report view model with a
 * caption, and the inserts tab gets its own view model and the AlwaysShowTabName layout. After the
 * tabs are added, two of them are switched on or off from input scalars, found by their position
 * in TabsInForm.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutExchangerDataFormViewModel : FormViewModelBase
    {
        readonly string _General = "General";
        readonly string _CircularTubesFins = "Circular Tubes/Fins";
        readonly string _FanDetails = "Fan Details";
        readonly string _hitranInserts = "hiTRAN inserts";
        readonly string _NonCircularTubesFins = "Non-Circular Tubes/Fins";
        readonly string _NozzlesHeaders = "Nozzles/Headers";
        readonly string _WeightsVolumes = "Weights/Volumes";
        
        protected override void InitTabsInForm()
        {
            AddTab(new OutThermSumGeneralView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _General });

            AddTab(new FanDetailsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FanDetails });

            AddTab(new CircularTubesFinsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _CircularTubesFins });

            AddTab(new NonCircularTubesFinsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _NonCircularTubesFins });

            AddTab(new NozzlesHeadersView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _NozzlesHeaders });

            AddTab(new WeightsVolumesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _WeightsVolumes });

            AddTab(new hiTRANinsertsView(), new hiTRANInsertsViewModel(UnitContainer) { TabCaptionDefault = _hitranInserts }, true,TabItemLayouts.AlwaysShowTabName);

            // Index 3 is the fourth AddTab call, the non-circular tubes/fins tab, enabled only
            // when TubeShape is "2" or "3"; reordering the calls above would switch a different
            // tab.
            TabsInForm[3].TabIsEnabled = false;
            if ((_App.Scalars["TubeShape"].szValue == "2") || (_App.Scalars["TubeShape"].szValue == "3"))
            {
                TabsInForm[3].TabIsEnabled = true;
            }

            // Index 6 is the seventh call, the inserts tab, enabled only when EnhanceTypeTS is
            // "5".
            TabsInForm[6].TabIsEnabled = false;
            if (_App.Scalars["EnhanceTypeTS"].szValue == "5")
            {
                TabsInForm[6].TabIsEnabled = true;
            }
        }
    }
}
