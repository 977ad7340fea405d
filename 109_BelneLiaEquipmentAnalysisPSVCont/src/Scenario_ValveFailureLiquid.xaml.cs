/*
 * Shows the liquid valve-failure inputs in an Infragistics XamDataGrid and checks each edit
 * against its row's limits. LoadGridData builds the rows from the MainViewModel's VFL properties
 * and reads _vm, which Loaded or UpdateForm must first take from the DataContext. When an editable
 * row that has a unit starts editing, a CellUnitPopup opens beside the editor. The edit-end,
 * selection, key and unload handlers share the unitPop field to close the popup, keep it open or
 * open its drop-down. EditModeEnding parses the entered value and, when it is out of range or not
 * a number, shows a message and puts back OriginalValue.
 */
using System;
using System.Linq;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class ValveFailureLiquidScenarioView : BaseUserControl
    {
        /// <summary>
        /// View model taken from the DataContext; it stays null until Loaded finds a DataContext or
        /// UpdateForm runs.
        /// </summary>
        private MainViewModel _vm;
        /// <summary>
        /// Popup for the last unit row that started editing. A new one replaces it on each such
        /// edit, and it is never set back to null, so the other handlers act on the most recent
        /// popup.
        /// </summary>
        private CellUnitPopup unitPop;

        /// <summary>
        /// Gives outside code the current unit popup; it is null until a unit row has been edited.
        /// </summary>
        public CellUnitPopup TUnitPop
        {
            get
            {
                return unitPop;
            }
        }

        public ValveFailureLiquidScenarioView()
        {
            // Loaded loads the grid rows; the Unloaded handler does nothing.
            this.Loaded += new System.Windows.RoutedEventHandler(this.Scenario_ValveFailureLiquid_Loaded);

            this.Unloaded += new System.Windows.RoutedEventHandler(this.Scenario_ValveFailureLiquid_Unloaded);
            unitPop = null;
            this.InitializeComponent();
        }

        // single place, where these is forcing update.
        public void UpdateForm(bool bchangeunit = false)
        {
            // The hard cast throws if the DataContext is some other type. A null DataContext
            // leaves _vm null, and LoadGridData then fails when it reads _vm.
            _vm = (MainViewModel)this.DataContext;
            LoadGridData();

            // With bchangeunit true only the grid is rebuilt; the view model's edit boxes are not
            // refreshed.
            if (!bchangeunit)
            {
                ((MainViewModel)this.DataContext).UpdateEditBoxes_ValveFailureLiq();
            }
        }

        private void Scenario_ValveFailureLiquid_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _vm = (MainViewModel)this.DataContext;

            // Unlike UpdateForm, Loaded checks for a null view model before building rows.
            if (_vm != null)
            {
                // Load Valve Failure Liquid Grid Data only when page is loaded
                LoadGridData();
            }
        }

        private void Scenario_ValveFailureLiquid_Unloaded(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// This needs _vm, which Loaded and UpdateForm read from the DataContext.
        /// </summary>
        private void LoadGridData()
        {
            // Rows with a unit also get a unit type, a default display unit and the view model's
            // current unit-of-measure value, on top of the value, property name and label.
            GridDataItem item = new GridDataItem(_vm, _vm.VFLInletPress_rel, "VFLInletPress_rel", PSVControlResources.FormResource.lbl_VFPress,
                                    "GaugePressure", PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit, _vm.VFLUOMInletPress_Rel);

            // HasUnit makes EditModeStarting open the unit popup for this row, and UnitSource is
            // handed to that popup as its list of units.
            item.HasUnit = true;

            item.UnitSource = PSVControlResources.GenaricSettings.GaugePressUnits;

            GridDataItem item2 = new GridDataItem(_vm, _vm.VFLFlowToProc, "VFLFlowToProc", PSVControlResources.FormResource.lbl_VFNoramlFlow,
                                    "MassFlow", PSVControlResources.DefaultUnits.Instance.MassFlowDisplayUnit, _vm.VFLUOMFlowToProc);

            item2.HasUnit = true;

            item2.UnitSource = PSVControlResources.GenaricSettings.MassflowUnits;

            // The CV, coefficient and specific gravity rows are built without unit arguments and
            // are not marked HasUnit here, so editing them opens no popup.
            GridDataItem item3 = new GridDataItem(_vm, _vm.VFLCV_100, "VFLCV_100", PSVControlResources.FormResource.lbl_VFCV);

            GridDataItem item4 = new GridDataItem(_vm, _vm.VFLCoeff_Kv_Rel, "VFLCoeff_Kv_Rel", PSVControlResources.FormResource.lbl_CriFlowFactor);

            GridDataItem item9 = new GridDataItem(_vm, _vm.VFLSpecGravity_Rel, "VFLSpecGravity_Rel", PSVControlResources.FormResource.lbl_SpeGravity);

            GridDataItem item5 = new GridDataItem(_vm, _vm.VFLCritPress_Rel, "VFLCritPress_Rel", PSVControlResources.FormResource.lbl_LiqCriPre,
                                    "GaugePressure", PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit, _vm.VFLUOMCritPress_Rel);

            item5.HasUnit = true;

            item5.UnitSource = PSVControlResources.GenaricSettings.GaugePressUnits;

            GridDataItem item6 = new GridDataItem(_vm, _vm.VFLVapPress_Rel, "VFLVapPress_Rel", PSVControlResources.FormResource.lbl_LiqVapPre,
                                    "GaugePressure", PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit, _vm.VFLUOMVapPress_Rel);

            item6.HasUnit = true;

            item6.UnitSource = PSVControlResources.GenaricSettings.GaugePressUnits;

            // Rows are added in this order: inlet pressure, flow, CV, coefficient, specific
            // gravity (item9), critical pressure, vapour pressure.
            System.Collections.Generic.List<GridDataItem> lstdata = new System.Collections.Generic.List<GridDataItem>();

            lstdata.Add(item);

            lstdata.Add(item2);

            lstdata.Add(item3);

            lstdata.Add(item4);

            lstdata.Add(item9);

            lstdata.Add(item5);

            lstdata.Add(item6);

            // The old binding is cleared before the new list is set, so each call replaces all
            // rows.
            this.valveFailLiqInput_Grid.DataSource = null;

            this.valveFailLiqInput_Grid.DataSource = lstdata;
        }

        private void valveFailLiqInput_Grid_EditModeStarting(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs e)
        {
            // The record's DataItem is a GridDataItem because DataSource is the list built in
            // LoadGridData.
            GridDataItem gridDataItem = (GridDataItem)e.Cell.Record.DataItem;

            // Read-only cells and rows without a unit get no new popup, and unitPop keeps whatever
            // it held before.
            if ((e.Editor.IsReadOnly == false) && gridDataItem.HasUnit)
            {
                unitPop = new CellUnitPopup();

                Infragistics.Windows.Editors.ValueEditor editor = e.Editor;

                unitPop.DefaultUnit = gridDataItem.DefaultUnit;

                unitPop.UnitSource = gridDataItem.UnitSource;

                unitPop.Cell = e.Cell;

                unitPop.Editor = e.Editor;

                unitPop.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;

                unitPop.PlacementTarget = editor;

                unitPop.IsOpen = true;

                unitPop.StaysOpen = true;

                // DisplayCombo starts false. A Space key press sets it true, and while it is true
                // the edit-end handlers keep the popup open.
                unitPop.DisplayCombo = false;

                unitPop.UnitType = gridDataItem.UnitType;
            }
        }

        private void valveFailLiqInput_Grid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            if (unitPop != null)
            {
                // The popup closes only when the mouse is not over it and its combo is not shown,
                // so moving into the popup to pick a unit does not close it.
                if ((unitPop.IsMouseOver == false) && (unitPop.DisplayCombo == false))
                {
                    unitPop.IsOpen = false;
                }
            }

            if (unitPop != null)
            {
                unitPop.StaysOpen = false;
            }
        }

        /// <summary>
        /// Choosing another selection in the grid closes any open unit popup.
        /// </summary>
        private void valveFailLiqInput_Grid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            if (unitPop != null)
            {
                unitPop.IsOpen = false;
            }
        }

        /// <summary>
        /// Closes the popup and clears StaysOpen when the grid unloads.
        /// </summary>
        private void valveFailLiqInput_Grid_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (unitPop != null)
            {
                unitPop.IsOpen = false;

                unitPop.StaysOpen = false;
            }
        }

        private void valveFailLiqInput_Grid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // While the popup is open, Space shows its combo and opens the drop-down. Marking the
            // event handled keeps the space out of the cell editor.
            if (unitPop != null && unitPop.IsOpen)
            {
                if (e.Key == System.Windows.Input.Key.Space)
                {
                    unitPop.DisplayCombo = true;

                    unitPop.OpenDropDown = true;

                    e.Handled = true;
                }
            }
        }

        public void CellValuePresenter_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Acts only when at most one item is selected. It clears the cell selection, and
            // unless the cell is being edited it focuses, activates and selects the right-clicked
            // cell.
            if (((Infragistics.Windows.DataPresenter.XamDataGrid)((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).DataPresenter).SelectedItems.Count() <= 1)
            {
                ((Infragistics.Windows.DataPresenter.XamDataGrid)((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).DataPresenter).SelectedItems.Cells.Clear();

                if (!((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsInEditMode)
                {
                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).Focus();

                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsActive = true;

                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsSelected = true;
                }
            }
        }

        private void SelectAll_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The sender must be a MenuItem whose DataContext is a DataRecord, or the casts throw.
            Infragistics.Windows.DataPresenter.XamDataGrid dp = (Infragistics.Windows.DataPresenter.XamDataGrid)((Infragistics.Windows.DataPresenter.DataRecord)((System.Windows.Controls.MenuItem)sender).DataContext).DataPresenter;

            foreach (Infragistics.Windows.DataPresenter.DataRecord record in dp.Records)
            {
                foreach (Infragistics.Windows.DataPresenter.Cell cell in record.Cells)
                {
                    // Cells in hidden fields are skipped, so only visible cells become selected.
                    if (cell.Field.VisibilityResolved == System.Windows.Visibility.Visible)
                    {
                        cell.IsSelected = true;
                    }
                }
            }
        }

        private void valveFailLiqInput_Grid_EditModeEnding(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs e)
        {
            // Read-only editors skip all validation.
            if (e.Editor.IsReadOnly == false)
            {
                GridDataItem gridDataItem = (GridDataItem)e.Cell.Record.DataItem;
                double result;

                if (unitPop != null)
                {
                    // This branch runs while the user is using the popup, either because the mouse
                    // is over it or because its combo is shown. The value is flagged only when it
                    // parses to NaN and the text is not empty; the popup stays open and the row is
                    // marked invalid.
                    if (unitPop.IsMouseOver | unitPop.DisplayCombo)
                    {
                        if (double.TryParse(Convert.ToString(e.Editor.Value), out result) && (double.IsNaN(result) & !string.IsNullOrEmpty(e.Editor.Text)))
                        {
                            MessageBox.Show(PSVControlResources.FormResource.message_invalidInput, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);

                            e.Editor.Value = gridDataItem.OriginalValue;
                        }

                        unitPop.IsOpen = true;

                        gridDataItem.IsValueValid = false;
                    }
                    else
                    {
                        // In this branch the user has left the popup, so it is closed and the
                        // value is checked against the row's limits.
                        unitPop.IsOpen = false;

                        // Value=nothing indicates that it has been force reset by sizing engine.
                        if (e.Editor.Value == null)
                        {
                            gridDataItem.IsValueValid = false;
                        }
                        else
                        {
                            if (double.TryParse(Convert.ToString(e.Editor.Value), out result))
                            {
                                // The bounds are inclusive. With MinInclusive 0 and MaxInclusive
                                // 100, 100 is valid, while 150 shows msg_invalid and restores
                                // OriginalValue. NaN fails both comparisons and drops to the NaN
                                // branch.
                                if (result <= Convert.ToDouble(gridDataItem.ValueConstraint.MaxInclusive) && result >= Convert.ToDouble(gridDataItem.ValueConstraint.MinInclusive))
                                {
                                    gridDataItem.IsValueValid = true;
                                }
                                else if (!double.IsNaN(result))
                                {
                                    // ValueAccepted is set only for an out-of-range number in the
                                    // popup path. IsValueValid is left as it was.
                                    unitPop.ValueAccepted = true;

                                    MessageBox.Show(PSVControlResources.FormResource.msg_invalid, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);

                                    e.Editor.Value = gridDataItem.OriginalValue;
                                }
                                else  // Means NAN and not empty i.e. invalid entry
                                {
                                    // An empty NaN entry is restored without a message; a
                                    // non-empty one also shows the invalid-input message.
                                    if (!string.IsNullOrEmpty(e.Editor.Text))
                                    {
                                        MessageBox.Show(PSVControlResources.FormResource.message_invalidInput, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    }

                                    e.Editor.Value = gridDataItem.OriginalValue;
                                }
                            }
                            else
                            {
                                // When the value's text does not parse as a double, the row is
                                // marked valid and nothing is restored.
                                gridDataItem.IsValueValid = true;
                            }
                        }
                    }

                    // StaysOpen is cleared and the method returns, so the path without a popup
                    // below does not run as well.
                    unitPop.StaysOpen = false;

                    return;
                }
                else
                {
                    // Value=nothing indicates that it has been force reset by sizing engine.
                    if (e.Editor.Value == null)
                    {
                        // When no popup has been created, the same range and NaN rules apply, but
                        // no popup is opened or closed.
                        gridDataItem.IsValueValid = false;
                    }
                    else
                    {
                        if (double.TryParse(Convert.ToString(e.Editor.Value), out result))
                        {
                            if (result <= Convert.ToDouble(gridDataItem.ValueConstraint.MaxInclusive) && result >= Convert.ToDouble(gridDataItem.ValueConstraint.MinInclusive))
                            {
                                gridDataItem.IsValueValid = true;

                                return;
                            }
                            else  // means the input value is not as per the contraint.
                            {
                                // An out-of-range number shows msg_invalid and restores the
                                // original value, leaving IsValueValid unchanged.
                                if (!double.IsNaN(result))
                                {
                                    MessageBox.Show(PSVControlResources.FormResource.msg_invalid, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);

                                    e.Editor.Value = gridDataItem.OriginalValue;

                                    return;
                                }
                                else    // Means NAN and not empty i.e. invalid entry
                                {
                                    if (!string.IsNullOrEmpty(e.Editor.Text))
                                    {
                                        MessageBox.Show(PSVControlResources.FormResource.message_invalidInput, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    }

                                    e.Editor.Value = gridDataItem.OriginalValue;

                                    return;
                                }
                            }
                        }
                        else
                        {
                            // As in the popup path, text that does not parse is accepted as valid.
                            gridDataItem.IsValueValid = true;

                            return;
                        }
                    }
                }
            }
        }
    }
}
