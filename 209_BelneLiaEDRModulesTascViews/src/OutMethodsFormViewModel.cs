/*
 * Shows method results in two tabs: a methods summary and a full-screen convergence plot whose
 * availability follows the TascCalcMethod scalar. SetTabEnabledStatus runs once when the tabs are
 * built and again on every RunFinished from the application, so the convergence tab tracks each
 * new run. UnSubscribeEvent detaches that handler before the base cleanup.
 */
#region "Using directives"

using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

#endregion

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///     Output Method form view model
    /// </summary>
    public class OutMethodsFormViewModel : FormViewModelBase
    {
        #region private variable

        private Tab _Method;
        private Tab _Convergence;
        private readonly string _MethodsSummaryName = "Methods Summary";

        #endregion

        /// <summary>
        ///     Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Both Tab handles are kept so SetTabEnabledStatus can toggle the convergence tab and
            // move the selection back to the summary tab.
            _Method = AddTab(new MethodsSummaryView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = "Methods Summary" },
                    true, TabItemLayouts.Single);
            _Convergence = AddTab(new ConvergencePlotView(), new ConvergencePlotViewModel(base.UnitContainer),
                    false, TabItemLayouts.FullScreen);
            _App.RunFinished += SetTabEnabledStatus;
            SetTabEnabledStatus();
        }

        /// <summary>
        ///     Detaches the run finished handler.
        /// </summary>
        public override void UnSubscribeEvent()
        {
            _App.RunFinished -= SetTabEnabledStatus;
            base.UnSubscribeEvent();
        }

        /// <summary>
        /// Set the tabs enabled staus
        /// </summary>
        private void SetTabEnabledStatus()
        {
            var tmp = _App.Scalars["TascCalcMethod"];
            // Starts disabled, so any value other than 1 leaves the convergence tab off.
            _Convergence.TabIsEnabled = false;
            if (tmp.get_Value("").Equals(1))
            {
                _Convergence.TabIsEnabled = true;
            }
            else
            {
                // When the convergence tab has just been disabled while selected, the selection
                // lands on the methods summary instead.
                if (SelectedTab == _Convergence)
                {
                    SelectedTab = _Method;
                }
            }
        }
    }
}
