/*
 * Code-behind for a WPF user control that shows tube rupture inputs and values from a
 * MainViewModel in a nine-row XamDataGrid and guards edits to those cells. The grid is built on
 * Loaded and rebuilt by UpdateForm, both reading the DataContext into vm first. Editing a row that
 * has units opens a CellUnitPopup beside the cell's editor. The unitPop field is shared by all the
 * grid handlers: they reopen it, close it or let it close depending on mouse position and whether
 * its unit combo is showing. EditModeEnding checks the entered value against the row's range, and
 * on failure shows a message and restores the original value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class Scenario_TubeRuptureMixed : BaseUserControl
    {
        /// <summary>
        /// Set from DataContext in the Loaded handler and in UpdateForm; LoadLiqInputGrid reads its
        /// properties, so it must be non-null before the grid is built.
        /// </summary>
        private MainViewModel vm;
        /// <summary>
        /// Popup for the cell currently being edited; it stays null until the first edit of a row
        /// with units, and each such edit replaces it with a new instance.
        /// </summary>
        private CellUnitPopup unitPop = null;

        #region Constructor
        public Scenario_TubeRuptureMixed()
        {
            this.Loaded += new RoutedEventHandler(Scenario_TubeRuptureMixed_Loaded);
            this.Unloaded += new RoutedEventHandler(Scenario_TubeRuptureMixed_Unloaded);
            unitPop = null;
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Exposes the current popup to outside callers; it returns null until a row with units has
        /// been edited.
        /// </summary>
        public CellUnitPopup TUnitPop
        {
            get
            {
                return unitPop;
            }
        }

        private void Scenario_TubeRuptureMixed_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast throws if DataContext is set to something other than a MainViewModel; a
            // null DataContext gives a null vm, and the grid is then left unbuilt.
            vm = (MainViewModel)this.DataContext;
            // The inherited flag is set true on load and cleared again in CleanControl.
            if (!mCleanCheck)
            {
                mCleanCheck = true;
            }
            if (vm != null)
            {
                LoadLiqInputGrid();
            }
        }

        /// <summary>
        /// Each GridDataItem receives the view model, the current value, the property name, a label
        /// resource, a unit type, a default display unit and the stored unit id; the order of the
        /// Add calls sets the row order in the grid.
        /// </summary>
        public void LoadLiqInputGrid()
        {
            List<GridDataItem> data = new List<GridDataItem>();

            // HasUnit = true is what makes EditModeStarting open the unit popup for this row, and
            // UnitSource supplies the units it offers.
            GridDataItem tRMDiam = new GridDataItem(vm, vm.TRMID, "TRMID", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_TFDiameter, "SmallLength", BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.SmallLengthDisplayUnit, vm.TRMUOMID)
            {
                HasUnit = true,
                UnitSource = BelneLia.EquipmentAnalysis.PSVControlResources.GenaricSettings.SmallLengthUnits
            };

            GridDataItem tRMOperPress = new GridDataItem(vm, vm.TRMOperPress, "TRMOperPress", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_TFOPress, "GaugePressure", BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit, vm.TRMUOMOperPress)
            {
                HasUnit = true,
                UnitSource = BelneLia.EquipmentAnalysis.PSVControlResources.GenaricSettings.GaugePressUnits
            };

            // The upper bound is tied to the kelvin unit string rather than to the unit chosen for
            // display.
            GridDataItem tRMRelievingTemp = new GridDataItem(vm, vm.TRMRelievingTemp, "TRMRelievingTemp", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_OperTemp, "Temperature", BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.TempDisplayUnit, vm.TRMUOMRelievingTemp)
            {
                HasUnit = true,
                UnitSource = BelneLia.EquipmentAnalysis.PSVControlResources.GenaricSettings.TempUnits,
                MaxValue = 1e+30,
                MaxValueBaseOnUnit = BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.Temp_K
            };
            // Enforce an arbitrary max. Temperature
            GridDataItem tRMTypeFlow = new GridDataItem(vm, vm.TRMTypeFlow, "TRMTypeFlow", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_FlowType, "", "", "")
            {
                IsReadOnly = true
            };

            // The rows from here on pass empty unit type and unit strings and are read-only, so
            // they never open the unit popup.
            GridDataItem tRMSpecGravity = new GridDataItem(vm, vm.TRMSpecGravity, "TRMSpecGravity", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_LiqSpecGravity, "", "", "")
            {
                IsReadOnly = true
            };

            GridDataItem tRMCompress = new GridDataItem(vm, vm.TRMCompress, "TRMCompress", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_Compress, "", "", "")
            {
                IsReadOnly = true
            };

            GridDataItem tRMSpecHeatRatio = new GridDataItem(vm, vm.TRMSpecHeatRatio, "TRMSpecHeatRatio", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_SpecHeatRatio, "", "", "")
            {
                IsReadOnly = true
            };

            GridDataItem tRMMolWeight = new GridDataItem(vm, vm.TRMMolWeight, "TRMMolWeight", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lbl_vMW, "", "", "")
            {
                IsReadOnly = true
            };

            GridDataItem tRMVaporRatio = new GridDataItem(vm, vm.TRMVaporRatio, "TRMVaporRatio", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.lblVaporRatio, "", "", "")
            {
                IsReadOnly = true
            };

            data.Add(tRMDiam);
            data.Add(tRMOperPress);
            data.Add(tRMRelievingTemp);
            data.Add(tRMTypeFlow);
            data.Add(tRMSpecGravity);
            data.Add(tRMCompress);
            data.Add(tRMSpecHeatRatio);
            data.Add(tRMMolWeight);
            data.Add(tRMVaporRatio);

            // The source is cleared first so the grid drops its existing records before it binds
            // the new list.
            MixInputGrid.DataSource = null;
            MixInputGrid.DataSource = data;
        }

        private void Scenario_TubeRuptureMixed_Unloaded(object sender, EventArgs e)
        {
            CleanControl();
        }
        /// <summary>
        /// Resets the inherited flag set on load, then defers to the base cleanup; Unloaded routes
        /// here.
        /// </summary>
        public override void CleanControl()
        {
            if (mCleanCheck)
            {
                mCleanCheck = false;
            }
            base.CleanControl();
        }

        /// <summary>
        /// Unlike the Loaded handler, this does not check for null, so DataContext must already be
        /// a MainViewModel. The bchangeunit value does not change what runs.
        /// </summary>
        public void UpdateForm(bool bchangeunit = false)
        {
            vm = (MainViewModel)this.DataContext;
            LoadLiqInputGrid();
        }

        private void MixInputGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            // Every record's DataItem is a GridDataItem, because LoadLiqInputGrid binds only that
            // type.
            GridDataItem gDataItem = (GridDataItem)e.Cell.Record.DataItem;

            if (!e.Editor.IsReadOnly)
            {
                if (gDataItem.HasUnit)
                {
                    // A fresh popup is built for each edit and filled from the row item. StaysOpen
                    // keeps it up while the editor has focus, and DisplayCombo starts false until
                    // Space is pressed in PreviewKeyDown.
                    unitPop = new CellUnitPopup();
                    ValueEditor editor1 = e.Editor;
                    unitPop.DefaultUnit = gDataItem.DefaultUnit;
                    unitPop.UnitSource = gDataItem.UnitSource;
                    unitPop.Cell = e.Cell;
                    unitPop.Editor = editor1;
                    unitPop.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                    unitPop.PlacementTarget = editor1;
                    unitPop.IsOpen = true;
                    unitPop.StaysOpen = true;
                    unitPop.DisplayCombo = false;
                    unitPop.UnitType = gDataItem.UnitType;
                }
            }
        }
        /// <summary>
        /// The popup stays open if the mouse is over it or its combo is showing, so the user can
        /// still pick a unit. In both cases StaysOpen is cleared so a later outside click closes
        /// it.
        /// </summary>
        private void MixInputGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {

            if (unitPop != null)
            {
                if (!unitPop.IsMouseOver && !unitPop.DisplayCombo)
                {
                    unitPop.IsOpen = false;
                }
                unitPop.StaysOpen = false;
            }
        }

        /// <summary>
        /// Any change of selection closes the popup so it does not linger beside a cell that is no
        /// longer active.
        /// </summary>
        private void MixInputGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (unitPop != null)
            {
                unitPop.IsOpen = false;
            }
        }

        /// <summary>
        /// The popup is closed when the grid unloads so it does not stay on screen without its
        /// placement target.
        /// </summary>
        private void MixInputGrid_Unloaded(object sender, RoutedEventArgs e)
        {
            if (unitPop != null)
            {
                unitPop.IsOpen = false;
                unitPop.StaysOpen = false;
            }
        }

        public void Cell_EditModeValidationError(object sender, Infragistics.Windows.Editors.Events.EditModeValidationErrorEventArgs e)
        {
        }

        /// <summary>
        /// Space while the popup is open shows its unit combo and drops it down; marking the key
        /// handled keeps the space out of the cell text.
        /// </summary>
        private void MixInputGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (unitPop != null && unitPop.IsOpen == true && e.Key == Key.Space)
            {
                unitPop.DisplayCombo = true;
                unitPop.OpenDropDown = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// With more than one item selected nothing happens, so an existing multi-selection
        /// survives the right click.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // code to prevent selection of multiple rows when right clicking
            if (((IEnumerable<Infragistics.Windows.Selection.ISelectableItem>)((XamDataGrid)((CellValuePresenter)sender).DataPresenter).SelectedItems).Count() <= 1)
            {
                ((XamDataGrid)((CellValuePresenter)sender).DataPresenter).SelectedItems.Cells.Clear();
                // A cell in edit mode keeps its editor focus; only cells not being edited are
                // focused, activated and selected.
                if (!((CellValuePresenter)sender).IsInEditMode)
                {
                    ((CellValuePresenter)sender).Focus();
                    ((CellValuePresenter)sender).IsActive = true;
                    ((CellValuePresenter)sender).IsSelected = true;
                }
            }
        }

        /// <summary>
        /// The grid is found through the menu item's DataContext, which must be a DataRecord. Every
        /// cell in a visible field of every record is selected, and hidden fields are skipped.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            XamDataGrid XMDG = (XamDataGrid)((DataRecord)((MenuItem)sender).DataContext).DataPresenter;

            foreach (DataRecord DClv in XMDG.Records)
            {
                foreach (Cell dc in DClv.Cells)
                {
                    if (dc.Field.VisibilityResolved == Visibility.Visible)
                    {
                        dc.IsSelected = true;
                    }
                }
            }

        }

        /// <summary>
        /// Blocks value updates to cells whose editor is read-only or disabled; cells without a
        /// presenter pass through unchanged.
        /// </summary>
        private void MixInputGrid_CellUpdating(object sender, CellUpdatingEventArgs e)
        {
            CellValuePresenter CVP = CellValuePresenter.FromCell(e.Cell);
            if (CVP != null && (CVP.Editor.IsReadOnly || !CVP.IsEnabled))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validation runs only for editable cells. It takes one of three paths: the user is still
        /// working in the popup, the popup exists but is not in use, or there is no popup.
        /// </summary>
        private void MixInputGrid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                GridDataItem gDataItem = (GridDataItem)e.Cell.Record.DataItem;

                if (unitPop != null)
                {
                    // The user is still working with the units, so the popup is kept open and the
                    // value is marked invalid rather than accepted.
                    if (unitPop.IsMouseOver == true || unitPop.DisplayCombo == true)
                    {
                        double dvalue;
                        // A NaN value that parses while text is present means the typed text did
                        // not turn into a number.
                        if (double.TryParse(Convert.ToString(e.Editor.Value), out dvalue))
                        {
                            if (double.IsNaN(dvalue) && !string.IsNullOrEmpty(e.Editor.Text))
                            {
                                // make sure only numeric exists in text
                                MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.message_invalidInput, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                e.Editor.Value = gDataItem.OriginalValue;
                            }
                        }
                        unitPop.IsOpen = true;
                        gDataItem.IsValueValid = false;
                    }
                    else
                    {
                        unitPop.IsOpen = false;

                        if (e.Editor.Value != null)
                        {
                            double dval;
                            if (double.TryParse(Convert.ToString(e.Editor.Value), out dval))
                            {
                                // Rounding to 8 places before comparing means, for example, that
                                // 100.000000001 against a maximum of 100 rounds to 100 and passes.
                                // NaN fails both comparisons and falls through to the later
                                // branches.
                                if (Math.Round(dval, 8) <= Convert.ToDouble(gDataItem.ValueConstraint.MaxInclusive) && Math.Round(dval, 8) >= Convert.ToDouble(gDataItem.ValueConstraint.MinInclusive))
                                {
                                    gDataItem.IsValueValid = true;
                                }
                                else if (!double.IsNaN(dval))
                                {
                                    // The popup is flagged as having had its value handled before
                                    // the range error is shown and the original value restored.
                                    unitPop.ValueAccepted = true;
                                    MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.msg_invalid, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                    e.Editor.Value = gDataItem.OriginalValue;
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(e.Editor.Text))
                                    {
                                        // make sure only numeric exists in text
                                        MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.message_invalidInput, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                    }
                                    e.Editor.Value = gDataItem.OriginalValue;
                                }
                            }
                            else
                            {
                                // A non-null value that does not parse as a double is accepted as
                                // valid without a range check.
                                gDataItem.IsValueValid = true;
                            }
                        }
                        else
                        {
                            // A null value is marked invalid and left as it is, with no message
                            // and no restore.
                            gDataItem.IsValueValid = false;
                        }
                    }
                    // StaysOpen is cleared on both branches so the popup can close normally
                    // afterward.
                    unitPop.StaysOpen = false;
                }
                else
                {
                    // With no popup, the same checks run as in the popup path, but each outcome
                    // returns at once.
                    if (e.Editor.Value != null)
                    {
                        double dval;
                        if (double.TryParse(Convert.ToString(e.Editor.Value), out dval))
                        {
                            if (Math.Round(dval, 8) <= Convert.ToDouble(gDataItem.ValueConstraint.MaxInclusive) && Math.Round(dval, 8) >= Convert.ToDouble(gDataItem.ValueConstraint.MinInclusive))
                            {
                                gDataItem.IsValueValid = true;
                                return;
                            }
                            else if (!double.IsNaN(dval))
                            {
                                MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.msg_invalid, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                e.Editor.Value = gDataItem.OriginalValue;
                                return;
                            }
                            else
                            {
                                // NaN with empty text restores the original value without showing
                                // a message; a message appears only when some text was typed.
                                if (!string.IsNullOrEmpty(e.Editor.Text))
                                {
                                    // make sure only numeric exists in text
                                    MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.message_invalidInput, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                                e.Editor.Value = gDataItem.OriginalValue;
                                return;
                            }
                        }
                        else
                        {
                            gDataItem.IsValueValid = true;
                            return;
                        }
                    }
                    else
                    {
                        gDataItem.IsValueValid = false;
                        return;
                    }
                }
            }
        }
    }
}
