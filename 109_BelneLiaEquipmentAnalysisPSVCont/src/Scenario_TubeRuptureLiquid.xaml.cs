/*
 * Shows a grid of three input rows built from the view model's TRLID, TRLOperPress and
 * TRLSpecGravity values, and adds a unit popup next to cells that carry a unit while they are
 * edited. The view model comes from DataContext on Loaded or in UpdateForm, and LoadMixInputGrid
 * turns it into GridDataItem rows. EditModeStarting creates the popup and stores it in unitPop,
 * and the edit-ended, selection-changed and grid-unloaded handlers close it. EditModeEnding checks
 * the entered number against the row's ValueConstraint range, sets the row's IsValueValid flag,
 * and restores OriginalValue with a message box when the value is rejected.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable 1591
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using EditModeEndedEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs;
using EditModeEndingEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs;
using EditModeStartingEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class Scenario_TubeRuptureLiquid : BaseUserControl
    {

        /// <summary>
        /// Set from DataContext on Loaded and in UpdateForm. LoadMixInputGrid reads it without a
        /// null check, so it must be assigned before that call.
        /// </summary>
        private MainViewModel vm;

        /// <summary>
        /// Holds the popup made by the latest EditModeStarting on a cell with a unit, and stays
        /// null until then. A new popup replaces the old one on each such edit.
        /// </summary>
        private CellUnitPopup unitPop;

        public CellUnitPopup TUnitPop
        {
            get { return unitPop; }
        }

        public Scenario_TubeRuptureLiquid()
        {
            Loaded += Scenario_TubeRuptureLiquid_Loaded;
            Unloaded += Scenario_TubeRuptureLiquid_Unloaded;
            unitPop = null;
            InitializeComponent();
        }

        private void Scenario_TubeRuptureLiquid_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast throws if DataContext is some other type. A null DataContext leaves vm
            // null, and the grid is then left unfilled.
            vm = (MainViewModel)DataContext;
            if (vm is not null)
            {
                LoadMixInputGrid();
            }
        }

        private void Scenario_TubeRuptureLiquid_Unloaded(object sender, System.EventArgs e)
        {
            CleanControl();
        }

        public override void CleanControl()
        {
            base.CleanControl();
        }

        /// <summary>
        /// Builds a new list on every call from the view model's current values. Each item gets the
        /// view model, the value, the property name, a label, a unit type, a default display unit
        /// and a unit id. The first two rows get a unit list for the popup, while the third is
        /// read-only and has empty unit strings.
        /// </summary>
        public void LoadMixInputGrid()
        {
            var MixData = new List<GridDataItem>();
            var TRLID = new GridDataItem(vm, vm.TRLID, nameof(vm.TRLID), FormResource.lbl_TFDiameter, "SmallLength", DefaultUnits.Instance.SmallLengthDisplayUnit, vm.TRLUOMID, ReliefDeviceType.None)
            {
                HasUnit = true,
                UnitSource = GenaricSettings.SmallLengthUnits
            };
            var TRLOperPress = new GridDataItem(vm, vm.TRLOperPress, nameof(vm.TRLOperPress), FormResource.lbl_TFOPress, "GaugePressure", DefaultUnits.Instance.GaugePressDisplayUnit, vm.TRLUOMOperPress, ReliefDeviceType.None)
            {
                HasUnit = true,
                UnitSource = GenaricSettings.GaugePressUnits
            };
            var TRLSpecGravity = new GridDataItem(vm, vm.TRLSpecGravity, nameof(vm.TRLSpecGravity), FormResource.lbl_TFGravity, "", "", "", ReliefDeviceType.None)
            {
                IsReadOnly = true
            };
            MixData.Add(TRLID);
            MixData.Add(TRLOperPress);
            MixData.Add(TRLSpecGravity);
            // Clearing DataSource before assigning the new list drops the old records before the
            // rows are rebuilt.
            LiqInputGrid.DataSource = null;
            LiqInputGrid.DataSource = MixData;
        }

        /// <summary>
        /// Reads DataContext again and rebuilds the rows so the grid shows the view model's current
        /// values.
        /// </summary>
        public void UpdateForm(bool bchangeunit = false)
        {
            vm = (MainViewModel)DataContext;
            LoadMixInputGrid();
        }

        /// <summary>
        /// Pressing Space while the popup is open shows its combo and opens the dropdown. Marking
        /// the key handled keeps the space out of the cell editor, and DisplayCombo being true
        /// keeps the popup open in EditModeEnded and EditModeEnding.
        /// </summary>
        private void LiqInputGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (unitPop != null && unitPop.IsOpen && e.Key == Key.Space)
            {
                unitPop.DisplayCombo = true;
                unitPop.OpenDropDown = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// With at most one selected item, a right-click clears the cell selection and makes the
        /// clicked cell focused, active and selected, unless it is in edit mode. A larger selection
        /// is left as it is.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (((XamDataGrid)((CellValuePresenter)sender).DataPresenter).SelectedItems.Count() <= 1)
            {
                ((XamDataGrid)((CellValuePresenter)sender).DataPresenter).SelectedItems.Cells.Clear();
                if (!((CellValuePresenter)sender).IsInEditMode)
                {
                    ((CellValuePresenter)sender).Focus();
                    ((CellValuePresenter)sender).IsActive = true;
                    ((CellValuePresenter)sender).IsSelected = true;
                }
            }
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // The menu item's DataContext must be a DataRecord, and its DataPresenter a
            // XamDataGrid, or the casts throw.
            XamDataGrid dg = (XamDataGrid)((DataRecord)((MenuItem)sender).DataContext).DataPresenter;

            foreach (DataRecord row in dg.Records)
            {
                foreach (var c in row.Cells)
                {
                    // Only cells in visible fields are selected, so hidden columns stay out of the
                    // selection.
                    if (c.Field.VisibilityResolved == System.Windows.Visibility.Visible)
                    {
                        c.IsSelected = true;
                    }
                }
            }
        }

        private void LiqInputGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            var reliefLoad = (GridDataItem)e.Cell.Record.DataItem;
            // A popup is made only for an editable cell whose row HasUnit. It sits to the right of
            // the editor and stays open while editing, and its combo stays hidden until Space is
            // pressed.
            if (!e.Editor.IsReadOnly && reliefLoad.HasUnit)
            {
                unitPop = new CellUnitPopup();
                unitPop.DefaultUnit = reliefLoad.DefaultUnit;
                unitPop.UnitSource = reliefLoad.UnitSource;
                unitPop.Cell = e.Cell;
                unitPop.Editor = e.Editor;
                unitPop.Placement = PlacementMode.Right;
                unitPop.PlacementTarget = e.Editor;
                unitPop.IsOpen = true;
                unitPop.StaysOpen = true;
                unitPop.DisplayCombo = false;
                unitPop.UnitType = reliefLoad.UnitType;
            }
        }

        private void LiqInputGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // Once editing has ended, the popup closes unless the mouse is over it or its combo is
            // showing.
            if (unitPop != null)
            {
                if (!unitPop.IsMouseOver && !unitPop.DisplayCombo)
                {
                    unitPop.IsOpen = false;
                }
                // StaysOpen is cleared in every case, so a later click outside can close the
                // popup.
                unitPop.StaysOpen = false;
            }
        }

        private void LiqInputGrid_Unloaded(object sender, RoutedEventArgs e)
        {
            if (unitPop != null)
            {
                // Closes the popup when the grid unloads, so it does not stay on screen without
                // its grid.
                unitPop.IsOpen = false;
                unitPop.StaysOpen = false;
            }
        }

        private void LiqInputGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (unitPop != null)
            {
                unitPop.IsOpen = false;
            }
        }

        public void Cell_EditModeValidationError(object sender, Infragistics.Windows.Editors.Events.EditModeValidationErrorEventArgs e)
        {
        }

        /// <summary>
        /// Cancels updates to cells whose editor is read-only or whose presenter is disabled. A
        /// cell with no presenter is let through.
        /// </summary>
        private void LiqInputGrid_CellUpdating(object sender, CellUpdatingEventArgs e)
        {
            CellValuePresenter cvp = CellValuePresenter.FromCell(e.Cell);
            if (cvp is not null)
            {
                // The non-short-circuit | evaluates both conditions every time.
                if (cvp.Editor.IsReadOnly | cvp.IsEnabled == false)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs only for editable cells and takes one of three paths: the user is working in the
        /// popup, a popup exists but is not in use, or no popup exists.
        /// </summary>
        private void LiqInputGrid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                var reliefLoad = (GridDataItem)e.Cell.Record.DataItem;
                if (unitPop is not null)
                {
                    // While the user is in the popup, no range check runs. A NaN result with
                    // non-empty text reverts the value, and the popup is kept open with
                    // IsValueValid false.
                    if (unitPop.IsMouseOver | unitPop.DisplayCombo)
                    {
                        if (double.TryParse(Conversions.ToString(e.Editor.Value), out double result))
                        {
                            if (double.IsNaN(result) && !string.IsNullOrEmpty(e.Editor.Text))
                            {
                                MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                e.Editor.Value = reliefLoad.OriginalValue;
                            }
                        }
                        unitPop.IsOpen = true;
                        reliefLoad.IsValueValid = false;
                    }
                    else
                    {
                        // The user has left the popup, so it closes and the value is checked the
                        // same way as on the no-popup path.
                        unitPop.IsOpen = false;
                        if (e.Editor.Value is not null)
                        {
                            if (double.TryParse(Conversions.ToString(e.Editor.Value), out double result))
                            {
                                // Both sides are rounded to 8 decimals before comparing, so
                                // 10.000000001 against a MaxInclusive of 10 rounds to 10 and is
                                // accepted.
                                if (System.Math.Round(result, 8) <= Conversions.ToDouble(reliefLoad.ValueConstraint.MaxInclusive) && System.Math.Round(result, 8) >= Conversions.ToDouble(reliefLoad.ValueConstraint.MinInclusive))
                                {
                                    reliefLoad.IsValueValid = true;
                                }
                                else if (!double.IsNaN(result))
                                {
                                    // A number outside the range sets ValueAccepted on the popup,
                                    // shows msg_invalid and reverts to OriginalValue. IsValueValid
                                    // keeps its earlier value.
                                    unitPop.ValueAccepted = true;
                                    MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    e.Editor.Value = reliefLoad.OriginalValue;
                                }
                                else
                                {
                                    // For NaN, the message appears only when text was typed, but
                                    // the value is reverted either way.
                                    if (!string.IsNullOrEmpty(e.Editor.Text))
                                    {
                                        MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    }
                                    e.Editor.Value = reliefLoad.OriginalValue;
                                }
                            }
                            else
                            {
                                // A value that does not parse as a double skips the range check
                                // and is marked valid.
                                reliefLoad.IsValueValid = true;
                            }
                        }
                        else
                        {
                            // An empty (null) value marks the row not valid and shows no message.
                            reliefLoad.IsValueValid = false;
                        }
                    }
                    // StaysOpen is cleared after every outcome in the popup path.
                    unitPop.StaysOpen = false;
                }
                else if (e.Editor.Value is not null)
                {
                    // Without a popup, the same range and NaN checks apply, but ValueAccepted is
                    // not set.
                    if (double.TryParse(Conversions.ToString(e.Editor.Value), out double result))
                    {
                        if (System.Math.Round(result, 8) <= Conversions.ToDouble(reliefLoad.ValueConstraint.MaxInclusive) && System.Math.Round(result, 8) >= Conversions.ToDouble(reliefLoad.ValueConstraint.MinInclusive))
                        {
                            reliefLoad.IsValueValid = true;
                        }
                        else if (!double.IsNaN(result))
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = reliefLoad.OriginalValue;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(e.Editor.Text))
                            {
                                MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            e.Editor.Value = reliefLoad.OriginalValue;
                        }
                    }
                    else
                    {
                        reliefLoad.IsValueValid = true;
                    }
                }
                else
                {
                    // With no popup, a null value likewise marks the row not valid.
                    reliefLoad.IsValueValid = false;
                }
            }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore IDE1006 // Naming Styles
