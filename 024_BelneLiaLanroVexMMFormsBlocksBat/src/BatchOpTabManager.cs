using System;

using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// The tab manager for BatchOp non spreadsheet tabs
    /// </summary>
    public class BatchOpTabManager : MMTabPageViewModel
    {
        /// <summary>
        /// called when the tab is closed
        /// </summary>
        public override void Unload()
        {
            // Unhooks the watch so a closed tab no longer updates the shared static UI setup.
            base.Unload();
            if (showReactorWatcher != null)
                showReactorWatcher.ValuesChanged -= ShowReactorWatcher_ValuesChanged;
        }
        /// <summary>
        /// Invoked when the ViewModel is activated.
        /// </summary>
        protected override void OnViewChanged()
        {
            
            base.OnViewChanged();
            // Paths under ".Subobjects." are cut back to the owning block so the watch reads the
            // block's own inputs; e.g. "A.Subobjects.B" becomes "A".
            string rootPath = this.ExpandDataPath("@main");
            if (string.IsNullOrWhiteSpace(rootPath))
                return;
            int index = rootPath.LastIndexOf(".Subobjects.");
            if ( index >= 0)
                rootPath = rootPath.Substring(0, index);
            showReactorWatcher = this.ResolvedCxsProvider.CreateWatch(); // Set Operating mode visibility
            // The order of these watches fixes the indices: Values[0] is SHOWREACTOR and Values[1]
            // is DIAGRAMENABL.
            showReactorWatcher.AddWatch(rootPath + ".Input.SHOWREACTOR", "value");
            showReactorWatcher.AddWatch(rootPath + ".CC Nodes.DIAGRAMENABL", "value");
            // Applied once immediately so the static setup matches the current inputs before any
            // change is reported.
            ChangeReactorVisibility(showReactorWatcher.Values[0]);
            ChangeVisibilityEnabled(showReactorWatcher.Values[1]);
            showReactorWatcher.ValuesChanged += ShowReactorWatcher_ValuesChanged;
        }

        /// <summary>
        /// Handles the Watch of the BatchOp Show Reactor Icon
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowReactorWatcher_ValuesChanged(object sender, EventArgs e){
            ChangeReactorVisibility(showReactorWatcher.Values[0]);
            ChangeVisibilityEnabled(showReactorWatcher.Values[1]);
        }
        /// <summary>
        /// Changes whether the model is supposed to display a reactor on the left hand side
        /// </summary>
        /// <param name="value"></param>
        private void ChangeVisibilityEnabled(object value)
        {
            if (value != null)
            {
                string strValue = value.ToString();
                // Values other than "0" or "1" leave the enabled flag unchanged.
                if (strValue == "0")
                    BatchOpUISetup.IsReactorDisplayEnabled = false;
                else if (strValue == "1")
                    BatchOpUISetup.IsReactorDisplayEnabled = true;
            }
        }
        /// <summary>
        /// Changes the visibility status of the reactor to normal or maximized
        /// </summary>
        /// <param name="value"></param>
        private void ChangeReactorVisibility(object value)
        {
            if (value != null)
            {
                // Any non-null value other than "1" hides the reactor; null leaves it unchanged.
                if (value.ToString() == "1")
                    BatchOpUISetup.IsReactorDisplayed = true;
                else
                    BatchOpUISetup.IsReactorDisplayed = false;
            }
        }

        /// <summary>
        /// Watch for Show Reactor Icon
        /// </summary>
        ICxsDataWatch showReactorWatcher;
    }
}
