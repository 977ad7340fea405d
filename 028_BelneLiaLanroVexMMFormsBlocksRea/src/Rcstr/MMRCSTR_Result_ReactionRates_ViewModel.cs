/*
 * Drives a reaction-rates result tab by picking a reaction set from the shared kinetic results
 * tree. For that set it reads unit types, the reaction type and column flags, and points the tab's
 * grid at the set's rate rows. Attaching a view, a completed run, a failed run and each
 * integration step all call SetDefaultValue, which reselects the first reaction set. Assigning
 * ReactionSet_Selected is the only path into the refresh chain. Reinitialisation instead clears
 * the reaction type and empties the grid. Every lookup goes through AdbGetElement against
 * AdbTopProvider under @main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates, and
 * results reach the view only through property change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using System.Windows.Documents;
using BelneLia.LanroVex.MMControls.Ads;
using System.Windows.Controls.Primitives;
using System.Diagnostics;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Adb.AdsAccessor;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
   /// <summary>
   /// Each overridden simulation hook does its local work first and then forwards to the
   /// ReactionResultsViewModel base.
   /// </summary>
   public class MMRCSTR_Result_ReactionRates_ViewModel : ReactionResultsViewModel
    {

        #region Private Fields
        /// <summary>
        /// Set in OnViewChanged; it stays null when the attached view is of another type, and grid
        /// updates are then skipped.
        /// </summary>
        private MMRCSTR_Result_ReactionRates _view;
        private string _reactionSet_Selected;
        private string _reactionType;
        /// <summary>
        /// The six flag-driven visibility fields start as Visibility.Visible, the enum's zero
        /// value, until SetVisibilityState reads a successful flag for each.
        /// </summary>
        private Visibility _kineticsColumnVisibility;
        private Visibility _adsorptionColumnVisibility;
        private Visibility _customColumnVisibility;
        private Visibility _activityColumnVisibility;
        private Visibility _catalystColumnVisibility;
        private Visibility _equilibriumVisibility;
        /// <summary>
        /// Length and time columns start Collapsed and, unlike the other six, are not touched by
        /// SetVisibilityState.
        /// </summary>
        private Visibility _lengthColumnVisibility = Visibility.Collapsed;
        private Visibility _timecolumnVisibility = Visibility.Collapsed;
        /// <summary>
        /// Unit-type codes are integers parsed from the selected set's first KineticValues row;
        /// they stay zero until SetUnitForFields reads them.
        /// </summary>
        private int _holdUpUnitType;
        private int _catMassUnitType;
        private int _extentUnitType;
        #endregion


        

        protected override void OnViewChanged()
        {
            // The as cast yields null for any other view type, so SetDefaultValue is skipped, but
            // the base call still runs.
            this._view = this.View as MMRCSTR_Result_ReactionRates;
            if (this._view != null)
            {
                SetDefaultValue();
            }
            base.OnViewChanged();
        }

        public override void OnSimulationRunCompleted()
        {
            // Rereads the set list, which also resets the selection to the first set even if the
            // user had chosen another.
            SetDefaultValue();
            base.OnSimulationRunCompleted();
        }

        public override void OnSimulationRunFailed()
        {
            SetDefaultValue();
            base.OnSimulationRunFailed();
        }

        public override void OnSimulationIntegrationStep()
        {
            // Runs on every integration step, so the whole refresh chain repeats per step: unit
            // lookups, grid update, reaction type and the six visibility lookups.
            SetDefaultValue();
            base.OnSimulationIntegrationStep();
        }

        public override void OnSimulationReinitialized()
        {
            // Unlike the other hooks, this does not reread the set list; ReactionSet_Selected and
            // the unit and visibility properties keep their last values.
            ClearAllData();
            base.OnSimulationReinitialized();
        }
        #region Private Methods

        /// <summary>
        /// Sets UI to look reinitialized: all data cleared and grid emptied.
        /// </summary>
        private void ClearAllData()
        {
            ReactionType = string.Empty;
            // The view check makes the grid reset a no-op before a view is attached; ReactionType
            // is cleared either way.
            if (this._view != null && this._view.grdReacRates != null)
            {
                this._view.grdReacRates.IndexerPath = string.Empty;
                this._view.grdReacRates.UpdateDataGrid();
            }

        }


        /// <summary>
        /// Selects the first child name under ReactionSetRates; with no children it returns early,
        /// and the previous selection and all dependent properties stay as they were.
        /// </summary>
        private void SetDefaultValue()
        {
            string ReactionSetRates = "@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates";
            IEnumerable<string> names = GetElementCollection(ReactionSetRates);
            // GetElementCollection is lazy, so Count() and then FirstOrDefault() each walk it,
            // performing the root lookup twice.
            if(names == null || names.Count() < 1)
            {
                return;
            }
            // Assigning through the property runs the full refresh in the setter, even when the
            // name is unchanged.
            ReactionSet_Selected = names.FirstOrDefault();
        }

        /// <summary>
        /// Iterator method: nothing runs until it is enumerated. A failed or missing root, or null
        /// children, yields an empty sequence, so callers receive an empty sequence rather than
        /// null.
        /// </summary>
        private IEnumerable<string> GetElementCollection(string parentElementPath)
        {
            AccessorElement elementRoot = this.AdbGetElement(parentElementPath, this.AdbTopProvider);
            if (elementRoot != null && elementRoot.success)
            {
                IEnumerable<AccessorElement> children = this.AdbTopProvider.GetElementChildren(elementRoot);
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        // Each child's attribute serves as the reaction set name that later fills
                        // the {0} segment of the per-set paths.
                        yield return child.attribute;
                    }
                }
            }
        }
        #endregion
        #region Public Properties
        public string ReactionSet_Selected
        {
            get { return _reactionSet_Selected; }
            set
            {
                _reactionSet_Selected = value;
                // This assigns the value even when it equals the current one, and it raises a
                // change notification for ReactionSet_Selected itself. A combo box bound TwoWay
                // sees the value whether or not it changed it itself.
                OnPropertyChanged("ReactionSet_Selected");
                // Publishes the selection under the parameter name ReactionSet before RefreshGrid
                // runs; the grid's IndexerPath contains @ReactionSet.
                this.ResolveUpdateParameter("ReactionSet", _reactionSet_Selected, true);
                // Order is units, grid, reaction type, then column flags. SetUnitForFields and
                // RefreshGrid guard against a missing name, while RefreshReationType and
                // SetVisibilityState format their paths with it regardless.
                SetUnitForFields();
                RefreshGrid();
                RefreshReationType();
                SetVisibilityState();

            }
        }
        /// <summary>
        /// Set from the selected set's ReationType element, or cleared to empty by ClearAllData.
        /// </summary>
        public string ReactionType
        {
            get { return _reactionType; }
            set
            {
                _reactionType = value;
                OnPropertyChanged("ReactionType");
            }
        }
        public Visibility LengthColumnVisibility
        {
            get { return _lengthColumnVisibility; }
            set
            {
                _lengthColumnVisibility = value;
                OnPropertyChanged("LengthColumnVisibility");
            }
        }
        public Visibility TimeColumnVisibility
        {
            get { return _timecolumnVisibility; }
            set
            {
                _timecolumnVisibility = value;
                OnPropertyChanged("TimeColumnVisibility");
            }
        }

        public Visibility KineticsColumnVisibility
        {
            get { return _kineticsColumnVisibility; }
            set
            {
                _kineticsColumnVisibility = value;
                OnPropertyChanged("KineticsColumnVisibility");
            }
        }

        public Visibility AdsorptionColumnVisibility
        {
            get { return _adsorptionColumnVisibility; }
            set
            {
                _adsorptionColumnVisibility = value;
                OnPropertyChanged("AdsorptionColumnVisibility");
            }
        }

        public Visibility CustomColumnVisibility
        {
            get { return _customColumnVisibility; }
            set
            {
                _customColumnVisibility = value;
                OnPropertyChanged("CustomColumnVisibility");
            }
        }

        public Visibility ActivityColumnVisibility
        {
            get { return _activityColumnVisibility; }
            set
            {
                _activityColumnVisibility = value;
                OnPropertyChanged("ActivityColumnVisibility");
            }
        }

        public Visibility CatalystColumnVisibility
        {
            get { return _catalystColumnVisibility; }
            set
            {
                _catalystColumnVisibility = value;
                OnPropertyChanged("CatalystColumnVisibility");
            }
        }

        public Visibility EquilibriumColumnVisibility
        {
            get { return _equilibriumVisibility; }
            set
            {
                _equilibriumVisibility = value;
                OnPropertyChanged("EquilibriumColumnVisibility");
            }
        }
        /// <summary>
        /// SetUnitForFields assigns HoldUpUnitType, CatMassUnitType and ExtentUnitType in that
        /// order from parsed path values.
        /// </summary>
        public int HoldUpUnitType 
        {
            get { return _holdUpUnitType; }
            set
            {
                _holdUpUnitType = value;
                OnPropertyChanged("HoldUpUnitType");
            } 
        }
        public int CatMassUnitType 
        {
            get { return _catMassUnitType; }
            set
            {
                _catMassUnitType = value;
                OnPropertyChanged("CatMassUnitType");
            }
        }
        public int ExtentUnitType
        {
            get { return _extentUnitType; }
            set
            {
                _extentUnitType = value;
                OnPropertyChanged("ExtentUnitType");
            }
        }

        /// <summary>
        /// For six flags under the selected set (columnKinetics, columnAdsorption, columnCTerm,
        /// columnActivity, columnCatalyst, columnEquilibrium), shows the column when the trimmed
        /// value text is exactly 1 and collapses it otherwise. Example: " 1 " gives Visible, while
        /// "0", "true" or a null value give Collapsed. When a lookup fails, the property is left
        /// untouched, so that column keeps its state from the previous set.
        /// </summary>
        private void SetVisibilityState()
        {
            //update Kinetic column visibility
            {
                string columnKineticsPath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.columnKinetics", this._reactionSet_Selected);
                AccessorElement columnKineticsResult = this.AdbGetElement(columnKineticsPath, this.AdbTopProvider);
                if (columnKineticsResult != null && columnKineticsResult.success)
                {
                    // ToString().Trim() lets padded text match; the == comparison is ordinal and
                    // case-sensitive.
                    if (columnKineticsResult.value != null && columnKineticsResult.value.ToString().Trim() == "1".ToString())
                    {
                        KineticsColumnVisibility = Visibility.Visible;
                    }
                    else
                    {
                        KineticsColumnVisibility = Visibility.Collapsed;
                    }
                }
            }
            //update Adsorption column visibility
            {
                string columnAdsorptionPath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.columnAdsorption", this._reactionSet_Selected);
                AccessorElement columnAdsorptionResult = this.AdbGetElement(columnAdsorptionPath, this.AdbTopProvider);
                if (columnAdsorptionResult != null && columnAdsorptionResult.success)
                {
                    if (columnAdsorptionResult.value != null && columnAdsorptionResult.value.ToString().Trim() == "1".ToString())
                    {
                        AdsorptionColumnVisibility = Visibility.Visible;
                    }
                    else
                    {
                        AdsorptionColumnVisibility = Visibility.Collapsed;
                    }
                }
            }
            //update Custom column visibility
            {
                string columnCustomPath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.columnCTerm", this._reactionSet_Selected);
                AccessorElement columnCustomResult = this.AdbGetElement(columnCustomPath, this.AdbTopProvider);
                if (columnCustomResult != null && columnCustomResult.success)
                {
                    if (columnCustomResult.value != null && columnCustomResult.value.ToString().Trim() == "1".ToString())
                    {
                        CustomColumnVisibility = Visibility.Visible;
                    }
                    else
                    {
                        CustomColumnVisibility = Visibility.Collapsed;
                    }
                }
            }
            //update Activity column visibility
            {
                string columnActivityPath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.columnActivity", this._reactionSet_Selected);
                AccessorElement columnActivityResult = this.AdbGetElement(columnActivityPath, this.AdbTopProvider);
                if (columnActivityResult != null && columnActivityResult.success)
                {
                    if (columnActivityResult.value != null && columnActivityResult.value.ToString().Trim() == "1".ToString())
                    {
                        ActivityColumnVisibility = Visibility.Visible;
                    }
                    else
                    {
                        ActivityColumnVisibility = Visibility.Collapsed;
                    }
                }
            }
            //update Catalyst column visibility
            {
                string columnCatalystPath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.columnCatalyst", this._reactionSet_Selected);
                AccessorElement columnCatalystResult = this.AdbGetElement(columnCatalystPath, this.AdbTopProvider);
                if (columnCatalystResult != null && columnCatalystResult.success)
                {
                    if (columnCatalystResult.value != null && columnCatalystResult.value.ToString().Trim() == "1".ToString())
                    {
                        CatalystColumnVisibility = Visibility.Visible;
                    }
                    else
                    {
                        CatalystColumnVisibility = Visibility.Collapsed;
                    }
                }
            }
            //update Equilibrium column visibility
            {
                string columnEquilibriumPath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.columnEquilibrium", this._reactionSet_Selected);
                AccessorElement columnEquilibriumResult = this.AdbGetElement(columnEquilibriumPath, this.AdbTopProvider);
                if (columnEquilibriumResult != null && columnEquilibriumResult.success)
                {
                    if (columnEquilibriumResult.value != null && columnEquilibriumResult.value.ToString().Trim() == "1".ToString())
                    {
                        EquilibriumColumnVisibility = Visibility.Visible;
                    }
                    else
                    {
                        EquilibriumColumnVisibility = Visibility.Collapsed;
                    }
                }
            }

        }
        /// <summary>
        /// All three codes come from row #0 of the set's KineticValues only; a null or empty
        /// selection returns before any lookup.
        /// </summary>
        private void SetUnitForFields()
        {
            if(string.IsNullOrEmpty(_reactionSet_Selected))
            {
                return;
            }
            List<string> paths = new List<string>();
            paths.Add(string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.KineticValues.#0.HoldUpUnitType", _reactionSet_Selected));
            paths.Add(string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.KineticValues.#0.CatMassUnitType", _reactionSet_Selected));
            paths.Add(string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.KineticValues.#0.ExtentUnitType", _reactionSet_Selected));
            int i=0;
            foreach(string path in paths)
            {
                // i is incremented before the lookup, so it is 1-based and follows the order the
                // paths were added: 1 HoldUp, 2 CatMass, 3 Extent. Example: if the second path
                // returns "4", i is 2 and CatMassUnitType becomes 4.
                i++;
                AccessorElement unitTypeResult = this.AdbGetElement(path, this.AdbTopProvider);
                if (unitTypeResult != null && unitTypeResult.success)
                {
                    if (unitTypeResult.value != null)
                    {
                        int unitType = 0;
                        // A failed lookup, a null value or unparsable text such as "2.0" leaves
                        // that property at its previous value.
                        if(int.TryParse(unitTypeResult.value.ToString(), out unitType))
                        {
                            switch (i)
                            {
                                case 1:
                                    HoldUpUnitType = unitType;
                                    break;
                                case 2:
                                    CatMassUnitType = unitType;
                                    break;
                                case 3:
                                    ExtentUnitType = unitType;
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only with a non-null selection and an attached view with its grid; an empty-string
        /// selection still passes this test.
        /// </summary>
        private void RefreshGrid()
        {
            if ((this._reactionSet_Selected) != null && (this._view != null && this._view.grdReacRates != null))
            {
                // The path is fixed and holds @ReactionSet rather than the set's name, matching
                // the parameter published in the ReactionSet_Selected setter.
                this._view.grdReacRates.IndexerPath = "@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.@ReactionSet.KineticValues";
                this._view.grdReacRates.UpdateDataGrid();
                this._view.grdReacRates.InvalidateGridData();
            }
        }
        /// <summary>
        /// ReactionType changes only when the element returns a non-null value; otherwise the text
        /// from the previous set or run remains.
        /// </summary>
        private void RefreshReationType()
        {
            string reationTypePath = string.Format(@"@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates.{0}.ReationType", this._reactionSet_Selected);
            AccessorElement reationTypeResult = this.AdbGetElement(reationTypePath, this.AdbTopProvider);
            if (reationTypeResult != null && reationTypeResult.value != null)
            {
                ReactionType = reationTypeResult.value.ToString();
            }
        }


        #endregion
    }
}
