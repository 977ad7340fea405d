/*
 * Builds a two-tab report form, flow analysis and then thermosiphons and kettles. Each tab uses a
 * FixedReportViewModel whose caption comes from a string literal.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutFlowAnalysisFormViewModel : FormViewModelBase
    {
        private readonly string _FileName = "Flow Analysis";
        private readonly string _FlowAnalysisName = "Flow Analysis";
        private readonly string _ThermosiphonsandKettlesName = "Thermosiphons and Kettles";

        protected override void InitTabsInForm()
        {
            AddTab(new FlowAnalysisView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Flow Analysis" });
            // The caption shown for this tab is "Vaporizers / Kettles / Condensers", which differs
            // from the view's own name.
            AddTab(new ThermosiphonsandKettlesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Vaporizers / Kettles / Condensers" });
        }
    }
}
