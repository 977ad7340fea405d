/*
 * Presents one variable sheet as a grid table whose columns and cell values come from a page
 * wrapper, and writes user edits back to that wrapper. Refresh requests go through Update, which
 * queues at most one pass on the dispatcher; if the table is inactive the option is cached and
 * applied when IsActive changes. InternalUpdateData rebuilds columns and rows only when their
 * counts change, and otherwise refreshes values in place. Rows and cells are filled lazily when
 * the grid queries them, and status messages are posted after each reset, update, filter or edit.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using MessageBox = System.Windows.MessageBox;
using Microsoft.Practices.Unity;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.Layouts;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.EOGridForms.Dialogs;
using BelneLia.RensaVex.Localization;
using BelneLia.RensaVex.Infrastructure.Events;

namespace BelneLia.RensaVex.EOGridForms
{
    public class EOEmbedVariableFormDataTable : DataTable
    {
        /// <summary>
        /// Nesting counter for InternalUpdateData; while above zero, edits are not written back and
        /// visibility changes don't recompute the row range.
        /// </summary>
        private int _updatingFlag;
        /// <summary>
        /// Layout string captured just before columns are dropped, so it can be reloaded once the
        /// new columns exist; it survives Reset.
        /// </summary>
        private string _lastSavedSettings;
        private bool _IsActive;
        private Brush _ModifiedCellBackground = Brushes.Khaki;
        private Visibility _Visibility;
        /// <summary>
        /// Set while an Update is queued on the dispatcher, so later Update calls are dropped until
        /// it runs.
        /// </summary>
        private bool queuedUpdate;
        /// <summary>
        /// These two flags likewise stop InvalidateData and InvalidateEOVariableFormSettings from
        /// queuing a second deferred pass before the first runs.
        /// </summary>
        private bool _invalidateDataFlag;
        private bool _invalidateFormSettingsFlag;

        public StyleSheetInfo SheetInfo { get; private set; }

        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                // Any change, becoming active or inactive, applies a cached update option if one
                // is waiting.
                if (_IsActive != value)
                {
                    InternalUpdateProperty("IsActive", ref _IsActive, value);
                    if (CachedUpdateOption.HasValue)
                    {
                        InternalUpdateData(CachedUpdateOption.Value);
                    }
                }
            }
        }

        public Brush ModifiedCellBackground
        {
            get { return _ModifiedCellBackground; }
            set { InternalUpdateProperty("ModifiedCellBackground", ref _ModifiedCellBackground, value); }
        }

        public Visibility Visibility
        {
            get { return _Visibility; }
            set
            {
                InternalUpdateProperty("Visibility", ref _Visibility, value);
            }
        }

        /// <summary>
        /// Asks the wrapper rather than storing the flag locally.
        /// </summary>
        public bool IsDefault { get { return Wrapper.IsSetAsDefault(); } }

        public DataColumn KeyColumn
        {
            get
            {
                // Returns the first column whose Tag field is marked as key, or null if none is.
                // Each column's Tag is cast to EOVariableField.
                return Columns.FirstOrDefault(x => ((EOVariableField)x.Tag).IsKeyField);
            }
        }

        public EOEmbedVariableGridViewModel ParentViewModel { get; private set; }

        public EOVariablePageWrapper Wrapper { get; private set; }

        public UpdateOption? CachedUpdateOption { get; private set; }

        public bool IsUpdating
        {
            get { return _updatingFlag > 0; }
        }

        /// <summary>
        /// Both arguments are required. The wrapper is created through the parent's wrapper
        /// manager, and the table starts with an empty column list so Columns.Count is valid before
        /// the first update.
        /// </summary>
        public EOEmbedVariableFormDataTable(EOEmbedVariableGridViewModel parentViewModel, StyleSheetInfo sheetInfo)
            : base(null)
        {
            if (parentViewModel == null)
            {
                throw new ArgumentNullException("parentViewModel");
            }
            if (sheetInfo == null)
            {
                throw new ArgumentNullException("sheetInfo");
            }
            // Timing blocks are nested: the inner End closes the wrapper-creation block and the
            // last End closes this outer one.
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.EOVariableFormDataTable");
            ParentViewModel = parentViewModel;
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.ParentViewModel.WrapperManager.CreatePageWrapper");
            this.Wrapper = ParentViewModel.WrapperManager.CreatePageWrapper(sheetInfo);
            TimingDebugger.EndTimingBlock();
            this.SheetInfo = sheetInfo;
            this.Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(new List<DataColumn>());
            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// Coalesces refresh requests at Render priority; only the first option given while a pass
        /// is queued is used. For example, Update(A) then Update(B) before the dispatcher runs
        /// applies A only. When inactive, the option is stored in CachedUpdateOption for the
        /// IsActive setter.
        /// </summary>
        public void Update(UpdateOption option)
        {
            if (!queuedUpdate)
            {
                queuedUpdate = true;

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (IsActive)
                    {
                        InternalUpdateData(option);
                    }
                    else
                    {
                        CachedUpdateOption = option;
                    }

                    queuedUpdate = false;
                }), System.Windows.Threading.DispatcherPriority.Render);
            }
        }

        public override void Reset()
        {
            // Layout is saved only when a grid is bound and columns exist, because the base reset
            // clears them.
            if (this.GridControl != null && this.Columns.Count > 0)
            {
                // Save the layout settings as we clear the columns.
                _lastSavedSettings = this.GridControl.SaveLayoutSettings();
            }

            // A pending cached update is discarded, so a later activation does not replay it.
            CachedUpdateOption = null;

            base.Reset();

            //post status message after table has been reset.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                PostStatusMessage();
            }));
        }

        /// <summary>
        /// Writes the edit to the wrapper only when the table is not being rebuilt and the row has
        /// a non-null key value, then notifies listeners through an event and posts the status
        /// message.
        /// </summary>
        protected override void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
        {
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnCellValueChanged");
            if (!IsUpdating && cell != null && KeyColumn != null && cell.Row[KeyColumn] != null)
            {
                try
                {
                    // The wrapper takes 1-based row numbers: table row index 0 is sent as row 1.
                    int rowNumber = this.Rows.IndexOf(cell.Row);
                    // Old and new values go through TransformDataToSave, so booleans reach the
                    // wrapper as strings.
                    CellValueUpdateResult updateResult = this.Wrapper.UpdateCellData(rowNumber + 1, cell.Column.Header, TransformDataToSave(oldValue, cell.Column), TransformDataToSave(newValue, cell.Column));
                    if (!updateResult.IsUpdateSucceeded)
                    {
                        string errorMessage = MessageHelper.GetErrorMessage(updateResult.ErrorNumber);
                        // A failed update with an empty error text shows no message box.
                        if (!string.IsNullOrWhiteSpace(errorMessage))
                        {
                            MessageBox.Show(errorMessage, GridFormResources.EOVariablePage_UpdateData_MessageHeader);
                        }
                    }
                    else if (this.ParentViewModel.FormDataTable != null)
                    {
                        // After a successful write, the parent's FormDataTable is asked to
                        // invalidate its data so it reloads.
                        this.ParentViewModel.FormDataTable.InvalidateData();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Window.GetWindow(this.ParentViewModel.View as DependencyObject), GridFormResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message, GridFormResources.EOVariablePage_UpdateData_MessageHeader);
                }
            }

            base.OnCellValueChanged(cell, oldValue, newValue);

			// The published event always carries a key, either the row's key text or an empty
			// string. Value is null unless newValue is a double.
			if (this.ParentViewModel != null)
            {
				var key = cell.Row[KeyColumn];
				this.ParentViewModel.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<BelneLia.RensaVex.Infrastructure.Events.EOGridValueChangedEvent>().Publish(new BelneLia.RensaVex.Infrastructure.Events.EOGridValueChangedEventArgs()
				{
					Variable = key == null ? "" : key.ToString(),
					Attribute = cell.Column.Header.ToString(),
					Value = newValue as double?
				});
            }

            PostStatusMessage();
            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// Defers a reload to Loaded priority, after pending layout work. If nothing is cached,
        /// UpdateOption.None is cached so the deferred call has an option to pass to Update. Repeat
        /// calls before it runs are ignored.
        /// </summary>
        private void InvalidateData()
        {
            if (!this._invalidateDataFlag)
            {
                this._invalidateDataFlag = true;
                if (!this.CachedUpdateOption.HasValue)
                {
                    this.CachedUpdateOption = UpdateOption.None;
                }

                this.GridControl.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.CachedUpdateOption.HasValue)
                    {
                        this.Update(this.CachedUpdateOption.Value);
                    }

                    this._invalidateDataFlag = false;
                }), System.Windows.Threading.DispatcherPriority.Loaded);
            }
        }

        /// <summary>
        /// Does nothing to the grid unless the parent reports data ready and a grid is bound, but
        /// it still clears the cached option and posts a status message. The counter is raised
        /// inside try and lowered in finally, so IsUpdating stays correct if a wrapper call throws.
        /// </summary>
        private void InternalUpdateData(UpdateOption option)
        {
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.InternalUpdateData");
            if (this.ParentViewModel.IsDataReadyToRender && this.GridControl != null)
            {
                try
                {
                    ++this._updatingFlag;
                    TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.CreateFieldsForSavedSheet");
                    // ToList forces the lazy column iterator to run once, inside this timing
                    // block.
                    List<DataColumn> newFields = this.CreateFieldsForSavedSheet().ToList();
                    TimingDebugger.EndTimingBlock();
                    // Only the column counts are compared. For example, 5 columns before and 6
                    // after counts as changed, while a different set with the same count keeps the
                    // existing columns.
                    bool isFieldsChanged = newFields.Count != this.Columns.Count;

                    // Record the current active cell location before clearing the table.
                    Point? location = this.GridControl.GetCurrentActiveCellAsPoint();

                    // On a column change, rows are cleared before Columns is replaced, so no row
                    // refers to a dropped column.
                    if (isFieldsChanged)
                    {
                        // Save the layout settings as we clear the columns.
                        if (this.Columns.Count > 0)
                        {
                            this._lastSavedSettings = this.GridControl.SaveLayoutSettings();
                        }

                        this.Rows.Clear();
                        this.Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(newFields);
                    }

                    TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.Wrapper.GetRowCount");
                    int numRows = this.Wrapper.GetRowCount();
                    TimingDebugger.EndTimingBlock();
                    // Rows are rebuilt when columns changed or the wrapper's row count differs
                    // from the table's. Otherwise existing rows are refreshed in place.
                    if (isFieldsChanged || this.Rows.Count != numRows)
                    {
                        TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.UpdateDataRange");
                        this.UpdateDataRange(numRows);
                        TimingDebugger.EndTimingBlock();

                        TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.GridControl.RebindData");
                        this.GridControl.RebindData();
                        TimingDebugger.EndTimingBlock();

                        // Reste the current active cell.
                        if (location != null)
                        {
                            // The active cell is restored by its recorded position, which may
                            // point at different data after a rebuild.
                            this.GridControl.SetCurrentActiveCellInPoint(location.Value);
                        }

                        // After we recreated all of the columns, we must load back the layout
                        // settings.
                        if (isFieldsChanged && this.Columns.Count > 0 && !string.IsNullOrEmpty(this._lastSavedSettings))
                        {
                            this.GridControl.LoadLayoutSettings(this._lastSavedSettings,
                                LayoutOption.ApplyFilterLayout | LayoutOption.ApplyStructureLayout);
                        }
                    }
                    else
                    {
                        // SaveRowData is turned on only around RefreshData and turned off again
                        // afterwards.
                        this.Wrapper.SaveRowData = true;
                        this.RefreshData();
                        this.Wrapper.SaveRowData = false;
                    }

                    // Saved form settings are applied after every update pass, whether rows were
                    // rebuilt or only refreshed.
                    EOVariableFormSettings.Apply(this);
                }
                finally
                {
                    --this._updatingFlag;
                }
            }

            this.CachedUpdateOption = null;

            //post status message after table has been updated.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                PostStatusMessage();
            }));

            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// With no columns, the check waits until Background priority, when an update may have
        /// added them. The grid then shows the no-data cover text if it is still empty, or clears
        /// it.
        /// </summary>
        protected override void OnBoundToGridControl()
        {
            if (Columns == null || Columns.Count == 0)
            {
                GridControl.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GridControl != null)
                    {
                        if (Columns == null || Columns.Count == 0)
                        {
                            GridControl.CoverText = GridFormResources.EOEmbeddedVariablePage_NoDataToDisplay;
                            return;
                        }

                        GridControl.CoverText = null;
                    }
                }), System.Windows.Threading.DispatcherPriority.Background);
            }
            else
            {
                GridControl.CoverText = null;
            }

            base.OnBoundToGridControl();
        }

        protected override void OnFilteringChanged()
        {
            base.OnFilteringChanged();

            //post status message after table has been filtered.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                PostStatusMessage();
            }));
        }

        /// <summary>
        /// For non-parameter grids, filter choices come straight from the wrapper for the column's
        /// wrapper field, across the table's current row count, rather than from loaded cells.
        /// </summary>
        protected override IList<string> OnFilterOperandsQueried(DataColumn column)
        {
            try
            {
                TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnFilterOperandsQueried");
                if (!this.Wrapper.IsParameterGrid())
                {
                    return this.Wrapper.GetAllValuesInColumn(((EOVariableDataColumn)column).WrapperFieldIndex, this.Rows.Count);
                }
                else
                {
                    return base.OnFilterOperandsQueried(column);
                }
            }
            finally
            {
                TimingDebugger.EndTimingBlock();
            }
        }

        /// <summary>
        /// Fills a row lazily when the grid first needs its values. IndexOf returns -1 for a row
        /// not in this table, and such a row is skipped.
        /// </summary>
        protected override void OnRowValuesQueried(DataRow row)
        {
            int rowIndex = this.Rows.IndexOf(row);
            if (rowIndex >= 0)
            {
                this.Wrapper.SaveRowData = true;
                this.FillRowData(row, rowIndex);
                this.Wrapper.SaveRowData = false;
            }

            base.OnRowValuesQueried(row);
        }

        /// <summary>
        /// Builds a single cell from the wrapper's row data, indexed by the column's wrapper field
        /// index. When the row is unknown or the wrapper has no data for it, the base table
        /// answers.
        /// </summary>
        protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            int rowIndex = this.Rows.IndexOf(row);
            if (rowIndex >= 0)
            {
                IList<EOVariableCellValue> row_data = this.Wrapper.GetRowDataAt(rowIndex);
                if (row_data != null)
                {
                    EOVariableCellValue cell_value = row_data[((EOVariableDataColumn)column).WrapperFieldIndex];
                    return this.CreateCellData(cell_value, column);
                }
            }

            return base.OnCellValueQueried(row, column);
        }

        protected override void OnCellItemsSourceQueried(IDataCell cell)
        {
            try
            {
                TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnCellItemsSourceQueried");
                // The base runs first, so a cell it has already loaded keeps its items.
                base.OnCellItemsSourceQueried(cell);
                if (cell == null)
                {
                    return;
                }

                if (cell.IsItemsSourceLoaded)
                {
                    return;
                }

                IList<string> list = this.Wrapper.GetCellItemsSource(this.Rows.IndexOf(cell.Row), ((EOVariableDataColumn)cell.Column).WrapperFieldIndex);
                // Unit lists are sorted with the default string ordering, case-insensitive header
                // match; other lists keep the wrapper's order.
                if (string.Equals(cell.Column.Header, "Units", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(cell.Column.Header, "Base Units", StringComparison.InvariantCultureIgnoreCase))
                {
                    cell.ItemsSource = list.OrderBy(x => x);
                }
                else
                {
                    cell.ItemsSource = list;
                }
            }
            finally
            {
                TimingDebugger.EndTimingBlock();
            }
        }

        /// <summary>
        /// Outside an update pass, a visibility change recomputes the row range over the current
        /// row count and makes the grid re-sort.
        /// </summary>
        protected override void OnColumnsVisibilityChanged()
        {
            if (!this.IsUpdating)
            {
                this.UpdateDataRange(this.Rows.Count);
                if (this.GridControl != null)
                {
                    this.GridControl.InvalidateSorting();
                }
            }

            base.OnColumnsVisibilityChanged();
        }

        /// <summary>
        /// get the cell value may direct call wrapper to avoid creating DataCell
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        protected override object GetDirectCellValue(DataRow row, DataColumn column)
        {
            try
            {
                TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.GetDirectCellValue");
                IDataCell cell = row[column];
                if (cell != null)
                {
                    return cell.Value;
                }
                else
                {
                    // When no cell object exists yet, the wrapper's string value is converted to
                    // the column's default data type, without creating a cell.
                    return DataColumn.ConvertStringToObject(this.Wrapper.GetValueAsStringOfCell(this.Rows.IndexOf(row), ((EOVariableDataColumn)column).WrapperFieldIndex), column.DefaultDataType);
                }
            }
            finally
            {
                TimingDebugger.EndTimingBlock();
            }
        }

        /// <summary>
        /// update the table checking where clause after the where clause string.
        /// </summary>
        /// <param name="externalQueryString"></param>
        public void UpdateExternalQueryString(string externalQueryString)
        {
            // The wrapper keeps the query string; Update then reloads the table through the queued
            // path.
            this.Wrapper.SetQueryString(externalQueryString);
            this.Update(UpdateOption.None);
        }

        /// <summary>
        /// update the table checking type clause after the special query string.
        /// </summary>
        /// <param name="queryString"></param>
        public void UpdateSpecialQueryString(string queryString)
        {
            this.Wrapper.SetSpecialQueryString(queryString);
            this.Update(UpdateOption.None);
        }

        /// <summary>
        /// get the current external query string for table
        /// </summary>
        /// <returns></returns>
        public string GetExternalQueryString()
        {
            return this.Wrapper.GetQueryString();
        }

        /// <summary>
        /// Copies one wrapper row into cells. A column whose wrapper field index is past the end of
        /// the row data is left unset.
        /// </summary>
        private void FillRowData(DataRow row, int rowIndex)
        {
            IList<EOVariableCellValue> rowData = this.Wrapper.GetRowDataAt(rowIndex);
            if (rowData != null)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    EOVariableDataColumn field = this.Columns[i] as EOVariableDataColumn;
                    if (field.WrapperFieldIndex < rowData.Count)
                    {
                        EOVariableCellValue value = rowData[field.WrapperFieldIndex];
                        row[field] = this.CreateCellData(value, field);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the background by rule: a transparent wrapper color gives ModifiedCellBackground
        /// (Khaki unless changed) for manually changed values and a transparent brush otherwise.
        /// Any other color gets its own brush. A transparent foreground gives a null brush.
        /// </summary>
        private IDataCell CreateCellData(EOVariableCellValue cellValue, DataColumn fd)
        {
            Brush bkg = null;
            if (cellValue.BackgroundColor == Colors.Transparent)
            {
                if (cellValue.IsManuallyChanged)
                {
                    bkg = this.ModifiedCellBackground;
                }
                else
                {
                    bkg = Brushes.Transparent;
                }
            }
            else
            {
                bkg = new SolidColorBrush(cellValue.BackgroundColor);
            }

            Brush fg = null;
            if (cellValue.ForegroundColor != Colors.Transparent)
            {
                fg = new SolidColorBrush(cellValue.ForegroundColor);
            }

            // For Boolean columns, non-Boolean values are rewritten in cellValue before the cell
            // is built. An int above zero becomes true, and zero or negatives become false. The
            // strings "0" and "1" become false and true. Any other value is left unchanged.
            if ((fd.DefaultDataType == typeof(Boolean)) && !(cellValue.Value is Boolean))
            {
                if (cellValue.Value is int)
                {
                    cellValue.Value = ((int)cellValue.Value) > 0;
                }
                else if (Object.Equals(cellValue.Value, "0"))
                {
                    cellValue.Value = false;
                }
                else if (Object.Equals(cellValue.Value, "1"))
                {
                    cellValue.Value = true;
                }
            }

            return DataRow.CreateDataCell(cellValue.Value,
                                          cellValue.IsReadOnly,
                                          cellValue.ItemsSource,
                                          cellValue.IsComboBox ? CellUIType.ComboBox : CellUIType.Unknown,
                                          cellValue,
                                          bkg,
                                          fd.DefaultDataType,
                                          cellValue.TopRightWarningTooltip,
                                          cellValue.BottomRightWarningTooltip,
                                          null,
                                          null,
                                          null,
                                          fg);
        }

        /// <summary>
        /// Lazily yields one column per wrapper header and yields nothing if the wrapper returns no
        /// headers.
        /// </summary>
        private IEnumerable<DataColumn> CreateFieldsForSavedSheet()
        {
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.Wrapper.GetColumnHeaders");
            IList<EOVariableField> fields = this.Wrapper.GetColumnHeaders();
            TimingDebugger.EndTimingBlock();
            if (fields == null)
            {
                yield break;
            }

            int index = -1;
            bool isParameterGrid = this.Wrapper.IsParameterGrid();
            foreach (var f in fields)
            {
                // The index advances for skipped headers too, so WrapperFieldIndex stays the
                // header's position in the wrapper list. For example, parameter-grid headers
                // NUMBER, NAME, VALUE produce NAME at index 1 and VALUE at index 2.
                index++;
                if (isParameterGrid && string.Equals(f.EngineName, "NUMBER", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Ignore "Number" column for variables in parameter grid
                    continue;
                }

                // This local flag only turns off sorting and clears the data type. The column's
                // IsReadOnly still comes from the field.
                bool isReadOnly = false;
                if (isParameterGrid && string.Equals(f.EngineName, "VALUE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Value column for variables in parameter grid is changed according to its selected parameter
                    // column in data section of the logical pages, make it readonly, otherwise gets into trouble.
                    isReadOnly = true;
                }

                // Width adds 24 to a positive initial width, so 100 becomes 124. Zero or less
                // leaves the width null. The source field is kept in Tag, and KeyColumn reads it
                // from there.
                yield return new EOVariableDataColumn(f.Header)
                {
                    WrapperFieldIndex = index,
                    IsReadOnly = f.IsReadOnly,
                    IsFrozen = f.IsFrozen,
                    Visibility = f.IsVisible ? Visibility.Visible : Visibility.Collapsed,
                    CanSorting = !isReadOnly,
                    CellsItemsSource = f.ItemsSource,
                    UseComboBoxForBoolValue = f.UseComboBoxForBoolValue,
                    DefaultDataType = isReadOnly ? null : f.DataType,
                    ValueDisplayFormat = string.IsNullOrWhiteSpace(f.DoubleValueFormat) ? null : FormatSpecification.ParseShortTermText(f.DoubleValueFormat).GetFormatString(),
                    Width = f.InitialWidth > 0 ? (double?)(f.InitialWidth + 24) : null,    // Append some blank space for the width
                    Tag = f
                };
            }
        }

        /// <summary>
        /// Converts only the boolean values true and false. The "Marked" column gets "1"/"0" and
        /// other columns get "True"/"False". All other values, including null, pass through
        /// unchanged.
        /// </summary>
        private object TransformDataToSave(object data, DataColumn column)
        {
            if (Object.Equals(data, true))
            {
                if (string.Equals(column.Header, "Marked", StringComparison.InvariantCultureIgnoreCase))
                {
                    return "1";
                }
                else
                {
                    return "True";
                }
            }
            else if (Object.Equals(data, false))
            {
                if (string.Equals(column.Header, "Marked", StringComparison.InvariantCultureIgnoreCase))
                {
                    return "0";
                }
                else
                {
                    return "False";
                }
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// Does nothing when no grid is bound. With no columns it posts a null message. Otherwise
        /// it counts the grid's bound rows, which reflect filtering, and formats that count into
        /// the status text.
        /// </summary>
        public void PostStatusMessage()
        {
            if (this.GridControl != null)
            {
                if (this.Columns.Count == 0)
                {
                    this.ParentViewModel.PostStausMessage(null);
                    return;
                }

                int rowCount = 0;
                IEnumerable<DataRow> rows = this.GridControl.BoundRows;
                if (rows != null)
                {
                    rowCount = rows.Count();
                }

                string message = string.Format(GridFormResources.EOVariablePage_StatusMessage, rowCount);
                this.ParentViewModel.PostStausMessage(message);
            }
        }

        /// <summary>
        /// Save the data grid form settings for this table (show blank row, sort and grouping information).
        /// </summary>
        public void InvalidateEOVariableFormSettings()
        {
            // A save is already queued for Loaded priority, so this call adds nothing.
            if (this._invalidateFormSettingsFlag)
            {
                return;
            }

            this._invalidateFormSettingsFlag = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // The flag is reset only after the save, so calls made while it is pending are
                // merged into this one save.
                EOVariableFormSettings.Save(this);
                this._invalidateFormSettingsFlag = false;
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// True, if the settings are being applied.
        /// </summary>
        public bool IsApplyingEOVariableFormSettings { get; internal set; }
    }
}
