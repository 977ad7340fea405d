/*
 * Presents one page of engine data, reached through a page wrapper created from the style sheet
 * info, as a grid data table, and writes user edits back to that wrapper. DispatcherUpdate queues
 * InternalUpdateData when the table is active. InternalUpdateData rebuilds the columns from the
 * wrapper headers when their count changes and otherwise refreshes the existing rows. The grid
 * then fills rows and cells on demand through the query overrides, which read wrapper row data and
 * build cells in CreateCellData. Edits go through OnCellValueChanged and trigger a refresh of
 * every sibling table. The update counter and the saved layout string are the state shared between
 * these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.GridForms.Dialogs;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.Layouts;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public class EOVariableFormDataTable : DataTable
    {
        /// <summary>
        /// Counter rather than a bool: it is raised around InternalUpdateData and lowered in its
        /// finally block, and IsUpdating reports true while it is above zero.
        /// </summary>
        private int _updatingFlag;
        /// <summary>
        /// Grid layout captured just before the columns are replaced, so that widths, sorting and
        /// conditional formats can be restored after the rebuild.
        /// </summary>
        private string _lastSavedSettings;
        /// <summary>
        /// Lazily filled from the wrapper on first read of IsParameterGrid, then reused;
        /// CreateFieldsForSavedSheet and CreateCellData both rely on it.
        /// </summary>
        private bool? _isParameterGrid;
        /// <summary>
        /// Used only for cells whose engine background is transparent and that are flagged as
        /// manually changed.
        /// </summary>
        private Brush _ModifiedCellBackground = Brushes.Khaki;

        private bool _IsActive;
        private Visibility _Visibility;
        private bool _dataDirtyFlag;
        /// <summary>
        /// True while a settings save is queued, so repeated calls to
        /// InvalidateEOVariableFormSettings queue only one save.
        /// </summary>
        private bool _invalidateFormSettingsFlag;

        public StyleSheetInfo SheetInfo { get; private set; }

        public bool IsActive
        {
            get => _IsActive;

            set
            {
                // Only a real change raises the property notification and calls DispatcherUpdate;
                // on deactivation that call just marks the data dirty.
                if (_IsActive != value)
                {
                    InternalUpdateProperty(nameof(IsActive), ref _IsActive, value);
                    DispatcherUpdate();
                }
            }
        }

        public Brush ModifiedCellBackground
        {
            get => _ModifiedCellBackground;
            set => InternalUpdateProperty(nameof(ModifiedCellBackground), ref _ModifiedCellBackground, value);
        }

        public Visibility Visibility
        {
            get => _Visibility;
            set => InternalUpdateProperty(nameof(Visibility), ref _Visibility, value);
        }

        /// <summary>
        /// Not cached; every read asks the wrapper.
        /// </summary>
        public bool IsDefault => Wrapper.IsSetAsDefault();

        /// <summary>
        /// Casts each column's Tag to EOVariableField, which holds for columns built by
        /// CreateFieldsForSavedSheet; null when no field is a key, in which case OnCellValueChanged
        /// sends nothing to the wrapper.
        /// </summary>
        public DataColumn KeyColumn
            => Columns.FirstOrDefault(x => ((EOVariableField)x.Tag).IsKeyField);

        public EOVariableFormViewModel ParentViewModel { get; private set; }

        public EOVariablePageWrapper Wrapper { get; private set; }

        public bool IsUpdating
        {
            get { return this._updatingFlag > 0; }
        }

        public bool IsParameterGrid
        {
            get
            {
                if (!this._isParameterGrid.HasValue)
                {
                    this._isParameterGrid = this.Wrapper.IsParameterGrid();
                }
                return this._isParameterGrid.Value;
            }
        }

        /// <summary>
        /// Unlike IsParameterGrid this is not cached, so each read queries the wrapper.
        /// </summary>
        public bool IsCapeOpenParametersGrid => this.Wrapper.IsCapeOpenParameters();

        /// <summary>
        /// The base starts with no columns; an empty read-only list is then assigned, so the grid
        /// shows its cover text until the first InternalUpdateData builds real columns.
        /// </summary>
        public EOVariableFormDataTable(EOVariableFormViewModel parentViewModel, StyleSheetInfo sheetInfo) : base((IEnumerable<DataColumn>) null)
        {
            if (parentViewModel == null)
            {
                throw new ArgumentNullException("parentViewModel");
            }
            if (sheetInfo == null)
            {
                throw new ArgumentNullException("sheetInfo");
            }
            // Each BeingTimingBlock is matched by an EndTimingBlock, and the blocks nest: the
            // wrapper creation block sits inside the constructor block.
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.EOVariableFormDataTable");
            this.ParentViewModel = parentViewModel;

            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.ParentViewModel.WrapperManager.CreatePageWrapper");
            this.Wrapper = this.ParentViewModel.WrapperManager.CreatePageWrapper(sheetInfo);
            TimingDebugger.EndTimingBlock();
            this.SheetInfo = sheetInfo;
            base.Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(new List<DataColumn>());

            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// Layout is saved only when columns exist, so resetting an empty table keeps the
        /// previously saved layout instead of replacing it with an empty one.
        /// </summary>
        public override void Reset()
        {
            if ((base.GridControl != null) && (base.Columns.Count > 0))
            {
                this._lastSavedSettings = base.GridControl.SaveLayoutSettings(LayoutOption.LayoutSettings);
            }
            base.Reset();
            // The status message is queued on the dispatcher so it runs after the reset has taken
            // effect.
            base.Dispatcher.BeginInvoke(new Action(delegate () { PostStatusMessage(); }), new object[] { });
        }

        protected override void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
        {
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnCellValueChanged");
            // Skipped during updates so values the table loads itself are not sent back; also
            // requires a key column and a key cell in the edited row.
            if ((!this.IsUpdating && (cell != null)) && ((this.KeyColumn != null) && (cell.Row[this.KeyColumn] != null)))
            {
                try
                {
                    // The wrapper takes a 1-based row index, so the first grid row (index 0) is
                    // sent as 1.
                    var rowIndex = base.Rows.IndexOf(cell.Row);
                    string engineName = EOVariableFormSettings.GetEngineName(cell.Column);
                    // Both old and new values go through TransformDataToSave, so booleans become
                    // strings and null numbers become zero before they reach the engine.
                    CellValueUpdateResult result = this.Wrapper.UpdateCellData(rowIndex + 1,
                        engineName,
                        this.TransformDataToSave(oldValue, cell.Column, cell.ValueType),
                        this.TransformDataToSave(newValue, cell.Column, cell.ValueType));
                    // On failure the engine error number is turned into text, and a message is
                    // shown only when that text is not blank.
                    if (!result.IsUpdateSucceeded)
                    {
                        string errorMessage = MessageHelper.GetErrorMessage(result.ErrorNumber);
                        if (!string.IsNullOrWhiteSpace(errorMessage))
                        {
                            MMMessageBox.Show(errorMessage, GridFormsResources.EOVariablePage_UpdateData_MessageHeader, MMMessageBoxButton.OK, MMMessageBoxImage.None);
                        }
                    }
                    else
                    {
                        // After a successful change of PHYSICAL_TYPE, the items source of the
                        // row's UOM cell is cleared.
                        if (engineName == "PHYSICAL_TYPE")
                        {
                            var uomColumn = cell.Row.DataTable.Columns.FirstOrDefault(x => string.Equals("UOM", ((EOVariableField)x.Tag).EngineName, StringComparison.InvariantCultureIgnoreCase));
                            cell.Row[uomColumn].ItemsSource = null;
                        }

                        // Each table of the parent view model, this one included, is asked to
                        // refresh; inactive tables only mark themselves dirty.
                        foreach (EOVariableFormDataTable table in this.ParentViewModel.FormDataTables)
                        {
                            table.DispatcherUpdate();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the wrapper is shown to the user with its message and is
                    // not rethrown, so the base handler below still runs.
                    MMMessageBox.Show(Window.GetWindow(this.ParentViewModel.View as DependencyObject), GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message, GridFormsResources.EOVariablePage_UpdateData_MessageHeader, MMMessageBoxButton.OK, MMMessageBoxImage.None);
                }
            }
            // Runs whether or not the write-back succeeded.
            base.OnCellValueChanged(cell, oldValue, newValue);

            this.PostStatusMessage();
            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// Active tables queue InternalUpdateData at Loaded priority and clear the dirty flag once
        /// it has run; inactive tables only set the flag.
        /// </summary>
        public void DispatcherUpdate()
        {
            if (this.IsActive)
            {
                this.Dispatcher.BeginInvokeOnce(() =>
                    {
                        this.InternalUpdateData();
                        this._dataDirtyFlag = false;
                    }, System.Windows.Threading.DispatcherPriority.Loaded);
            }
            else
            {
                this._dataDirtyFlag = true;
            }
        }

        /// <summary>
        /// Does nothing to the data until the parent reports that it is ready to render, but the
        /// status message is still posted.
        /// </summary>
        private void InternalUpdateData()
        {
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.InternalUpdateData");
            if (this.ParentViewModel.IsDataReadyToRender)
            {
                try
                {
                    // Raised before any column or row change, so OnCellValueChanged and
                    // OnColumnsVisibilityChanged ignore the events this rebuild raises.
                    this._updatingFlag++;

                    TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.CreateFieldsForSavedSheet");
                    var columns = this.CreateFieldsForSavedSheet().ToList();
                    TimingDebugger.EndTimingBlock();
                    // Column changes are detected by count only: for example 8 current columns
                    // against 9 headers triggers a rebuild, while 8 against 8 takes the refresh
                    // path.
                    bool hasColumnsChange = columns.Count != base.Columns.Count;
                    // The active cell is read before rows and columns are replaced, and set again
                    // after the rebind.
                    Point? currentCell = base.GridControl.GetCurrentActiveCellAsPoint();
                    if (hasColumnsChange)
                    {
                        // With no existing columns there is no layout worth keeping, so the last
                        // saved settings are left unchanged.
                        if (base.Columns.Count > 0)
                        {
                            this._lastSavedSettings = this.GridControl.SaveLayoutSettings(LayoutOption.LayoutSettings);
                        }

                        // Rows are cleared before the new column list is assigned, so no row
                        // survives with cells for the old columns.
                        base.Rows.Clear();
                        base.Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(columns);
                    }

                    TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.Wrapper.GetRowCount");
                    int newRowCount = this.Wrapper.GetRowCount();
                    TimingDebugger.EndTimingBlock();
                    // A full data range update and rebind runs when the columns changed or the row
                    // count differs (for example 10 rows now 12); otherwise the existing rows are
                    // only refreshed.
                    if (hasColumnsChange || (base.Rows.Count != newRowCount))
                    {
                        TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.UpdateDataRange");
                        this.UpdateDataRange(newRowCount);
                        TimingDebugger.EndTimingBlock();
                        TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.GridControl.RebindData");
                        this.GridControl.RebindData();
                        TimingDebugger.EndTimingBlock();

                        if (currentCell.HasValue)
                        {
                            this.GridControl.SetCurrentActiveCellInPoint(currentCell.Value);
                        }

                        // Only width, sorting and conditional format settings are restored, not
                        // the whole saved layout.
                        if (hasColumnsChange && (this.Columns.Count > 0) && !string.IsNullOrEmpty(this._lastSavedSettings))
                        {
                            this.GridControl.LoadLayoutSettings(this._lastSavedSettings, LayoutOption.WidthSettings | LayoutOption.SortingSettings | LayoutOption.ConditionalFormatSettings);
                        }
                    }
                    else
                    {
                        // The wrapper's SaveRowData flag is on only for the duration of the
                        // refresh, the same pattern used in OnRowValuesQueried.
                        this.Wrapper.SaveRowData = true;
                        this.RefreshData();
                        this.Wrapper.SaveRowData = false;
                    }

                    // Apply saved settings.
                    EOVariableFormSettings.Apply(this);
                }
                finally
                {
                    // Lowered in finally so an exception cannot leave the table stuck in the
                    // updating state.
                    this._updatingFlag--;
                }
            }
            // Queued on the dispatcher so the row count is read after the grid has processed the
            // rebind.
            base.Dispatcher.BeginInvoke(new Action(delegate () { PostStatusMessage(); }), new object[] { });

            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// An empty table shows the "no data" cover text; once columns exist the cover text is
        /// removed.
        /// </summary>
        protected override void OnBoundToGridControl()
        {
            if ((base.Columns == null) || (base.Columns.Count == 0))
            {
                this.GridControl.CoverText = GridFormsResources.EOVariablePage_NoDataToDisplay;
            }
            else
            {
                this.GridControl.CoverText = null;
            }
            base.OnBoundToGridControl();
        }

        protected override void OnFilteringChanged()
        {
            base.OnFilteringChanged();
            base.Dispatcher.BeginInvoke(new Action(delegate () { PostStatusMessage(); }), new object[] { });
        }

        /// <summary>
        /// Non-parameter grids take the filter values for a column from the wrapper, using the
        /// field's wrapper index and the current row count; parameter grids use the base
        /// implementation.
        /// </summary>
        protected override IList<string> OnFilterOperandsQueried(DataColumn column)
        {
            try
            {
                TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnFilterOperandsQueried");
                if (!this.IsParameterGrid)
                {
                    return this.Wrapper.GetAllValuesInColumn(((EOVariableDataColumn)column).WrapperFieldIndex, base.Rows.Count);
                }
                return base.OnFilterOperandsQueried(column);
            }
            finally
            {
                TimingDebugger.EndTimingBlock();
            }
        }

        /// <summary>
        /// A row not found in the table gets index -1 and is left to the base; otherwise all its
        /// cells are built from wrapper data.
        /// </summary>
        protected override void OnRowValuesQueried(DataRow row)
        {
            int index = base.Rows.IndexOf(row);
            if (index >= 0)
            {
                this.Wrapper.SaveRowData = true;
                this.FillRowData(row, index);
                this.Wrapper.SaveRowData = false;
            }

            base.OnRowValuesQueried(row);
        }

        /// <summary>
        /// Builds a single cell from wrapper row data; when the row is missing or the wrapper
        /// returns no data, the base result is used.
        /// </summary>
        protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            int rowIndex = base.Rows.IndexOf(row);
            if (rowIndex >= 0)
            {
                var rowData = this.Wrapper.GetRowDataAt(rowIndex);
                if (rowData != null)
                {
                    var cellValue = rowData[((EOVariableDataColumn)column).WrapperFieldIndex];
                    return this.CreateCellData(cellValue, row, column);
                }
            }
            return base.OnCellValueQueried(row, column);
        }

        /// <summary>
        /// Lists are fetched from the wrapper only once per cell; null cells and cells already
        /// loaded return early.
        /// </summary>
        protected override void OnCellItemsSourceQueried(IDataCell cell)
        {
            try
            {
                TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnCellItemsSourceQueried");
                base.OnCellItemsSourceQueried(cell);
                if (cell == null)
                {
                    return;

                }
                if (cell.IsItemsSourceLoaded)
                {
                    return;
                }

                var itemsSource = this.Wrapper.GetCellItemsSource(base.Rows.IndexOf(cell.Row), ((EOVariableDataColumn)cell.Column).WrapperFieldIndex);
                // For UOM and BASEUOM columns the wrapper items are ordered with the default
                // comparer; other columns keep the wrapper's order.
                if (string.Equals(EOVariableFormSettings.GetEngineName(cell.Column), "UOM", System.StringComparison.InvariantCultureIgnoreCase)
                    ||
                    string.Equals(EOVariableFormSettings.GetEngineName(cell.Column), "BASEUOM", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    // Sort UOM items if it is a UOM column.
                    cell.ItemsSource = itemsSource.OrderBy(x => x);
                }
                else
                {
                    // Items source is already sorted.
                    cell.ItemsSource = itemsSource;
                }
            }
            finally
            {
                TimingDebugger.EndTimingBlock();
            }
        }

        /// <summary>
        /// Outside updates, a visibility change reloads the data range for the current rows and
        /// re-sorts; during an update InternalUpdateData handles this itself.
        /// </summary>
        protected override void OnColumnsVisibilityChanged()
        {
            if (!this.IsUpdating)
            {
                base.UpdateDataRange(base.Rows.Count);
                base.GridControl?.InvalidateSorting();
            }
            base.OnColumnsVisibilityChanged();
        }

        /// <summary>
        /// Uses the loaded cell when there is one; otherwise it reads the cell's text from the
        /// wrapper and converts it to the column's default type.
        /// </summary>
        protected override object GetDirectCellValue(DataRow row, DataColumn column)
        {
            try
            {
                TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.GetDirectCellValue");
                var cell = row[column];
                if (cell != null)
                {
                    return cell.Value;
                }
                else
                {
                    return DataColumn.ConvertStringToObject(this.Wrapper.GetValueAsStringOfCell(base.Rows.IndexOf(row), ((EOVariableDataColumn)column).WrapperFieldIndex), column.DefaultDataType);
                }
            }
            finally
            {
                TimingDebugger.EndTimingBlock();
            }
        }

        /// <summary>
        /// The new query string goes to the wrapper first, then a refresh is scheduled (or the
        /// table is marked dirty when inactive).
        /// </summary>
        public void UpdateExternalQueryString(string externalQueryString)
        {
            this.Wrapper.SetQueryString(externalQueryString);
            this.DispatcherUpdate();
        }

        public string GetExternalQueryString()
            => this.Wrapper.GetQueryString();

        /// <summary>
        /// Columns whose wrapper field index is past the end of the row data are left unset; for
        /// example index 7 against 6 values skips that column.
        /// </summary>
        private void FillRowData(DataRow row, int rowIndex)
        {
            var rowData = this.Wrapper.GetRowDataAt(rowIndex);
            if (rowData != null)
            {
                for (int columnIndex = 0; columnIndex < base.Columns.Count; ++columnIndex)
                {
                    // Assumes every column is an EOVariableDataColumn, as
                    // CreateFieldsForSavedSheet produces.
                    EOVariableDataColumn column = base.Columns[columnIndex] as EOVariableDataColumn;
                    if (column.WrapperFieldIndex < rowData.Count)
                    {
                        EOVariableCellValue cellValue = rowData[column.WrapperFieldIndex];
                        row[column] = this.CreateCellData(cellValue, row, column);
                    }
                }
            }
            
        }

        /// <summary>
        /// A transparent engine background means: the modified-cell brush if the value was changed
        /// manually, else transparent. Any other color is used as a solid brush.
        /// </summary>
        private IDataCell CreateCellData(EOVariableCellValue cellValue, DataRow row, DataColumn fd)
        {
            Brush backgroundBrush = null;
            if (cellValue.BackgroundColor == Colors.Transparent)
            {
                if (cellValue.IsManuallyChanged)
                {
                    backgroundBrush = this.ModifiedCellBackground;
                }
                else
                {
                    backgroundBrush = Brushes.Transparent;
                }
            }
            else
            {
                backgroundBrush = new SolidColorBrush(cellValue.BackgroundColor);
            }

            // Stays null when the engine foreground is transparent, so the grid's default text
            // color applies.
            Brush foregroundBrush = null;
            if (cellValue.ForegroundColor != Colors.Transparent)
            {
                foregroundBrush = new SolidColorBrush(cellValue.ForegroundColor);
            }

            // For boolean columns the engine value is coerced in place: an int above zero is true
            // (2 gives true, 0 or -1 gives false), the strings "0" and "1" map to false and true,
            // and anything else is left unchanged.
            if ((fd.DefaultDataType == typeof(bool)) && !(cellValue.Value is bool))
            {
                if (cellValue.Value is int)
                {
                    cellValue.Value = ((int)cellValue.Value) > 0;
                }
                else if (object.Equals(cellValue.Value, "0"))
                {
                    cellValue.Value = false;
                }
                else if (object.Equals(cellValue.Value, "1"))
                {
                    cellValue.Value = true;
                }
            }

            bool isReadOnly = cellValue.IsReadOnly;
            // In parameter grids, VALUE and UOM become read-only when the row's ACCESS cell reads
            // Read_Only in any letter case; this applies only if that ACCESS cell already exists
            // in the row.
            if (this.IsParameterGrid && !cellValue.IsReadOnly)
            {
                // ACCESS = Read_Only -> Value, UOM should be readonly.
                EOVariableField field = fd.Tag as EOVariableField;
                if (field != null)
                {
                    if ((string.Equals(field.EngineName, "VALUE", StringComparison.InvariantCultureIgnoreCase)
                        ||
                        string.Equals(field.EngineName, "UOM", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        var access_column = row.DataTable.Columns.FirstOrDefault(x => string.Equals(((EOVariableField)x.Tag).EngineName, "ACCESS", StringComparison.InvariantCultureIgnoreCase));
                        if (access_column != null)
                        {
                            var access_cell = row[access_column];
                            if ((access_cell != null) && string.Equals(access_cell.ValueAsString, "Read_Only", StringComparison.InvariantCultureIgnoreCase))
                            {
                                isReadOnly = true;
                            }
                        }
                    }

                    // In CAPE-OPEN parameter grids, UOM is always read-only.
                    if (!isReadOnly && string.Equals(field.EngineName, "UOM", StringComparison.InvariantCultureIgnoreCase) && this.IsCapeOpenParametersGrid)
                    {
                        isReadOnly = true;
                    }
                }
            }

            return DataRow.CreateDataCell(cellValue.Value, 
                isReadOnly, 
                cellValue.ItemsSource, 
                cellValue.IsComboBox ? CellUIType.ComboBox : CellUIType.Standard, 
                cellValue, 
                backgroundBrush, 
                fd.DefaultDataType,
                cellValue.TopRightWarningTooltip,
                cellValue.BottomRightWarningTooltip,
                null,
                null,
                null,
                foregroundBrush);
        }

        /// <summary>
        /// Looks the engine header up in the form's display dictionary; unknown headers are
        /// returned unchanged.
        /// </summary>
        public string GlobaLizationColumnHeader(string header)
        {
            if (EOVariableForm.DataTableColumnDisplay.Keys.Contains(header))
            {
                return EOVariableForm.DataTableColumnDisplay[header];
            }
            else
            {
                return header;
            }
        }

        /// <summary>
        /// Lazy iterator, run fully by the ToList call in InternalUpdateData.
        /// </summary>
        private IEnumerable<DataColumn> CreateFieldsForSavedSheet()
        {
            TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.Wrapper.GetColumnHeaders");
            var headers = this.Wrapper.GetColumnHeaders();
            TimingDebugger.EndTimingBlock();

            if (headers != null)
            {
                // Counts every header, skipped ones included, so WrapperFieldIndex keeps each
                // field's position in wrapper row data: for NUMBER, NAME, VALUE on a parameter
                // grid, NAME gets 1 and VALUE gets 2.
                int index = -1;
                bool isParameterGrid = this.IsParameterGrid;
                foreach (EOVariableField colHeader in headers)
                {
                    index++;
                    // Parameter grids drop the NUMBER field entirely.
                    if (isParameterGrid && string.Equals(colHeader.EngineName, "NUMBER", StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }

                    //  for DataRow.CreateDataCell data type, look at the class DataRow to understand the object conversion and switching logic base on DataType
                    bool canSort = !isParameterGrid || !string.Equals(colHeader.EngineName, "VALUE", System.StringComparison.InvariantCultureIgnoreCase);
                    var newItemDisplayName = GlobaLizationColumnHeader(colHeader.Header);
                    // The parameter grid VALUE column cannot be sorted and gets no default data
                    // type. The width adds 50 to a positive initial width (100 becomes 150); zero
                    // or less leaves it unset.
                    yield return new EOVariableDataColumn(colHeader.Header)
                    {
                        WrapperFieldIndex = index,
                        IsReadOnly = colHeader.IsReadOnly,
                        IsFrozen = colHeader.IsFrozen,
                        Visibility = colHeader.IsVisible ? Visibility.Visible : Visibility.Collapsed,
                        CanSorting = canSort,
                        CellsItemsSource = colHeader.ItemsSource,
                        UseComboBoxForBoolValue = colHeader.UseComboBoxForBoolValue,
                        DefaultDataType = canSort ? colHeader.DataType : null,
                        ValueDisplayFormat = string.IsNullOrWhiteSpace(colHeader.DoubleValueFormat) ? null : FormatSpecification.ParseShortTermText(colHeader.DoubleValueFormat).GetFormatString(),
                        Width = (colHeader.InitialWidth > 0) ? colHeader.InitialWidth + 50 : default(double?),
                        Tag = colHeader,
                        Header = newItemDisplayName
                    };
                }
            }
        }

        /// <summary>
        /// General rules are applied here:
        ///     1) Boolean type is saved as string as True/False.
        ///     2) null value is converted to "0".
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private object TransformDataToSave(object data, DataColumn column, Type cellValueType)
        {
            // MARKED columns store booleans as "1"/"0" rather than "True"/"False".
            if (object.Equals(data, true))
            {
                if (string.Equals(EOVariableFormSettings.GetEngineName(column), "MARKED", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return "1";
                }
                return "True";
            }
            if (object.Equals(data, false))
            {
                if (string.Equals(EOVariableFormSettings.GetEngineName(column), "MARKED", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return "0";
                }
                return "False";
            }
            // A null value becomes 0.0 for double cells and 0 for int cells; for any other cell
            // type null is passed through unchanged.
            if (data == null)
            {
                if ((cellValueType == typeof(double?)) || (cellValueType == typeof(double)))
                {
                    data = 0.0;
                }
                else if ((cellValueType == typeof(int?)) || (cellValueType == typeof(int)))
                {
                    data = 0;
                }
            }
            return data;
        }

        /// <summary>
        /// Does nothing without a grid control; with no columns it clears the parent's status,
        /// otherwise it reports the number of rows the grid currently has bound after filtering.
        /// </summary>
        public void PostStatusMessage()
        {
            if (this.GridControl != null)
            {
                if (base.Columns.Count == 0)
                {
                    this.ParentViewModel.PostStausMessage(null);
                    return;
                }
                else
                {
                    int rowCount = 0;
                    var filteredRows = this.GridControl.BoundRows;
                    if (filteredRows != null)
                    {
                        rowCount = filteredRows.Count();
                    }

                    string statusString = string.Format(GridFormsResources.EOVariablePage_StatusMessage, rowCount);

                    this.ParentViewModel.PostStausMessage(statusString);
                }
            }
        }

        /// <summary>
        /// Coalesces saves: while one is queued further calls return at once, and the flag is
        /// cleared after the save runs at Loaded priority.
        /// </summary>
        public void InvalidateEOVariableFormSettings()
        {
            if (this._invalidateFormSettingsFlag)
            {
                return;
            }
            this._invalidateFormSettingsFlag = true;

            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                EOVariableFormSettings.Save(this);
                this._invalidateFormSettingsFlag = false;
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        public bool IsApplyingEOVariableFormSettings { get; internal set; }

        /// <summary>
        /// Column that records its field's position in wrapper row data; this can differ from the
        /// column's own index because skipped NUMBER fields are still counted.
        /// </summary>
        private class EOVariableDataColumn : DataColumn
        {
            public int WrapperFieldIndex
            {
                get; set;
            }

            public EOVariableDataColumn(string header) : base(header)
            {
            }
        }
    }
}
