/*
 * Sets up an input summary form with eight tabs, each pairing a dedicated view with its own view
 * model and giving it a fixed caption from the read-only fields. Every tab stays enabled, since
 * none is switched off here.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutInpSumFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// These are the caption strings. Their declaration order has no effect, because TabsInForm
        /// follows the order of the AddTab calls below.
        /// </summary>
        readonly string _ProblemDefinition = "Problem Definition";
        readonly string _OutsideProperties = "Outside Properties";
        readonly string _ProgramOption2 = "Program Options 2";
        readonly string _TubeSideProperties = "Tube Side Properties";
        readonly string _Geometry1 = "Geometry 1";
        readonly string _Geometry2 = "Geometry 2";
        readonly string _ConstructionSpecs = "Construction Specs";
        readonly string _ProgramOption1 = "Program Options 1";

        /// <summary>
        /// The tab order is problem definition, tube side and outside properties, the two geometry
        /// tabs, construction specs, then program options 1 and 2.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new ProblemDefinitionView(), new ProblemDefinitionViewModel(UnitContainer) { TabCaptionDefault = _ProblemDefinition });

            AddTab(new TubeSidePropertiesView(), new TubeSidePropertiesViewModel(UnitContainer) { TabCaptionDefault = _TubeSideProperties });

            AddTab(new OutSidePropertiesView(), new OutsidePropertiesViewModel(UnitContainer) { TabCaptionDefault = _OutsideProperties });

            AddTab(new Geometry1View(), new Geometry1ViewModel(UnitContainer) { TabCaptionDefault = _Geometry1 });

            AddTab(new Geometry2View(), new Geometry2ViewModel(UnitContainer) { TabCaptionDefault = _Geometry2 });

            AddTab(new ConstructionSpecsView(), new ConstructionSpecsViewModel(UnitContainer) { TabCaptionDefault = _ConstructionSpecs });

            AddTab(new ProgramOptions1View(), new ProgramOptions1ViewModel(UnitContainer) { TabCaptionDefault = _ProgramOption1 });
            
            AddTab(new ProgramOptions2View(), new ProgramOptions2ViewModel(UnitContainer) { TabCaptionDefault = _ProgramOption2 });
        }
    }
}
