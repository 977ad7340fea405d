/*
 * Keeps the page's "main1" parameter set to whatever the "@main.@parent.@parent.@parent" path
 * resolves to, first on the initial data update and again whenever the watch reports a dependency
 * change, until Unload detaches and drops the watch.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public class MMRadfrac_ColumnInternals_HydraulicResults_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Monitor the changes to Results
        /// </summary>
        private CxvPropertyWatch _diaWatch;

        /// <inheritdoc />
        protected override void OnUpdateData()
        {
            // Only the first update sets up main1; later refreshes come from the watch event.
            if (IsInitialUpdate)
            {
                UpdateMain1();
            }

            base.OnUpdateData();
        }

        /// <summary>
        /// Set up the 'main1' parameter
        /// </summary>
        private void UpdateMain1()
        {
            // Detach first so a rerun, including one started by the event itself, never leaves the
            // handler subscribed twice.
            if (_diaWatch != null)
            {
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
            }

            // The existing watch is reused after its old dependencies are cleared; one is created
            // only on the first call.
            if (_diaWatch != null)
            {
                _diaWatch.Clear();
            }
            else
            {
                _diaWatch = new CxvPropertyWatch();
            }

            Object itemValue = ExpandDataPath("@main.@parent.@parent.@parent", _diaWatch);

            ResolveUpdateParameter("main1", itemValue);

            if (!_diaWatch.IsEmpty)
            {
                _diaWatch.PropertyDependencyChanged += _diaWatch_PropertyDependencyChanged;
            }
            else
            {
                // With nothing to follow, the watch is dropped, and the next call creates a fresh
                // one.
                _diaWatch = null;
            }
        }

        /// <summary>
        /// Update the main1 when the monitored variable changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _diaWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            UpdateMain1();
        }

        /// <inheritdoc />
        public override void Unload()
        {
            // Unsubscribe and clear before releasing the watch so later changes no longer call
            // UpdateMain1.
            if (_diaWatch != null)
            {
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
                _diaWatch.Clear();
                _diaWatch = null;
            }

            base.Unload();
        }
    }
}
