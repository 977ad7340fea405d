/*
 * Builds the input and summary form as nine tabs, each pairing a view with a view model that
 * shares the form's unit container, all in the single-page layout. Tabs appear in the order the
 * AddTab calls run, so moving a call reorders the form. No tab is kept in a field, so nothing here
 * enables, disables or selects them later.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Input&Summary form view model
    /// </summary>
    public class OutInpSumFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Tabs backed by the shared FixedReportViewModel get their caption only through
            // TabCaptionDefault, since that one type serves several reports; the hot and cold side
            // tabs below set no caption here.
            AddTab(new ProblemDefinitionView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = "Problem Definition" },
                    true, TabItemLayouts.Single);
            AddTab(new HotSidePropertiesView(), new HotSidePropertiesViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
            AddTab(new ColdSidePropertiesView(), new ColdSidePropertiesViewModel(base.UnitContainer),
                   true, TabItemLayouts.Single);
            AddTab(new Geometry1View(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = "Geometry 1" },
                  true, TabItemLayouts.Single);
            AddTab(new Geometry2View(), new Geometry2ViewModel(base.UnitContainer) { TabCaptionDefault = "Geometry 2" },
                  true, TabItemLayouts.Single);
            AddTab(new Geometry3View(), new Geometry3ViewModel(base.UnitContainer) { TabCaptionDefault = "Geometry 3" },
                  true, TabItemLayouts.Single);
            AddTab(new ConstructionSpecsView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = "Construction Specs" },
                 true, TabItemLayouts.Single);
            AddTab(new ProgramOptions1View(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = "Program Options 1" },
                 true, TabItemLayouts.Single);
            AddTab(new ProgramOptions2View(), new ProgramOptions2ViewModel(base.UnitContainer) { TabCaptionDefault = "Program Options 2" },
                 true, TabItemLayouts.Single);
        }
    }
}
