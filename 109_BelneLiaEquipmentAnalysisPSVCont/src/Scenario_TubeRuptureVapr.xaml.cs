/*
 * Shows the tube-rupture vapour scenario as a seven-row input grid built from the MainViewModel
 * found in DataContext, and manages a unit-selection popup and value checks while cells are
 * edited. The control builds the rows when it loads and rebuilds them whenever UpdateForm is
 * called. When an editable row with a unit starts editing, a new CellUnitPopup is placed beside
 * its editor. The edit-end, selection, key and unload handlers then keep that popup open or close
 * it. EditModeEnding checks the typed value against the row's ValueConstraint and restores
 * OriginalValue when the value is rejected.
 */
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Selection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.VisualBasic.CompilerServices;
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	/// <summary>
	/// Interaction logic for Scenario_TubeRuptureVapr
	/// </summary>
	public partial class Scenario_TubeRuptureVapr : BaseUserControl
	{
		/// <summary>
		/// Set from DataContext in the Loaded handler and in UpdateForm; LoadVapInputGrid reads it
		/// without a check, so it must be non-null before that method runs.
		/// </summary>
		private MainViewModel vm;

	    /// <summary>
	    /// Stays null until the first editable unit row enters edit mode, and is replaced by a new
	    /// popup on each such edit; every handler tests it with "is object" before use.
	    /// </summary>
	    private CellUnitPopup unitPop;
        public CellUnitPopup TUnitPop { get { return this.unitPop; } }
        public Scenario_TubeRuptureVapr()
		{
			this.Loaded += Scenario_TubeRuptureVapr_Loaded;
			this.Unloaded += Scenario_TubeRuptureVapr_Unloaded;

            this.unitPop = null;
            this.InitializeComponent();
        }


		private void Scenario_TubeRuptureVapr_Loaded(object sender, RoutedEventArgs e)
		{
			// A DataContext of another type makes this cast throw; a null DataContext gives null,
			// and the grid is then left empty.
			this.vm = (MainViewModel)this.DataContext;

			if(this.vm != null)
			{
			    LoadVapInputGrid();
			}
		}

		public void LoadVapInputGrid()
		{
			// Row order matters: VapInputGrid_InitializeRecord edits record index 3 (the flow-type
			// row) as a string and every other row as a double, so adding or reordering rows here
			// must be matched there.
			List<GridDataItem> itemSource = new List<GridDataItem>();
			// The first three rows carry a unit type and a unit list with HasUnit set, which is
			// what makes VapInputGrid_EditModeStarting open the unit popup for them.
			GridDataItem item = new GridDataItem(vm, vm.TRVID, "TRVID", FormResource.lbl_TFDiameter, "SmallLength", DefaultUnits.Instance.SmallLengthDisplayUnit, vm.TRVUOMID);
			item.HasUnit = true;
			item.UnitSource = GenaricSettings.SmallLengthUnits;

			GridDataItem item1 = new GridDataItem(vm, vm.TRVOperPress, "TRVOperPress", FormResource.lbl_TFOPress, "GaugePressure", DefaultUnits.Instance.GaugePressDisplayUnit, vm.TRVUOMOperPress);
			item1.HasUnit = true;
			item1.UnitSource = GenaricSettings.GaugePressUnits;

			GridDataItem item2 = new GridDataItem(vm, vm.TRVRelievingTemp, "TRVRelievingTemp", FormResource.lbl_TRVRelTemp, "Temperature", DefaultUnits.Instance.TempDisplayUnit, vm.TRVUOMRelievingTemp);
			item2.HasUnit = true;
			item2.UnitSource = GenaricSettings.TempUnits;

			// Rows 3 to 6 are display-only results with no unit, so they never open a popup and
			// never reach the checks in EditModeEnding.
			GridDataItem item3 = new GridDataItem(vm, vm.TRVTypeFlow, "TRVTypeFlow", FormResource.lbl_FlowType, "", "", "");
			item3.IsReadOnly = true;
			item3.ContentAlignment = HorizontalAlignment.Left;

			GridDataItem item4 = new GridDataItem(vm, vm.TRVMolWeight, "TRVMolWeight", FormResource.lbl_MW, "", "", "");
			item4.IsReadOnly = true;

			GridDataItem item5 = new GridDataItem(vm, vm.TRVCompress, "TRVCompress", FormResource.lbl_Compress, "", "", "");
			item5.IsReadOnly = true;

			GridDataItem item6 = new GridDataItem(vm, vm.TRVSpecHeatRatio, "TRVSpecHeatRatio", FormResource.lbl_SpecHeatRatio, "", "", "");
			item6.IsReadOnly = true;

			itemSource.Add(item);
			itemSource.Add(item1);
			itemSource.Add(item2);
			itemSource.Add(item3);
			itemSource.Add(item4);
			itemSource.Add(item5);
			itemSource.Add(item6);

			// Clearing the source first makes the grid drop its current records before the freshly
			// built list is bound, so a rebuild always shows new rows.
			this.VapInputGrid.DataSource = null;
			this.VapInputGrid.DataSource = itemSource;

		}

         private void Scenario_TubeRuptureVapr_Unloaded(object sender, EventArgs e)
        {
            CleanControl();
        }

        public override void CleanControl()
        {
            base.CleanControl();
        }

        /// <summary>
        /// Re-reads DataContext and rebuilds every row, so the grid shows the view model's current
        /// values; the flag does not change what is done.
        /// </summary>
        public void UpdateForm(bool bchangeunit = false)
		{
			this.vm = (MainViewModel)this.DataContext;
			LoadVapInputGrid();
		}

        #region Unit popup

		/// <summary>
		/// Opens a popup only for editable cells whose item has a unit. StaysOpen is true so the
		/// popup survives focus moving into it. DisplayCombo starts false and the dropdown stays
		/// hidden until Space is pressed in VapInputGrid_PreviewKeyDown.
		/// </summary>
		private void VapInputGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            GridDataItem oDataItem = (GridDataItem)e.Cell.Record.DataItem;
            if (e.Editor.IsReadOnly == false)
            {
                if (oDataItem.HasUnit)
                {
                    this.unitPop = new CellUnitPopup();

                    ValueEditor oValueEditor = e.Editor;
                    this.unitPop.DefaultUnit = (oDataItem.DefaultUnit);
                    this.unitPop.UnitSource = (oDataItem.UnitSource);
                    this.unitPop.Cell = (e.Cell);
                    this.unitPop.Editor = (oValueEditor);
                    this.unitPop.Placement = (System.Windows.Controls.Primitives.PlacementMode.Right);
                    this.unitPop.PlacementTarget = (oValueEditor);
                    this.unitPop.IsOpen = (true);
                    this.unitPop.StaysOpen = (true);
                    this.unitPop.DisplayCombo = false;
                    this.unitPop.UnitType = (oDataItem.UnitType);

                }
            }
        }

		/// <summary>
		/// Closes the popup when an edit ends, unless the mouse is over it or its combo is showing.
		/// This lets a click into the popup complete the unit choice. StaysOpen is reset so that a
		/// later click elsewhere can close the popup.
		/// </summary>
		private void VapInputGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            if ((this.unitPop is object))
            {
                // The non-short-circuit "&" evaluates both operands; the popup is closed only when
                // neither condition holds.
                if (!this.unitPop.IsMouseOver & !unitPop.DisplayCombo)
                {
                    this.unitPop.IsOpen = false;
                }

                this.unitPop.StaysOpen = false;
            }
        }

        /// <summary>
        /// Any change of selection in the grid closes an open popup, so it never stays beside a
        /// cell that is no longer selected.
        /// </summary>
        private void VapInputGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if ((this.unitPop is object))
            {
                this.unitPop.IsOpen = false;
            }
        }

        #endregion

		#region Event Methods

		/// <summary>
		/// Closes the popup when the grid unloads, so it does not remain on screen after the
		/// control has gone.
		/// </summary>
		private void VapInputGrid_Unloaded(Object sender, RoutedEventArgs e)
        {
            if ((this.unitPop is object))
            {
                this.unitPop.IsOpen = false;
                this.unitPop.StaysOpen = false;
            }
        }

		/// <summary>
		/// Every edit-mode validation error shows the same message; the editor's value is not
		/// changed here.
		/// </summary>
		public void Cell_EditModeValidationError(object sender, Infragistics.Windows.Editors.Events.EditModeValidationErrorEventArgs e)
		{
			  MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
		}

        /// <summary>
        /// Cells[1] is the value column. Record 3 holds the flow-type text, so it edits as a
        /// string; record 0 (the diameter row), for example, edits as a double.
        /// </summary>
        private void VapInputGrid_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            if (e.Record.Index == 3)
            {
                ((DataRecord)e.Record).Cells[1].EditAsType = typeof(string);
            }
            else
            {
                ((DataRecord)e.Record).Cells[1].EditAsType = typeof(double);
            }
        }

   	/// <summary>
   	/// While the popup is open, Space shows its combo and opens the dropdown. Handled keeps the
   	/// space out of the editor, and DisplayCombo true makes EditModeEnding keep the popup open.
   	/// </summary>
   	private void VapInputGrid_PreviewKeyDown(object sender, KeyEventArgs e)
            {
                if ((this.unitPop is object))
                {
                    if (this.unitPop.IsOpen == true && e.Key == Key.Space)
                    {
                        this.unitPop.DisplayCombo = true;
                        this.unitPop.OpenDropDown = true;
                        e.Handled = true;
                    }
                }
            }

            /// <summary>
            /// Cancels any update to a cell whose editor is read-only or whose presenter is
            /// disabled; "|" evaluates both tests.
            /// </summary>
            private void VapInputGrid_CellUpdating(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatingEventArgs e)
	    {
	        var cellValuePresenter = CellValuePresenter.FromCell(e.Cell);
	        if (cellValuePresenter is object)
	        {
	             if (cellValuePresenter.Editor.IsReadOnly | !cellValuePresenter.IsEnabled)
                {
                    e.Cancel = true;
                }
            }
	    }

        /// <summary>
        /// With one or no item selected, a right click clears the cell selection and focuses,
        /// activates and selects the clicked cell if it is not editing. A larger selection is left
        /// as is.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
            {
                if (((IEnumerable<ISelectableItem>)((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).DataPresenter.SelectedItems).Count() <= 1)
                {
                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).DataPresenter.SelectedItems.Cells.Clear();

                    if (((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsInEditMode == false)
                    {
                        ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).Focus();
                        ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsActive = true;
                        ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsSelected = true;
                    }
                }
            }
        /// <summary>
        /// The sender is a MenuItem whose DataContext is a DataRecord. Every cell in a visible
        /// field of every top-level record of that record's grid is selected.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
            {
                XamDataGrid oDataPresenter = (XamDataGrid)((DataRecord)((System.Windows.Controls.MenuItem)sender).DataContext).DataPresenter;

                foreach (DataRecord record in oDataPresenter.Records)
                {
                    foreach (Cell cell in record.Cells)
                    {
                        if (cell.Field.VisibilityResolved == Visibility.Visible)
                        {
                            cell.IsSelected = true;
                        }
                    }
                }
            }
		/// <summary>
		/// Checks only editable cells, and follows one of three paths: the popup is in use, the
		/// popup exists but is not in use, or there is no popup.
		/// </summary>
		private void VapInputGrid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (e.Editor.IsReadOnly == false)
            {
                GridDataItem oDataItem = (GridDataItem)e.Cell.Record.DataItem;
                double value = default;

                if ((this.unitPop is object))
                {
                    // While the popup is in use, the value is not range-checked. Only a NaN parsed
                    // from non-empty text is reported and reverted. The popup is kept open and the
                    // row is marked invalid until the unit choice completes.
                    if (this.unitPop.IsMouseOver | unitPop.DisplayCombo)
                    {
                        if (double.TryParse(Conversions.ToString(e.Editor.Value), out value))
                        {
                            if (double.IsNaN(value) && !string.IsNullOrEmpty(e.Editor.Text))
                            {
                                MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                e.Editor.Value = oDataItem.OriginalValue;
                            }
                        }
                        unitPop.IsOpen = true;
                        oDataItem.IsValueValid = false;
                    }
                    else
                    {

                        // When the popup is not in use, it is closed and the value goes through
                        // the same range check as the no-popup path below.
                        unitPop.IsOpen = false;

	                        if (e.Editor.Value != null)
	                        {
	                            if (double.TryParse(Conversions.ToString(e.Editor.Value), out value))
	                            {
	                                // Values are rounded to 8 decimals before comparing. With
	                                // MaxInclusive 100, 100.000000001 rounds to 100 and is
	                                // accepted, while 100.00000001 stays above 100 and is
	                                // rejected. NaN fails both comparisons and falls to the last
	                                // branch.
	                                if (Math.Round(value, 8) <= Conversions.ToDouble(oDataItem.ValueConstraint.MaxInclusive) & Math.Round(value, 8) >= Conversions.ToDouble(oDataItem.ValueConstraint.MinInclusive))
	                                {
	                                    oDataItem.IsValueValid = true;
	                                }
	                                else if (!double.IsNaN(value))
	                                {
	                                    // Only this out-of-range path sets ValueAccepted on the
	                                    // popup before the message is shown and the original value
	                                    // is restored.
	                                    unitPop.ValueAccepted = true;
	                                    MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
	                                    e.Editor.Value = oDataItem.OriginalValue;
	                                }
	                                else
	                                {
	                                    if (!string.IsNullOrEmpty(e.Editor.Text))
	                                    {
	                                        MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
	                                    }
	                                    e.Editor.Value = oDataItem.OriginalValue;
	                                }
	                            }
	                            else
	                            {
	                                oDataItem.IsValueValid = true;
	                            }
	                        }
	                        else
	                        {
	                            // A null value marks the row invalid without a message.
	                            oDataItem.IsValueValid = false;
	                        }

                    }


                    // Resetting StaysOpen on every path lets a later click outside close the
                    // popup.
                    this.unitPop.StaysOpen = false;
                }
                else
                {
                    // Without a popup, the same range rules apply: inside the range is valid, out
                    // of range or NaN from non-empty text shows a message, and a rejected value
                    // reverts to OriginalValue.
                    if (e.Editor.Value != null)
                    {
                        if (double.TryParse(Conversions.ToString(e.Editor.Value), out value))
                        {
                            if (Math.Round(value, 8) <= Conversions.ToDouble(oDataItem.ValueConstraint.MaxInclusive) & Math.Round(value, 8) >= Conversions.ToDouble(oDataItem.ValueConstraint.MinInclusive))
                            {
                                oDataItem.IsValueValid = true;
                            }
                            else if (!double.IsNaN(value))
                            {
                                MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                e.Editor.Value = oDataItem.OriginalValue;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(e.Editor.Text))
                                {
                                    MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                                e.Editor.Value = oDataItem.OriginalValue;
                            }
                        }
                        else
                        {
                            oDataItem.IsValueValid = true;
                        }
                    }
                    else
                    {
                        oDataItem.IsValueValid = false;
                    }
                }
            }
        }
		#endregion
	}
}
