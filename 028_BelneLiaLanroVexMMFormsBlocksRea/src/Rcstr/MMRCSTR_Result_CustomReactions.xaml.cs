/*
 * Lists the reaction sets under the reaction set rates node of the current kinetic results that
 * have a first custom variable, selects the first one and refreshes its term and variable grids.
 * Attaching a view, and a run that completes or fails, all lead to RefreshFormControl. The run
 * events queue that call on the view's dispatcher rather than running it directly, and a disabled
 * view is cleared instead of loaded. A non-empty selection is passed as the "ReactionSet"
 * parameter before the grids redraw, and reinitialization empties both the list and the selection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows.Markup;

using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.GEU;
using BelneLia.LanroVex.GEU.Enumerates;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.Controls;
using BelneLia.LanroVex.MMControls.Ads.Special;
using BelneLia.LanroVex.MMControls.Ads.Special.Controls;

using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Results Custom Reactions viewModel
    /// </summary>
    public class MMRCSTR_Result_CustomReactions_ViewModel : ReactionResultsViewModel
    {
        #region [Members]

        /// <summary>
        /// Bound list of reaction set names, cleared and refilled in place.
        /// </summary>
        private ObservableCollection<string> _reactionCollection = new ObservableCollection<string>();

        #endregion

        /// <summary>
        /// Set when a view of this page's type is attached; while it is null, RefreshFormControl
        /// does nothing.
        /// </summary>
        private MMRCSTR_Result_CustomReactions _view;

        private string _reactionSet_Selected;

        /// <summary>
        /// When view changed.
        /// </summary>
        protected override void OnViewChanged()
        {
            this._view = this.View as MMRCSTR_Result_CustomReactions;
            // Called even if the cast fails, since RefreshFormControl checks for a null view
            // itself.
            RefreshFormControl();

            base.OnViewChanged();
        }

        /// <summary>
        /// Run Success.
        /// </summary>
        public override void OnSimulationRunCompleted()
        {
            // The refresh is queued on the view's dispatcher at background priority and runs after
            // this method returns, so the base handler runs before the list is rebuilt.
            this._view.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                this.RefreshFormControl();
            }));

            base.OnSimulationRunCompleted();
        }

        /// <summary>
        /// Run Failed.
        /// </summary>
        public override void OnSimulationRunFailed()
        {
            this._view.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                this.RefreshFormControl();
            }));

            base.OnSimulationRunFailed();
        }

        /// <summary>
        /// Clear Data.
        /// </summary>
        public override void OnSimulationReinitialized()
        {
            // Reinitialization drops the loaded names and the current selection.
            this.ClearAllData();

            base.OnSimulationReinitialized();
        }

        /// <summary>
        /// Clear All Data
        /// </summary>
        private void ClearAllData()
        {
            // The selection is emptied before the list, so the setter skips the parameter update
            // and grid refresh.
            this.ReactionSet_Selected = string.Empty;
            this.ReactionCollection.Clear();
        }

        /// <summary>
        /// Refresh View Data.
        /// </summary>
        private void RefreshFormControl()
        {
            if (this._view != null)
            {
                // An enabled page loads data; a disabled page is emptied so it shows no stale
                // sets.
                if (this._view.IsEnabled == true)
                {
                    this.InitData();
                }
                else
                {
                    this.ReactionSet_Selected = string.Empty;
                    this.ReactionCollection.Clear();
                }
            }
        }

        /// <summary>
        /// Init Data.
        /// </summary>
        private void InitData()
        {
            // Clearing first stops repeated loads from duplicating names.
            this.ReactionCollection.Clear();

            string reactionSetRatesPath = "@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates";
            var reactionSetRates = this.GetElementCollection(reactionSetRatesPath);
            foreach (var reactionString in reactionSetRates)
            {
                // Only sets that pass the custom variable check are listed.
                if (this.IsAvailableItem(reactionString) == true)
                {
                    this.ReactionCollection.Add(reactionString);
                }
            }

            // With no qualifying sets, the list stays empty and the earlier selection is kept.
            if (this._reactionCollection == null || this._reactionCollection.Count() < 1)
            {
                return;
            }

            // Selecting the first name runs the setter, which updates the parameter and both
            // grids.
            this.ReactionSet_Selected = this._reactionCollection.FirstOrDefault();
        }

        /// <summary>
        /// Returns true only if the first custom variable element resolves; for "R1" it looks up
        /// ReactionSetRates.R1.CustomVariable.#0, and its value is not read.
        /// </summary>
        private bool IsAvailableItem(string reactionString)
        {
            // check CustomVariable.#0 value
            string checkVarPath = string.Format("@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.CustomVariable.#0", reactionString);
            var accelem = this.AdbGetElement(checkVarPath, this.AdbTopProvider);
            if (accelem == null || accelem.success == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get Element Children Collection.
        /// </summary>
        /// <param name="parentElementPath"></param>
        /// <returns></returns>
        private IEnumerable<string> GetElementCollection(string parentElementPath)
        {
            // Lazy iterator that yields each child's attribute, or nothing if the lookup fails or
            // the children are not AccessorElements.
            var accelem = this.AdbGetElement(parentElementPath, this.AdbTopProvider);
            if (accelem != null && accelem.success == true)
            {
                if (this.AdbTopProvider.GetElementChildren(accelem) is IEnumerable<AccessorElement> lstElements)
                {
                    foreach (var item in lstElements)
                    {
                        yield return item.attribute;
                    }
                }
            }
        }

        /// <summary>
        /// Property changed.
        /// </summary>
        public string ReactionSet_Selected
        {
            get
            {
                return this._reactionSet_Selected;
            }
            set
            {
                // Store and notify, then for a non-empty name resolve the "ReactionSet" parameter
                // before the grids redraw.
                this._reactionSet_Selected = value;
                base.OnPropertyChanged("ReactionSet_Selected");

                if (string.IsNullOrEmpty(value) == false)
                {
                    base.ResolveUpdateParameter("ReactionSet", this._reactionSet_Selected, true);
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Elements Collection
        /// </summary>
        public ObservableCollection<string> ReactionCollection
        {
            get
            {
                return this._reactionCollection;
            }

            private set
            {
                this._reactionCollection = value;
            }
        }

        #region [Private Functions]

        /// <summary>
        /// Refresh Grid.
        /// </summary>
        private void RefreshGrid()
        {
            // Both grids must be present; if either is missing, neither one is refreshed.
            if (this._reactionSet_Selected != null && this._view != null && this._view.grdTerm != null && this._view.grdVariable != null)
            {
                this._view.grdTerm.UpdateDataGrid();
                this._view.grdTerm.InvalidateGridData();

                this._view.grdVariable.UpdateDataGrid();
                this._view.grdVariable.InvalidateGridData();
            }
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MMRCSTR_Result_CustomReactions.xaml
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_Result_CustomReactions")]
    public partial class MMRCSTR_Result_CustomReactions : MMTabPage, IComponentConnector
    {
        public MMRCSTR_Result_CustomReactions()
        {
            // The view model type is set before InitializeComponent so the page can create the
            // matching view model.
            this.ViewModelType = typeof(MMRCSTR_Result_CustomReactions_ViewModel);
            InitializeComponent();
        }
    }
}
