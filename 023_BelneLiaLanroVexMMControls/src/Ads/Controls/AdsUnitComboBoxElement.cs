/*
 * Presents a unit-selection combo box inside a grid data cell, whose choices come from a units
 * provider for a resolved unit row. Changes cascade through dependency-property callbacks: UnitRow
 * or UnitRowPath resolve ResolvedUnitRow, which reloads UnitsList, which in turn reselects
 * SelectedUnit and recomputes IsReadOnly. An optional source text block element, found by
 * UnitRowSourceElementId, feeds UnitRow and SourceElementText through one-way bindings. When that
 * element's text is blank, the selection is cleared and the cell is read-only unless
 * SuppessSourceElementCheck is set. The cell's Value binds two-way to SelectedUnit, so a pick in
 * the grid flows back here.
 */
using BelneLia.Engineering.GridControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls.Ads.Controls {
    public class AdsUnitComboBoxElement : AdsManualLayoutElementBase {

        #region Public Properties

        /// <summary>
        /// Path to the element that contains unit row number
        /// </summary>
        public string UnitRowPath {
            get { return (string)GetValue(UnitRowPathProperty); }
            set { SetValue(UnitRowPathProperty, value); }
        }

        /// <summary>
        /// Unit row number, overrides value coming from UnitRowPath
        /// </summary>
        public int UnitRow {
            // Zero means unset, so RefreshResolvedUnitRow falls back to UnitRowPath. When a source
            // element is found, this value comes from a one-way binding to that element's
            // ResolvedUnitRow.
            get { return (int)GetValue(UnitRowProperty); }
            set { SetValue(UnitRowProperty, value); }
        }

        /// <summary>
        /// Resolved row, which is used for other calculations
        /// </summary>
        public int ResolvedUnitRow {
            get { return (int)GetValue(ResolvedUnitRowProperty); }
            // Written only by RefreshResolvedUnitRow. Each real change reloads UnitsList through
            // OnResolvedUnitRowPropertyChanged, while writing the same number again triggers
            // nothing, as WPF raises change callbacks only on differing values.
            private set { SetValue(ResolvedUnitRowPropertyKey, value); }
        }

        /// <summary>
        /// Selected unit
        /// </summary>
        public string SelectedUnit {
            get { return (string)GetValue(SelectedUnitProperty); }
            set { SetValue(SelectedUnitProperty, value); }
        }

        /// <summary>
        /// List of possible units to select
        /// </summary>
        public IEnumerable<string> UnitsList {
            get { return (IEnumerable<string>)GetValue(UnitsListProperty); }
            // Set only by RefreshUnitsList. It is null when no row is resolved or no units
            // provider is present, and each new value drives OnUnitsListChanged.
            private set { SetValue(UnitsListPropertyKey, value); }
        }

        /// <summary>
        /// Source element to put current unit value into
        /// </summary>
        public string UnitRowSourceElementId {
            get { return (string)GetValue(UnitRowSourceElementIdProperty); }
            set { SetValue(UnitRowSourceElementIdProperty, value); }
        }

        /// <summary>
        /// Displayed text of the source element
        /// </summary>
        public string SourceElementText {
            get { return (string)GetValue(SourceElementTextProperty); }
            // Filled by a one-way binding to the source element's Text. A blank value clears the
            // selection and locks the cell unless the check is suppressed.
            private set { SetValue(SourceElementTextProperty, value); }
        }
        /// <summary>
        /// Flag to indicate whether to perform source element check
        /// </summary>
        public bool SuppessSourceElementCheck {
            // When true, blank source text neither clears the selection nor makes the cell
            // read-only.
            get { return (bool)GetValue(SuppessSourceElementCheckProperty); }
            set { SetValue(SuppessSourceElementCheckProperty, value); }
        }

        /// <summary>
        /// Read only flag. Implicit dependency on UnitsList.
        /// </summary>
        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            // Starts true through its metadata default, so the cell stays read-only until a
            // non-empty UnitsList arrives and the source check passes.
            private set { SetValue(IsReadOnlyPropertyKey, value); }
        }

        #endregion

        #region Public Methods

        internal protected override object GetValueToCopy() {
            // Copy operations take the selected unit string, which is null when nothing is
            // selected.
            return SelectedUnit;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Binds the new cell to this element's properties by name, with Source set to this
        /// element. Read-only state and the item list flow one way into the cell, while Value is
        /// two-way, so a unit chosen in the cell writes SelectedUnit and reaches
        /// OnSelectedUnitChanged.
        /// </summary>
        protected override void OnDataCellCreated(DataCellText cell) {

            // Main data
            cell.SetBinding("IsReadOnly", new Binding(IsReadOnlyProperty.Name) { 
                Source = this,
                Mode = BindingMode.OneWay
            });
            cell.SetBinding("Value", new Binding(SelectedUnitProperty.Name) {
                Source = this,
                Mode = BindingMode.TwoWay
            });
            cell.SetBinding("ItemsSource", new Binding(UnitsListProperty.Name) {
                Source = this,
                Mode = BindingMode.OneWay
            });

            base.OnDataCellCreated(cell);
        }

        /// <summary>
        /// Bindings are set first so UnitRow and SourceElementText already hold the source
        /// element's values before the row is resolved. The resolve step runs again here because
        /// earlier callbacks skip the path lookup while AdbTopProvider is null.
        /// </summary>
        protected override void OnLoaded() {

            RefreshUnitRowBinding();
            RefreshSourceElementTextBinding();
            RefreshResolvedUnitRow();

            base.OnLoaded();
        }

        internal protected override void OnAplusGlobalUnitSetChanged(CompositeEvents.AplusGlobalUnitSetChangedEventArgs args) {

            // Passing true makes the code pick the default unit again even when the current one is
            // still in the list, so a global unit set change replaces the choice.
            RefreshSelectedUnit(true);

            base.OnAplusGlobalUnitSetChanged(args);
        }

        /// <summary>
        /// Hook for subclasses, called on every SelectedUnit change, including the ones this class
        /// makes itself.
        /// </summary>
        protected virtual void OnSelectedUnitChanged(string oldValue, string newValue) {
        }

        protected virtual void OnUnitsListChanged(IEnumerable<string> oldValue, IEnumerable<string> newValue) {
            // Selection is refreshed before read-only state. Both depend on the new list and on
            // the source check, but neither depends on the other.
            RefreshSelectedUnit(false);
            RefreshIsReadOnly();
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// Path to the element that contains unit row number
        /// </summary>
        public static readonly DependencyProperty UnitRowPathProperty = DependencyProperty.Register(
            "UnitRowPath",
            typeof(string),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnUnitRowPathPropertyChanged)
        );

        /// <summary>
        /// Unit row number, overrides value coming from UnitRowPath
        /// </summary>
        public static readonly DependencyProperty UnitRowProperty = DependencyProperty.Register(
            "UnitRow",
            typeof(int),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnUnitRowPropertyChanged)
        );

        /// <summary>
        /// Resolved row, which is used for other calculations
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedUnitRowPropertyKey = DependencyProperty.RegisterReadOnly(
            "ResolvedUnitRow",
            typeof(int),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnResolvedUnitRowPropertyChanged)
        );

        /// <summary>
        /// Resolved row, which is used for other calculations
        /// </summary>
        public static readonly DependencyProperty ResolvedUnitRowProperty
            = ResolvedUnitRowPropertyKey.DependencyProperty;

        /// <summary>
        /// Selected unit
        /// </summary>
        public static readonly DependencyProperty SelectedUnitProperty = DependencyProperty.Register(
            "SelectedUnit",
            typeof(string),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnSelectedUnitPropertyChanged)
        );

        /// <summary>
        /// List of possible units to select
        /// </summary>
        private static readonly DependencyPropertyKey UnitsListPropertyKey = DependencyProperty.RegisterReadOnly(
            "UnitsList",
            typeof(IEnumerable<string>),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnUnitsListPropertyChanged)
        );

        /// <summary>
        /// List of possible units to select
        /// </summary>
        public static readonly DependencyProperty UnitsListProperty 
            = UnitsListPropertyKey.DependencyProperty;

        /// <summary>
        /// Read only flag. Implicit dependency on UnitsList.
        /// </summary>
        private static readonly DependencyPropertyKey IsReadOnlyPropertyKey = DependencyProperty.RegisterReadOnly(
            "IsReadOnly",
            typeof(bool),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(true)
        );

        /// <summary>
        /// Read only flag. Implicit dependency on UnitsList.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty
            = IsReadOnlyPropertyKey.DependencyProperty;

        /// <summary>
        /// Source element to put current unit value into
        /// </summary>
        public static readonly DependencyProperty UnitRowSourceElementIdProperty = DependencyProperty.Register(
            "UnitRowSourceElementId",
            typeof(string),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnUnitRowSourceElementIdPropertyChanged)
        );

        /// <summary>
        /// Displayed text of the source element
        /// </summary>
        private static readonly DependencyProperty SourceElementTextProperty = DependencyProperty.Register(
            "SourceElementText",
            typeof(string),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnSourceElementTextPropertyChanged)
        );
        /// <summary>
        /// Flag to indicate whether to perform source element check
        /// </summary>
        public static readonly DependencyProperty SuppessSourceElementCheckProperty = DependencyProperty.Register(
            "SuppessSourceElementCheck",
            typeof(bool),
            typeof(AdsUnitComboBoxElement),
            new PropertyMetadata(OnSuppessSourceElementCheckPropertyChanged)
        );

        #endregion

        #region Class Implementation

        /// <summary>
        /// Example: UnitRow = 5 gives 5 regardless of the path. With UnitRow = 0 and a path set,
        /// the finalized path is read as an integer from the accessor element, and a null value or
        /// a blank finalized path gives 0, meaning no units.
        /// </summary>
        private void RefreshResolvedUnitRow() {

            // Row property has higher priority
            var rowResolved = 0;
            // Because zero counts as unset, an explicit 0 cannot override the path.
            if (UnitRow != 0) {
                rowResolved = UnitRow;
            } else if (!string.IsNullOrWhiteSpace(UnitRowPath) && AdbTopProvider != null) {
                var path = Row.ParentLayout.FinalizeAdsPath(UnitRowPath);
                if (!string.IsNullOrWhiteSpace(path)) {
                    rowResolved = AdbTopProvider.GetAccessorElement(path).GetIntegerValue() ?? 0;
                }
            }

            // Set result
            ResolvedUnitRow = rowResolved;
        }

        private void RefreshUnitRowBinding() {

            // Only an AdsTextBlockElement qualifies. Any other type, or a missing id, leaves the
            // existing UnitRow value or binding untouched.
            var unitRowSource = FindElementInManualLayout(UnitRowSourceElementId) as AdsTextBlockElement;
            if (unitRowSource != null) {
                BindingOperations.SetBinding(this, UnitRowProperty, new Binding() {
                    Source = unitRowSource,
                    Path = new PropertyPath(AdsTextBlockElement.ResolvedUnitRowProperty),
                    Mode = BindingMode.OneWay
                });
            }
        }

        private void RefreshSourceElementTextBinding() {

            var textSource = FindElementInManualLayout(UnitRowSourceElementId) as AdsTextBlockElement;
            if (textSource != null) {
                BindingOperations.SetBinding(this, SourceElementTextProperty, new Binding() {
                    Source = textSource,
                    Path = new PropertyPath(AdsTextBlockElement.TextProperty),
                    Mode = BindingMode.OneWay
                });
            }
        }

        private void RefreshUnitsList() {

            // A units list needs both a resolved row and a units provider. Otherwise the list
            // becomes null, which makes RefreshSelectedUnit clear the selection and
            // RefreshIsReadOnly lock the cell.
            if (ResolvedUnitRow != 0 && AdbUnitsProvider != null) {
                UnitsList = AdbUnitsProvider.GetUnitsList(ResolvedUnitRow);
            } else {
                UnitsList = null;
            }
        }

        /// <summary>
        /// Passing true for updateAnyway replaces a selection that is still valid. Example: with
        /// list {"m","mm"} and current "mm", false keeps "mm" and true asks the provider for the
        /// row's default. With current null or "km", either flag picks the default, or the first
        /// item when the row is 0 or no provider is present.
        /// </summary>
        private void RefreshSelectedUnit(bool updateAnyway) {

            // Check source element
            if (!SuppessSourceElementCheck && !string.IsNullOrWhiteSpace(UnitRowSourceElementId)
                && string.IsNullOrWhiteSpace(SourceElementText)) {

                // No value in source element => nothing to select and display
                SelectedUnit = null;
                return;
            }

            var selectedUnitPrev = SelectedUnit;
            // An empty list takes the same path as null and clears the selection.
            if (UnitsList != null && UnitsList.Any()) {

                // We have units list. Check whether selected unit fits, or update anyway flag is on
                if (updateAnyway || !UnitsList.Contains(selectedUnitPrev)) {
                    
                    // No => pick up default one, if possible, or just the first one
                    if (ResolvedUnitRow != 0 && AdbUnitsProvider != null) {
                        SelectedUnit = AdbUnitsProvider.GetDefaultDisplayUnits(ResolvedUnitRow);
                    } else {
                        SelectedUnit = UnitsList.FirstOrDefault();
                    }
                }
            } else {

                // No units list => no selected unit at all
                SelectedUnit = null;
            }            
        }

        /// <summary>
        /// Repeats the source check from RefreshSelectedUnit so a cell whose selection was cleared
        /// cannot be edited. An empty or null list is checked first and always locks the cell.
        /// </summary>
        private void RefreshIsReadOnly() {

            // No units to select
            if (UnitsList == null || !UnitsList.Any()) {
                IsReadOnly = true;
                return;
            }

            // Check source element value
            if (!SuppessSourceElementCheck && !string.IsNullOrWhiteSpace(UnitRowSourceElementId) && string.IsNullOrWhiteSpace(SourceElementText)) {

                // No value in source element => readonly
                IsReadOnly = true;
                return;
            }

            // Otherwise => not readonly
            IsReadOnly = false;
        }

        private static void OnUnitRowPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).RefreshResolvedUnitRow();
        }

        private static void OnUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).RefreshResolvedUnitRow();
        }

        /// <summary>
        /// Continues the chain: a new row reloads the list, whose own callback picks the unit again
        /// and recomputes read-only state.
        /// </summary>
        private static void OnResolvedUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).RefreshUnitsList();
        }

        private static void OnSelectedUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).OnSelectedUnitChanged(
                (string)e.OldValue, (string)e.NewValue
            );
        }

        private static void OnUnitsListPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).OnUnitsListChanged(
                (IEnumerable<string>)e.OldValue, (IEnumerable<string>)e.NewValue
            );
        }

        /// <summary>
        /// Rebinding both properties keeps the row and the text coming from the same element. If
        /// the new id finds no AdsTextBlockElement, the old bindings stay in place.
        /// </summary>
        private static void OnUnitRowSourceElementIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            
            var element = d as AdsUnitComboBoxElement;
            element.RefreshUnitRowBinding();
            element.RefreshSourceElementTextBinding();
        }

        /// <summary>
        /// Source text appearing or disappearing reruns the selection and read-only checks in the
        /// same order as OnUnitsListChanged.
        /// </summary>
        private static void OnSourceElementTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).RefreshSelectedUnit(false);
            (d as AdsUnitComboBoxElement).RefreshIsReadOnly();
        }

        /// <summary>
        /// Toggling the check can unlock or lock the cell at once, without waiting for another
        /// property change.
        /// </summary>
        private static void OnSuppessSourceElementCheckPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as AdsUnitComboBoxElement).RefreshSelectedUnit(false);
            (d as AdsUnitComboBoxElement).RefreshIsReadOnly();
        }

        #endregion

    }
}
