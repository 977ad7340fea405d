using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.InContextGuidance.CfsNet;
using Microsoft.Practices.Unity;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// MMScrollAreaMS is the control class for LanroVex MUlti-Map ScrollArea control. It is to display and manager the group of variables and groups displaying by grid control.
    /// </summary>
    public partial class MMScrollAreaMS : Control, IMMScrollAreaPlot, IScrollAreaSettings, IMMScrollAreaActions, IShellZoomable, ISimulatorStatusReceiver
    {
        /// <summary>
        /// Checks if the reorder record command can execute.
        /// </summary>
        internal static void CanRoutedReorderRecordCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            arg.CanExecute = false;

            MMScrollAreaMS sa = arg.Parameter as MMScrollAreaMS;
            if (sa == null) return;

            // An explicit ReorderRecordCommand overrides the AllowReorder settings entirely.
            // Otherwise vertical data uses the first-level rule and horizontal data uses the
            // second-level rule.
            if (sa.ReorderRecordCommand != null)
            {
                arg.CanExecute = sa.ReorderRecordCommand.CanExecute(null);
                return;
            }

            if (sa.DataOrientation == Orientation.Vertical)
                arg.CanExecute = sa.AllowReorderResolved1st;
            else
                arg.CanExecute = sa.AllowReorderResolved2nd;
        }

        private static void ReorderFirstLevel(MMScrollAreaMS sa)
        {
            MMViewModel viewModel = sa.DataContext as MMViewModel;
            if (viewModel == null) return;

            // Clear sort records first.
            sa.DataGrid.SortingInfo.ClearSorts();
            new MMScrollAreaReorder()
            {
                AllowUseValueInReorder = sa.AllowUseValueInReorder,
                ViewModel = viewModel,
                DataProperty = sa.DataProperty
            }.ShowDialog();
            // Selection is cleared after the modal dialog closes, because selected rows refer to
            // positions from before the reorder.
            sa.ClearSelection();
        }

        private static void ReorderSecondLevel(MMScrollAreaMS sa)
        {
            MMViewModel viewModel = sa.DataContext as MMViewModel;
            if (viewModel == null) return;

            MMScrollAreaFieldRepeater field = sa.GetFirstRepeaterField();
            if (field == null) return;

            // Clear sort records first.
            sa.DataGrid.SortingInfo.ClearSorts();
            new MMScrollAreaReorder
            {
                AllowUseValueInReorder = sa.AllowUseValueInReorder,
                ViewModel = viewModel,
                DataProperty = $"{sa.DataProperty}[0].{field.SecondLevelVectorProperty}"
            }.ShowDialog();
            sa.ClearSelection();

        }


        /// Compares #DataGrid TotalSelectedCells to .CxsProvider and clears each cell when required.
        private void ClearSelectedCells()
        {
            if (this.DataContext == null || DataGrid.TotalSelectedCells.Count() == 0 || CxsProvider == null) return;

            try
            {
                // Cells are cleared from the bottom row upward. If clearing a value removes or
                // shifts rows, the rows still to be visited keep their indices. The try wraps the
                // whole loop, so the first exception ends the pass and the remaining cells keep
                // their values.
                foreach (var dataCellInfo in DataGrid.SelectedCells.OrderByDescending(p => DataGrid.DataSource.Rows.IndexOf(p.Row)))
                {
                    if (!dataCellInfo.Data.IsReadOnly)
                    {
                        dataCellInfo.Data.ClearValue();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// Implements #ClearCommand command.
        internal static void OnClearCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            GridControlCell gridControlCell = arg.Parameter as GridControlCell;
            if (gridControlCell == null) return;
            GridControl grid = gridControlCell.GridColumn.GridControlOwner;
            if (grid == null) return;
            // Rows are visited bottom-up, as in ClearSelectedCells. Here the try sits inside the
            // loop, so a cell that throws is skipped and the others are still cleared.
            foreach (var dataCellInfo in grid.TotalSelectedCells.OrderByDescending(p => grid.DataSource.Rows.IndexOf(p.Row)))
            {
                try
                {
                    // Only cells that CanDataCellClear accepts are cleared, so read-only, disabled
                    // or not-entered values stay untouched.
                    if (CanDataCellClear(dataCellInfo))
                    {
                        dataCellInfo.Data.ClearValue();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// Checks if source control can execute #ClearCommand command.
        internal static void CanClearCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            bool result = false;

            GridControlCell cell = arg.Parameter as GridControlCell;
            if (cell != null)
            {
                foreach (DataCellInfo i in cell.GridColumn.GridControlOwner.TotalSelectedCells)
                {
                    if (CanDataCellClear(i))
                    {
                        result = true;
                        break;
                    }
                }
            }
            arg.CanExecute = result;
        }

        /// Returns an IDataContainer variable based on the #DataGrid specified cell with IDataContainer data type.
        internal static object GetCellBindingVariable(DataCellInfo c)
        {
            object result = null;

            // Returns null when the row's table is neither the normal nor the inversion data
            // table.
            MMScrollAreaMSDataTable dt = c.Row.DataTable as MMScrollAreaMSDataTable;
            if (dt != null)
            {
                result = dt.GetBindingVariable(c.Data);
            }
            else
            {
                MMScrollAreaMSInversionDataTable invDt = c.Row.DataTable as MMScrollAreaMSInversionDataTable;
                if (invDt != null)
                {
                    result = invDt.GetBindingVariable(c.Data);
                }
            }

            return result;
        }

        /// Checks if specified cell can be cleared.
        public static bool CanDataCellClear(DataCellInfo c)
        {
            // A cell is clearable only when its binding variable is one of three types, has
            // IsEntered == true (null counts as not entered), and is not read-only. IsEnabled ==
            // null counts as enabled. Parameter property data does not check IsEnabled. Any other
            // binding type returns false.
            if (c.Data != null && !c.Data.IsReadOnly)
            {
                object bindingVariable = GetCellBindingVariable(c);
                var variableData = bindingVariable as CxvVariableData;
                if (variableData != null)
                {
                    if (variableData.IsEntered == true)
                    {
                        if (variableData.IsEnabled != false && !variableData.IsReadOnly)
                        {
                            return true;
                        }

                    }
                    return false;
                }
                var propertyData = bindingVariable as CxvParameterPropertyData;
                if (propertyData != null)
                {
                    if (propertyData.IsEntered == true)
                    {
                        if (!propertyData.IsReadOnly)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                    var multiMapPropertyData = bindingVariable as CxvMultiMapPropertyData;
                    if (multiMapPropertyData != null)
                    {
                        if (multiMapPropertyData.IsEntered == true)
                        {
                            if (multiMapPropertyData.IsEnabled != false && !multiMapPropertyData.IsReadOnly)
                            {
                                return true;
                            }

                        }
                        return false;
                    }
            }

            return false;
        }

        /// Get/Set Allow reorder feature. if it is false and reorder command is null, then reorder feature is disabled.
        /// if it is null and reorder command is null, it is decided by MMSCrollAreaMS.DataContext.MMVMProperty [property name + ".AllowReorder"].
        /// For example, DataProperty='RestraintTable', then it will look for MMViewModel.RestraintTable.AllowReorder property, if can not find the value, then reorder feature is disabled
        public bool? AllowReorder
        {
            get { return (bool?)GetValue(AllowReorderProperty); }
            set { SetValue(AllowReorderProperty, value); }
        }
        /// Non-nullable get-only property which returns a nullable variant of the AllowReorder property.
        public bool AllowReorderResolved1st
        {
            get
            {
                // The resolved value is computed only while the cached field is empty. Once set,
                // later changes to AllowReorder, DataContext or DataProperty do not change what
                // this getter returns.
                if (!_AllowReorderResolved1st.HasValue)
                {
                    if (AllowReorder.HasValue)
                    {
                        _AllowReorderResolved1st = AllowReorder.Value;
                    }
                    else
                    {
                        MMViewModel mmViewModel = this.DataContext as MMViewModel;
                        if (mmViewModel != null && this.DataProperty != null)
                        {
                            // Example: DataProperty "RestraintTable" resolves
                            // "RestraintTable.AllowReorder". If that path yields no boolean, the
                            // cache stays empty and the lookup runs again on the next read, which
                            // returns false meanwhile.
                            bool? value = CxsConverter.ValueToBoolean(mmViewModel.ResolveViewPropertyPath(DataProperty + ".AllowReorder"));
                            if (value.HasValue)
                            {
                                _AllowReorderResolved1st = value.Value;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                return _AllowReorderResolved1st ?? false;
            }
        }

        /// Non-nullable get-only property which returns a nullable variant of the AllowReorder property.
        public bool AllowReorderResolved2nd
        {
            get
            {
                bool result = false;
                if (AllowReorder.HasValue)
                {
                    result = AllowReorder.Value;
                }
                else
                {
                    MMViewModel mmViewModel = this.DataContext as MMViewModel;
                    if (mmViewModel != null && this.DataProperty != null)
                    {
                        MMScrollAreaFieldRepeater field = GetFirstRepeaterField();
                        if (field != null && field.SecondLevelVectorProperty != null)
                        {
                            // Unlike the first level, this is recomputed on every read. Only the
                            // first record is consulted. Example: DataProperty "RestraintTable"
                            // with SecondLevelVectorProperty "Items" resolves
                            // "RestraintTable[0].Items.AllowReorder".
                            bool? value = CxsConverter.ValueToBoolean(mmViewModel.ResolveViewPropertyPath($"{DataProperty}[0].{field.SecondLevelVectorProperty}.AllowReorder"));
                            if (value.HasValue)
                            {
                                result = value.Value;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the first repeater in MMFields order, or null when MMFields is null or holds no
        /// repeater.
        /// </summary>
        private MMScrollAreaFieldRepeater GetFirstRepeaterField()
        {
            if (this.MMFields == null)
                return null;
            MMScrollAreaFieldRepeater field = null;
            for (int i = 0; i < this.MMFields.Count; i++)
            {
                field = this.MMFields[i] as MMScrollAreaFieldRepeater;
                if (field != null)
                {
                    break;
                }
            }
            return field;
        }
        /// <summary>
        /// it is used to enable ignore value feature when reorder table.
        /// </summary>
        public bool AllowUseValueInReorder
        {
            get { return (bool)GetValue(AllowUseValueInReorderProperty); }
            set { SetValue(AllowUseValueInReorderProperty, value); }
        }

        /// Gets HasReadOnlyField;
        public bool HasReadOnlyField
        {
            get
            {
                // The search covers top-level fields and the direct children of repeaters only.
                // Fields nested deeper are not examined.
                if (this.MMFields.FirstOrDefault(x => x is MMScrollAreaReadOnlyField) != null)
                    return true;

                var repeaterFields = this.MMFields.Where(vfield => vfield is MMScrollAreaFieldRepeater);
                if (repeaterFields != null && repeaterFields.Count() > 0)
                {
                    foreach (var field in repeaterFields)
                    {
                        if ((field as MMScrollAreaFieldRepeater).Fields.FirstOrDefault(x => x is MMScrollAreaReadOnlyField) != null)
                            return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Get / Set  the selection rows id list
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<int> SelectedRowIds
        {
            get { return (ObservableCollection<int>)GetValue(SelectedRowIdsProperty); }
            set { SetValue(SelectedRowIdsProperty, value); }
        }

        private static void SelectedRowIdsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            MMScrollAreaMS scrollAreaMS = obj as MMScrollAreaMS;
            if (scrollAreaMS == null) return;
            scrollAreaMS.SetSelectedRow();
        }

        /// <summary>
        /// Get / Set  the selection rows count
        /// </summary>
        public int SelectedRowsCount
        {
            get { return (int)GetValue(SelectedRowsCountProperty); }
            set { SetValue(SelectedRowsCountProperty, value); }
        }

        /// <summary>
        /// Get / Set  the selection field id list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<int> SelectedFieldIds
        {
            get { return (ObservableCollection<int>)GetValue(SelectedFieldIdsProperty); }
            set { SetValue(SelectedFieldIdsProperty, value); }
        }

        private static void SelectedFieldIdsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            MMScrollAreaMS scrollAreaMS = obj as MMScrollAreaMS;
            if (scrollAreaMS == null) return;
            scrollAreaMS.SetSelectedField();
        }

        /// Set  SelectedRow
        protected void SetSelectedRow()
        {
            if (_suppressSetSelectedRow || SelectedRowIds == null || SelectedRowIds.Count == 0 || DataGrid.DataSource == null)
                return;

            // Both flags keep this from re-entering. Clearing and selecting rows can raise
            // selection changes that call SetSelection, and that rewrites SelectedRowIds.
            _suppressSetSelectedRow = true;
            DataGrid.SupressSelectionChangedEvent = true;
            this.ClearSelection();
            // Iterates a snapshot of the ids. Ids at or beyond the row count are skipped silently.
            List<int> listSelectionRowIds = SelectedRowIds.ToList();
            foreach (var rowId in listSelectionRowIds)
            {
                if (rowId < DataGrid.DataSource.Rows.Count)
                {
                    DataGrid.SelectRow(DataGrid.DataSource.Rows[rowId]);
                }
            }

            // Scrolls to the first id in list order, which is not necessarily the lowest row.
            if (listSelectionRowIds.Count > 0 && listSelectionRowIds[0] < DataGrid.DataSource.Rows.Count)
            {
                DataGrid.ScrollIntoView(DataGrid.DataSource.Rows[listSelectionRowIds[0]]);
            }

            DataGrid.SupressSelectionChangedEvent = false;
            _suppressSetSelectedRow = false;
        }

        /// Set  SelectedField
        private void SetSelectedField()
        {
            if (_suppressSetSelectedField || SelectedFieldIds == null || SelectedFieldIds.Count == 0 || DataGrid.DataSource == null)
                return;

            _suppressSetSelectedField = true;
            this.ClearSelection();
            List<int> listSelectionFieldIds = SelectedFieldIds.ToList();
            foreach (var fieldId in listSelectionFieldIds)
            {
                // In horizontal orientation column 0 is the row-header column, so field ids are
                // offset by one. Example: field id 2 selects column 3.
                int columnIndex = fieldId;
                if (DataOrientation == Orientation.Horizontal)
                    columnIndex = columnIndex + 1;
                if (columnIndex < DataGrid.DataSource.Columns.Count)
                {
                    DataGrid.SelectColumn(DataGrid.DataSource.Columns[columnIndex]);
                }
            }
            if (listSelectionFieldIds.Count > 0)
            {
                int columnIndex = listSelectionFieldIds[0];
                if (DataOrientation == Orientation.Horizontal)
                    columnIndex = columnIndex + 1;
                if (columnIndex < DataGrid.DataSource.Columns.Count)
                    DataGrid.ScrollIntoView(DataGrid.DataSource.Columns[columnIndex]);
            }

            _suppressSetSelectedField = false;
        }

        /// <summary>
        /// Set selection by all cells selected.
        /// </summary>
        public void SetSelection()
        {
            // Nothing runs while a selection is being applied from the id lists. This stops
            // SetSelectedRow/SetSelectedField and this method from feeding each other.
            if (_suppressSetSelectedField || _suppressSetSelectedRow)
                return;

            // Both flags are raised before the id collections are written. Assigning
            // SelectedRowIds fires SelectedRowIdsChanged, and SetSelectedRow must return at once
            // rather than reapply the selection.
            _suppressSetSelectedRow = true;
            _suppressSetSelectedField = true;

            List<int> listRowIds = new List<int>();

            if (SelectedFieldIds == null)
            {
                SelectedFieldIds = new ObservableCollection<int>();
            }
            else
            {
                // SelectedFieldIds is refilled in place, which raises no property-changed
                // callback. SelectedRowIds is replaced below with a new collection, which does.
                SelectedFieldIds.Clear();
            }

            foreach (var c in DataGrid.TotalOrderedSelectedCells)
            {
                var rowIndex = DataGrid.DataSource.Rows.IndexOf(c.Row);
                // Duplicates are dropped. Ids keep the order in which TotalOrderedSelectedCells
                // visits them.
                if (rowIndex >= 0 && !listRowIds.Contains(rowIndex))
                    listRowIds.Add(rowIndex);
                var columnIndex = DataGrid.DataSource.Columns.IndexOf(c.Column);
                // Converts a grid column back to a field id. Example: in horizontal mode column 3
                // becomes field 2, and the row-header column 0 becomes -1, which the check below
                // drops.
                if (DataOrientation == Orientation.Horizontal)
                    columnIndex = columnIndex - 1;

                if (columnIndex >= 0 && !SelectedFieldIds.Contains(columnIndex))
                    SelectedFieldIds.Add(columnIndex);
            }

            SelectedRowIds = new ObservableCollection<int>(listRowIds);
            SelectedRowsCount = SelectedRowIds.Count;
            _suppressSetSelectedRow = false;
            _suppressSetSelectedField = false;
        }

        /// <summary>
        /// select a specified cell by rowId and colId, all other selection will be removed
        /// </summary>
        /// <param name="rowId"></param>
        /// <param name="colId"></param>
        public void SelectCell(int rowId, int colId)
        {
            this.ClearSelection();

            // because with the horizontal mode, colum[0] is rowid, we need to skip with this case
            // to make select cell work correctly.
            if (this.DataOrientation == Orientation.Horizontal)
            {
                // Precondition: rowId and colId must be in range, because both are used as indices
                // without a check. Example: horizontal colId 0 addresses grid column 1.
                colId = colId + 1;
            }

            DataCellInfo aCell = new DataCellInfo(DataGrid.DataSource.Rows[rowId],
                DataGrid.DataSource.Columns[colId]);

            DataGrid.SelectCell(aCell, false, false);
            DataGrid.ScrollIntoView(aCell);
        }

        /// <summary>
        /// Clear selection in the current scroll area.
        /// </summary>
        public void ClearSelection()
        {
            // Before the template is applied DataGrid is null, and this does nothing.
            DataGrid?.DeselectAll();
        }

        private static void GridControl_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            (sender as MMScrollAreaMS).OnDataDragging(e);
        }

        private void OnDataDragging(GridControlDataDraggingEventArgs e)
        {
            using (var copyOps = new MMScrollAreaMSClipboard())
            {
                //Include first column headers if there's any selected
                copyOps.IncludeColumnHeader = DataGrid.SelectedColumns.FirstOrDefault() != null;
                //Set data to clipboard
                copyOps.SetDataBatchGet(typeof(MMScrollAreaMS), this, false);

                var xml = ClipboardHelper.GetZaldetiaSelectionXml(copyOps.Monikers, copyOps.CaseFullFileName, copyOps.ApplicationName);
                // The drag payload is the selection XML under the "ZALDETIA Format" data format.
                // copyOps is disposed once the payload is built.
                e.DataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, xml);
            }
        }

        /// <summary>
        /// Reloads all fields.
        /// </summary>
        public void ResetMMFields()
        {
            InvalidateFields();
        }

        /// Whether set cell type by SelectedBindValue type
        [DefaultValue(false)]
        public bool IsCellTypeFromValue { get; set; }

        /// Whether shows multi line string value or one line string value
        public bool IsMultilineAllowedInCell
        {
            get { return (bool)GetValue(IsMultilineAllowedInCellProperty); }
            set { SetValue(IsMultilineAllowedInCellProperty, value); }
        }

        /// <summary>
        /// get / set row double clicked command.
        /// </summary>
        public ICommand RowDoubleClickCommand
        {
            get { return (ICommand)GetValue(RowDoubleClickCommandProperty); }
            set { SetValue(RowDoubleClickCommandProperty, value); }
        }

        /// <summary>
        /// override the event handler to handle the row double clicked command.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            // The command runs only when the double-click lands inside a DataGridRow of this grid
            // and at least one row is selected. The base handler always runs afterwards.
            if (this.DataGrid != null && this.SelectedRowsCount>0 &&
                RowDoubleClickCommand != null &&
                GridControlHelper.GetAncestor<DataGridRow>(e.OriginalSource as DependencyObject, DataGrid) != null &&
                RowDoubleClickCommand.CanExecute(null))
            {
                RowDoubleClickCommand.Execute(null);
            }
            base.OnPreviewMouseDoubleClick(e);
        }

        /// <summary>
        /// get / set delete row command.
        /// </summary>
        public ICommand DeleteRowCommand
        {
            get { return (ICommand)GetValue(DeleteRowCommandProperty); }
            set { SetValue(DeleteRowCommandProperty, value); }
        }

        #region IShellZoomable

        /// Indicates whether the control supports being zoomed by the Shell Zoom In and Zoom Out buttons,
        /// which are on the Home and View ribbon tabs
        bool IShellZoomable.SupportsZoom => true;
        /// <summary>
        /// Zooms this control by set the zoom factor to the grid
        /// </summary>
        /// <param name="factor"></param>
        void IShellZoomable.Zoom(double factor)
        {
            // A zoom requested before the template supplies DataGrid is ignored and not replayed
            // later.
            if (DataGrid != null)
                this.DataGrid.ZoomFactor = factor;
        }
        #endregion

        #region ISimulatorStatusReceiver

        /// Gets the status helper for interrogating the state of the active simulation engine.
        /// This helper will only return useful results when the MMScrollAreaMS is located within
        /// an editor which is a descendent of MMEditorBase and that MMEditorBase has its UnitSet
        /// property set appropriately at its creation time.
        public SimulatorStatusHelperForControls SimulatorStatus => SimulatorStatusHelperForControls.Default;

        #endregion

        /// <summary>
        /// The service of getting and setting data of the data grid cell
        /// </summary>
        public IMMScrollAreaMSDataRetriever DataRetriever
        {
            get { return (IMMScrollAreaMSDataRetriever)GetValue(DataRetrieverProperty); }
            set { SetValue(DataRetrieverProperty, value); }
        }

        /// Called when #DataRetrieverProperty changed.
        private static void OnDataRetrieverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MMScrollAreaMS sa = d as MMScrollAreaMS;
            IMMScrollAreaMSDataRetriever newValue = e.NewValue as IMMScrollAreaMSDataRetriever;
            if (newValue != null)
            {
                // Gives the retriever a back-reference to this scroll area. Only retrievers that
                // expose IDataRetrieverServiceViewHost through GetService receive it.
                IDataRetrieverServiceViewHost host = newValue.GetService(typeof(IDataRetrieverServiceViewHost)) as IDataRetrieverServiceViewHost;
                if (host != null)
                {
                    host.ScrollAreaOwner = sa;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of #IsVerticalScrollDeferredProperty dependency property of the underlying grid.
        /// </summary>
        public bool IsVerticalScrollDeferred
        {
            get => (bool)GetValue(IsVerticalScrollDeferredProperty);
            set => SetValue(IsVerticalScrollDeferredProperty, value);
        }

        /// <summary>
        /// Gets or sets value of #IgnoreCellNativeClipboardActionsProperty dependency property.
        /// </summary>
        public bool IgnoreCellNativeClipboardActions
        {
            get => (bool)GetValue(IgnoreCellNativeClipboardActionsProperty);
            set => SetValue(IgnoreCellNativeClipboardActionsProperty, value);
        }

        /// To transform the cell value to desired text value that shows in the UI.
        public Func<IDataCell, string, (bool, string)> DisplayTextConverter { get; set; }
    }

    /// <summary>
    /// Classifies the #MMScrollAreaMS.DataCopy dependency event data.
    /// </summary>
    public class MMScrollAreaDataCopyEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the event source #MMScrollAreaMS.
        /// </summary>
        public MMScrollAreaMS ScrollArea { get; private set; }

        /// <summary>
        /// Gets the underlying #MMScrollAreaMS source event arguments.
        /// </summary>
        public GridControlCopyEventArgs SourceEventArgs { get; private set; }

        /// <summary>
        /// Gets boolean indicating whether or not all data is being copied.
        /// </summary>
        public bool IsAllSelected => SourceEventArgs.IsAllSelected;

        /// Initializes a new #MMScrollAreaDataCopyEventArgs instance.
        public MMScrollAreaDataCopyEventArgs(MMScrollAreaMS scrollArea, GridControlCopyEventArgs sourceEventArgs, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            ScrollArea = scrollArea;
            SourceEventArgs = sourceEventArgs;
        }
    }

    /// <summary>
    /// Defines the data of the #MMScrollAreaMS.CanPaste dependency event.
    /// </summary>
    public class MMScrollAreaCanPasteCheckingEventArgs : RoutedEventArgs
    {
        private readonly GridControlCanPasteEventArgs _sourceEventArgs;

        /// <summary>
        /// Gets or sets boolean type indicating whether paste operation is allowed.
        /// </summary>
        public bool CanPaste { get { return _sourceEventArgs.CanPaste; } set { _sourceEventArgs.CanPaste = value; } }

        /// <summary>
        /// Gets source event arguments.
        /// </summary>
        public IList<IList<string>> PastingData { get { return _sourceEventArgs.PastingData; } }

        /// Initializes a new #MMScrollAreaCanPasteCheckingEventArgs instance.
        public MMScrollAreaCanPasteCheckingEventArgs(MMScrollAreaMS scrollArea, GridControlCanPasteEventArgs sourceEventArgs, RoutedEvent routedEvent)
            : base(routedEvent, scrollArea)
        {
            // All three arguments are required. The scroll area also becomes the event source.
            if (scrollArea == null)
                throw new ArgumentNullException("scrollArea");
            if (sourceEventArgs == null)
                throw new ArgumentNullException("sourceEventArgs");
            if (routedEvent == null)
                throw new ArgumentNullException("routedEvent");

            _sourceEventArgs = sourceEventArgs;
        }
    }

    /// <summary>
    /// Defines the data of the #MMScrollAreaMS.DataPaste dependency event.
    /// </summary>
    public class MMScrollAreaDataPasteEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the event souce #MMScrollAreaMS.
        /// </summary>
        public MMScrollAreaMS ScrollArea { get; private set; }

        /// <summary>
        /// Gets the source event arguments.
        /// </summary>
        public GridControlPastingEventArgs SourceEventArgs { get; private set; }

        /// Initializes a new #MMScrollAreaDataPasteEventArgs instance.
        public MMScrollAreaDataPasteEventArgs(MMScrollAreaMS scrollArea, GridControlPastingEventArgs sourceEventArgs, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            ScrollArea = scrollArea;
            SourceEventArgs = sourceEventArgs;
        }
    }
}
