/*
 * Lists the child entries found under the component generation rates node of the current kinetic
 * results, and lets one be picked to drive the rates grid. Attaching a view, a completed or failed
 * run, and each integration step all rebuild the list through SetDefaultValue and select its first
 * entry. Reinitialization empties the list instead. Setting ReactionSet_Selected to a non-empty
 * value passes it as the "SubStream" parameter and then calls RefreshGrid, which shows or hides
 * the mole rate column, applies unit kinds read from the database and redraws the grid.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;

using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.GEU;
using BelneLia.LanroVex.GEU.Enumerates;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Results Component Rates viewModel
    /// </summary>
    public class MMRCSTR_Result_ComponentRates_ViewModel : ReactionResultsViewModel
    {
        #region [Members]

        /// <summary>
        /// Bound list of entry names, cleared and refilled in place on each reload rather than
        /// replaced by a new instance.
        /// </summary>
        private ObservableCollection<string> _reactionCollection = new ObservableCollection<string>();

        #endregion

        /// <summary>
        /// Null until OnViewChanged receives a view of this page's type; RefreshGrid does nothing
        /// while it is null.
        /// </summary>
        private MMRCSTR_Result_ComponentRates _view;

        /// <summary>
        /// Backing field for the selection; set to empty on reinitialization, which skips the
        /// parameter update and grid refresh.
        /// </summary>
        private string _reactionSet_Selected;

        /// <summary>
        /// When view changed.
        /// </summary>
        protected override void OnViewChanged()
        {
            this._view = this.View as MMRCSTR_Result_ComponentRates;
            // The list is only loaded once a view of the matching type is attached.
            if (this._view != null)
            {
                this.SetDefaultValue();
            }

            base.OnViewChanged();
        }

        /// <summary>
        /// Run Success.
        /// </summary>
        public override void OnSimulationRunCompleted()
        {
            // Success and failure both reload the list, so the page reflects whatever results the
            // run left behind.
            this.SetDefaultValue();
            base.OnSimulationRunCompleted();
        }

        /// <summary>
        /// Run Failed.
        /// </summary>
        public override void OnSimulationRunFailed()
        {
            this.SetDefaultValue();
            base.OnSimulationRunFailed();
        }

        /// <summary>
        /// After each integration step.
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            // Reloading on every integration step keeps the grid in line with intermediate
            // results, at the cost of a database read per step.
            this.SetDefaultValue();
            base.OnSimulationIntegrationStep();
        }

        /// <summary>
        /// Clear Data.
        /// </summary>
        public override void OnSimulationReinitialized()
        {
            this.ClearAllData();

            base.OnSimulationReinitialized();
        }

        /// <summary>
        /// Clear All Data
        /// </summary>
        private void ClearAllData()
        {
            this.ReactionCollection.Clear();
            this.ReactionSet_Selected = string.Empty;
        }

        /// <summary>
        /// Init Page Data
        /// </summary>
        private void SetDefaultValue()
        {
            string reactionSetPath = "@main.SharedData.kineticResults.CurrentKineticResults.SSCompGenerateRates";

            var reactionSetCollection = this.GetElementCollection(reactionSetPath);

            // Clearing first stops repeated reloads from piling up duplicate names.
            this.ReactionCollection.Clear();
            foreach (var item in reactionSetCollection)
            {
                this.ReactionCollection.Add(item);
            }

            // When the node has no children the list stays empty and the earlier selection is left
            // untouched.
            if (this._reactionCollection == null || this._reactionCollection.Count() < 1)
            {
                return;
            }

            // Assigning the first name runs the setter, which updates the parameter and the grid;
            // for example, children "A" and "B" select "A".
            this.ReactionSet_Selected = this._reactionCollection.FirstOrDefault();
        }

        /// <summary>
        /// Get Element Children Collection.
        /// </summary>
        /// <param name="parentElementPath"></param>
        /// <returns></returns>
        private IEnumerable<string> GetElementCollection(string parentElementPath)
        {
            // Lazy iterator that runs only when enumerated; it yields the attribute of each child
            // element and yields nothing if the lookup fails or the children are not
            // AccessorElements.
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
                // Store and notify first, then for a non-empty name resolve the parameter before
                // refreshing, so the grid is redrawn after the new parameter is in place.
                this._reactionSet_Selected = value;
                base.OnPropertyChanged("ReactionSet_Selected");

                if (string.IsNullOrEmpty(value) == false)
                {
                    base.ResolveUpdateParameter("SubStream", this._reactionSet_Selected, true);
                    this.RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Refresh Grid.
        /// </summary>
        private void RefreshGrid()
        {
            // Requires a selection, an attached view and the rates grid; otherwise nothing is
            // redrawn.
            if (this._reactionSet_Selected != null && this._view != null && this._view.grdRates != null)
            {
                // Mole Rate Units
                AdsField moleRateField = this._view.grdRates.Fields.FirstOrDefault(f => f.Key.Equals("MoleRates"));
                // Names beginning with "NC" hide the mole rate column and skip its unit lookup;
                // for example, "NC1" hides it while "R1" shows it.
                if (this._reactionSet_Selected.StartsWith("NC") == true)
                {
                    moleRateField.Visibility = Visibility.Collapsed;
                }
                else
                {
                    moleRateField.Visibility = Visibility.Visible;
                    // The unit path is the rates node, then the selected name, then
                    // MoleRateUnitType.
                    string moleRateUnitTypePath = string.Format("@main.SharedData.kineticResults.CurrentKineticResults.SSCompGenerateRates.{0}.MoleRateUnitType", this._reactionSet_Selected);
                    var accelem = this.AdbGetElement(moleRateUnitTypePath, this.AdbTopProvider);
                    if (accelem != null && accelem.success == true && moleRateField != null && accelem.value != null)
                    {
                        int valueType = 0;
                        // The stored value is parsed as an integer unit kind; for example, "3"
                        // sets UnitsKind to 3, while text that does not parse leaves the column
                        // unchanged.
                        if (int.TryParse(accelem.value.ToString(), out valueType))
                        {
                            moleRateField.UnitsKind = valueType;
                        }
                    }
                }

                // Mass Rate Units
                AdsField massRateField = this._view.grdRates.Fields.FirstOrDefault(f => f.Key.Equals("MassRates"));
                // Mass rate units are applied for every selection, including "NC" names.
                string massRateUnitTypePath = string.Format("@main.SharedData.kineticResults.CurrentKineticResults.SSCompGenerateRates.{0}.MassRateUnitType", this._reactionSet_Selected);
                var accelem1 = this.AdbGetElement(massRateUnitTypePath, this.AdbTopProvider);
                if (accelem1 != null && accelem1.success == true && massRateField != null && accelem1.value != null)
                {
                    int valueType = 0;
                    if (int.TryParse(accelem1.value.ToString(), out valueType))
                    {
                        massRateField.UnitsKind = valueType;
                    }
                }

                // The grid is first updated and then its data invalidated, so the new units and
                // visibility take effect on redraw.
                this._view.grdRates.UpdateDataGrid();
                this._view.grdRates.InvalidateGridData();
            }
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MMRCSTR_Result_ComponentRates.xaml
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_Result_ComponentRates")]
    public partial class MMRCSTR_Result_ComponentRates : MMTabPage, IComponentConnector
    {
        public MMRCSTR_Result_ComponentRates()
        {
            // The view model type must be set before InitializeComponent, as the base page uses it
            // to create the view model.
            this.ViewModelType = typeof(MMRCSTR_Result_ComponentRates_ViewModel);
            InitializeComponent();
        }
    }
}
