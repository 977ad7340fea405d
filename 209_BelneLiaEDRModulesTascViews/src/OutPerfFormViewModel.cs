/*
 * Lays out the performance output form as five single-page tabs: overall performance, resistance
 * distribution, shell-by-shell conditions, and the hot and cold stream compositions. The
 * shell-by-shell view is the only one kept in a field, because RunCompletedFormViewModel, called
 * once a run completes, must reach it to refresh its grid. The other views are left to their view
 * models.
 */
#region

using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TascViews.XAMLViews;

#endregion

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///     Output Performance view model
    /// </summary>
    public class OutPerfFormViewModel : FormViewModelBase
    {
        #region private variable

        /// <summary>
        /// Caption strings handed to each view model as TabCaptionDefault; changing one renames the
        /// matching tab.
        /// </summary>
        private readonly string _OverallPerformanceName = "Overall Performance";
        private readonly string _ResistanceDistributionName = "Resistance Distribution";
        private readonly string _Inter_ShellConditions = "Shell by Shell Conditions";
        private readonly string _HotStreamComposition = "Hot Stream Composition";
          private readonly string _ColdStreamComposition = "Cold Stream Composition";
        private InterShellConditionsView interShellConditionsView;

        #endregion

        /// <summary>
        ///     Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new OverallPerformanceView(), new OverallPerformanceViewModel(base.UnitContainer) { TabCaptionDefault = _OverallPerformanceName },
                  true, TabItemLayouts.Single);
            AddTab(new ResistanceDistributionView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = _ResistanceDistributionName },
                    true, TabItemLayouts.Single);
                 
            // Created before AddTab and stored, so the same instance shown in the tab is the one
            // refreshed after each run.
            interShellConditionsView = new InterShellConditionsView();
            AddTab(interShellConditionsView, new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = _Inter_ShellConditions },
                    true, TabItemLayouts.Single);
            AddTab(new HotStreamCompositionView(), new HotStreamCompositionViewModel(base.UnitContainer) { TabCaptionDefault = _HotStreamComposition },
                    true, TabItemLayouts.Single);
           AddTab(new ColdStreamCompositionView(), new ColdStreamCompositionViewModel(base.UnitContainer) { TabCaptionDefault = _ColdStreamComposition },
                   true, TabItemLayouts.Single);
        }

        /// <summary>
        /// override to Run Completed FormViewModel
        /// </summary>
        /// <param name="para"></param>
        public override void RunCompletedFormViewModel(string para)
        {
            // The field is null until InitTabsInForm has run, so a completion arriving before that
            // does nothing.
            if (interShellConditionsView != null)
            {
                interShellConditionsView.RefreshGrid();
            }
        }
    }
}
