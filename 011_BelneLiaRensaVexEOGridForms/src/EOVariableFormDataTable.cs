/*
 * Shows one style sheet of variable data in a grid, pulling values from an EOVariablePageWrapper
 * and pushing user edits back through it. Update coalesces requests into a single dispatcher
 * callback. While the table is inactive, the requested option is parked in CachedUpdateOption and
 * replayed when IsActive changes. InternalUpdateData rebuilds columns from the wrapper's headers
 * when their count changes, keeping the grid layout across the swap. Cell contents load lazily
 * through the row, cell and direct-value query overrides, which read wrapper row data by
 * WrapperFieldIndex. A successful edit invalidates every sibling table in the parent view model
 * and publishes an EOGridValueChangedEvent.
 */
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure.Events;
using BelneLia.RensaVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Layouts;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.RensaVex.EOGridForms
{
#pragma warning disable 0067, 0109

    public class EOVariableFormDataTable : DataTable
    {
        #region Private variables

        /// <summary>
        /// Counter rather than bool: IsUpdating is true while it is above zero. InternalUpdateData
        /// raises and lowers it in try/finally, so an exception still returns it to its prior
        /// value.
        /// </summary>
        private int _updatingFlag;
        /// <summary>
        /// Layout string captured before columns are replaced, by Reset or by InternalUpdateData.
        /// It is reapplied only after a column reload, and only when non-empty.
        /// </summary>
        private string _lastSavedSettings;
        private bool _IsActive;
        private Visibility _Visibility;
        /// <summary>
        /// True from the moment Update schedules its callback until that callback finishes. Further
        /// Update calls during that window are dropped together with their option, so the first
        /// queued option wins.
        /// </summary>
        private bool queuedUpdate;
        /// <summary>
        /// Coalesces InvalidateData calls into one Loaded-priority callback.
        /// </summary>
        private bool _invalidateDataFlag;
        /// <summary>
        /// Coalesces InvalidateEOVariableFormSettings calls into one Loaded-priority save.
        /// </summary>
        private bool _invalidateFormSettingsFlag;

        /// <summary>
        /// Used by CreateCellData for cells whose wrapper background is transparent but which are
        /// flagged as manually changed.
        /// </summary>
        private Brush _ModifiedCellBackground = Brushes.Khaki;

        #endregion Private variables

        #region Properties

        public StyleSheetInfo SheetInfo
        {
            get; private set;
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                // Runs on any change, deactivation included. When an option is cached, it is
                // applied synchronously through InternalUpdateData rather than queued again
                // through Update.
                if (_IsActive != value)
                {
                    InternalUpdateProperty("IsActive", ref _IsActive, value);
                    if (CachedUpdateOption != null)
                    {
                        InternalUpdateData((UpdateOption)CachedUpdateOption);
                    }

                }
            }
        }

        /// <summary>
        /// Backgound color of cells that already be modified.
        /// </summary>
        public Brush ModifiedCellBackground
        {
            get { return _ModifiedCellBackground; }
            set
            {
                InternalUpdateProperty("ModifiedCellBackground", ref _ModifiedCellBackground, value);
            }
        }

        public System.Windows.Visibility Visibility
        {
            get { return _Visibility; }
            set { InternalUpdateProperty("Visibility", ref _Visibility, value); }
        }

        public bool IsDefault
        {
            // Asked of the wrapper on every read; nothing is cached here.
            get { return Wrapper.IsSetAsDefault(); }
        }

        /// <summary>
        /// Return first column whose field is marked as key field.
        /// </summary>
        public DataColumn KeyColumn
        {
            get
            {
                // Casts every column's Tag to EOVariableField, so each column must carry one, as
                // CreateFieldsForSavedSheet does. Returns null when no field is a key field.
                return (from x in Columns where ((EOVariableField)x.Tag).IsKeyField == true select x).FirstOrDefault();
            }
        }

        public EOVariableFormViewModel ParentViewModel { get; private set; }

        /// <summary>
        /// Represent an EOVariablePage interface to handle anything with EO core.
        /// </summary>
        public EOVariablePageWrapper Wrapper { get; private set; }

        /// <summary>
        /// Non-null means an update is pending. It is set by Update while inactive and seeded with
        /// None by InvalidateData. It is cleared by Reset and at the end of every
        /// InternalUpdateData call, whether or not that call did any work.
        /// </summary>
        public UpdateOption? CachedUpdateOption { get; private set; }

        /// <summary>
        /// A flag to indicate that data is being updated now. If TRUE, do not active update event, otherwise active update event.
        /// </summary>
        public bool IsUpdating
        {
            get
            {
                return _updatingFlag > 0;
            }

        }


        #endregion

        /// <summary>
        /// Ctr
        /// </summary>
        /// <param name="parentViewModel"></param>
        /// <param name="sheetInfo"></param>
        public EOVariableFormDataTable(EOVariableFormViewModel parentViewModel, StyleSheetInfo sheetInfo)
            : base((IEnumerable<DataColumn>)null)
        {
            if (parentViewModel == null) { throw new ArgumentNullException("parentViewModel"); }
            if (sheetInfo == null) { throw new ArgumentNullException("sheetInfo"); }

            // Timing blocks nest, so each BeingTimingBlock here must be matched by exactly one
            // EndTimingBlock, in reverse order.
            Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.EOVariableFormDataTable");
            {
                ParentViewModel = parentViewModel;


                Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.ParentViewModel.WrapperManager.CreatePageWrapper");
                // Each table gets its own wrapper from the parent's shared manager, and every
                // later data access in this class goes through it.
                Wrapper = ParentViewModel.WrapperManager.CreatePageWrapper(sheetInfo);

                Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();

                SheetInfo = sheetInfo;
                // Starts with an empty read-only column list, so the first InternalUpdateData sees
                // a count mismatch and builds the real columns.
                Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(new List<DataColumn>());

                Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();
            }
        }

        #region Public functions

        /// <summary>
        /// Function for general purposes of update data rows.
        /// </summary>
        public void Update(UpdateOption option)
        {
            // Queues at Render priority on the table's dispatcher. Several calls in one dispatcher
            // pass therefore produce one update.
            if (!queuedUpdate)
            {
                queuedUpdate = true;
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    //Do not active update event if not be actived.
                    if (IsActive == false)
                    {
                        // Deferred: the IsActive setter or InvalidateData's callback picks this up
                        // later.
                        CachedUpdateOption = option;
                    }
                    else
                    {
                        InternalUpdateData(option);
                    }

                    // Cleared only after the work, so any Update raised from inside
                    // InternalUpdateData is ignored rather than re-queued.
                    queuedUpdate = false;

                }), System.Windows.Threading.DispatcherPriority.Render);


            }

        }


        /// <summary>
        /// Reset the data table and keep the current layout settings.
        /// </summary>
        public override void Reset()
        {
            #region Save settings

            // Saved only when a grid is bound and columns exist. An empty table would otherwise
            // overwrite a useful layout with nothing.
            if (this.GridControl != null && this.Columns.Count > 0)
                this._lastSavedSettings = this.GridControl.SaveLayoutSettings(Engineering.GridControls.Layouts.LayoutOption.ColumnInfo |
                                                                          Engineering.GridControls.Layouts.LayoutOption.ColumnWidths |
                                                                            Engineering.GridControls.Layouts.LayoutOption.GroupBy |
                                                                          Engineering.GridControls.Layouts.LayoutOption.SortCriteria |
                                                                          Engineering.GridControls.Layouts.LayoutOption.Filter);

            #endregion

            // Drops any update deferred while inactive; the next Update starts fresh.
            this.CachedUpdateOption = null;

            base.Reset();

            // Deferred so the count is taken after the reset has reached the grid.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                PostStatusMessage();
            }));

        }

        #endregion


        protected override void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
        {
            Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnCellValueChanged");

            #region Update Data

            //If sheet is not updating and target convert unit exists
            if (IsUpdating == false && cell != null && this.KeyColumn != null && cell.Row[this.KeyColumn] != null)
            {
                try
                {
                    int rowIndex = this.Rows.IndexOf(cell.Row);
                    // The wrapper row number is one-based: the first table row, IndexOf 0, is sent
                    // as 1. Old and new values pass through TransformDataToSave, so booleans reach
                    // the wrapper as strings.
                    CellValueUpdateResult result = Wrapper.UpdateCellData(rowIndex + 1, cell.Column.Header, TransformDataToSave(oldValue, cell.Column), TransformDataToSave(newValue, cell.Column));

                    //If update failed
                    if (result.IsUpdateSucceeded == false)
                    {
                        string text = MessageHelper.GetErrorMessage(result.ErrorNumber);

                        //If cell update failed but need to display any message.
                        if (string.IsNullOrWhiteSpace(text) == false)
                        {
                            System.Windows.MessageBox.Show(text, GridFormResources.EOVariablePage_UpdateData_MessageHeader);
                        }
                    }
                    //If cell be updated successfully then invalid value of data tables
                    else if (result.IsUpdateSucceeded)
                    {
                        // Every table in the parent is invalidated, this one included, since one
                        // edit can change values shown on other sheets. InvalidateData coalesces,
                        // so each table updates once.
                        foreach (EOVariableFormDataTable table in this.ParentViewModel.FormDataTables)
                        {
                            table.InvalidateData();
                        }
                    }

                }
                catch (System.Exception exe)
                {
                    // The exception is reported and swallowed, so the base notification, event
                    // publication and status message below still run.
                    System.Windows.MessageBox.Show(System.Windows.Window.GetWindow((this.ParentViewModel as MMViewModel).View as System.Windows.DependencyObject), GridFormResources.StreamSummaryPage_UpdateDataError_Message + "\n" + exe.Message, GridFormResources.EOVariablePage_UpdateData_MessageHeader);
                }

            }
            #endregion Update Data


            #region Event Aggregator

            // Runs whether or not the write-back happened or succeeded.
            base.OnCellValueChanged(cell, oldValue, newValue);

            //Report grid value changed.
            if (ParentViewModel != null)
            {
                var rowName = cell.Row[this.KeyColumn];
                var rowNameStr = rowName != null ? rowName.ToString() : "";
                var columnName = cell.Column.Header.ToString();
                var ca = ParentViewModel.UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridValueChangedEvent>();
                // Value is the new value only when it is a boxed double; any other type publishes
                // null.
                ca.Publish(new EOGridValueChangedEventArgs()
                {
                    Variable = rowNameStr,
                    Attribute = columnName,
                    Value = newValue as double?
                });
            }

            #endregion

            PostStatusMessage();

            Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();
        }


        private void InvalidateData()
        {
            if (_invalidateDataFlag == false)
            {
                _invalidateDataFlag = true;
                // Seeds None only when nothing is pending, so an option already cached by Update
                // is kept and replayed instead.
                if (CachedUpdateOption == null)
                {
                    CachedUpdateOption = UpdateOption.None;
                }
                // Uses the grid's dispatcher, so a grid must be bound when this is called. At
                // Loaded priority the callback goes back through Update, which re-caches if the
                // table is still inactive.
                GridControl.Dispatcher.BeginInvoke(new Action(() =>
                {

                    //If data need to be updated.
                    if (CachedUpdateOption != null)
                    {
                        this.Update((UpdateOption)CachedUpdateOption);
                    }
                    _invalidateDataFlag = false;

                }), System.Windows.Threading.DispatcherPriority.Loaded);

            }
        }

        /// <summary>
        /// The function to update data and displayed data layout.
        /// </summary>
        private void InternalUpdateData(UpdateOption option)
        {
            Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.InternalUpdateData");

            // When the parent reports data not ready, or no grid is bound, nothing is rebuilt. The
            // cached option is still cleared below, so that pending update is discarded.
            if (this.ParentViewModel.IsDataReadyToRender && this.GridControl != null)
            {
                try
                {
                    _updatingFlag++;

                    //Create the data columns if not any data columns exist.

                    Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.CreateFieldsForSavedSheet");
                    // Materialises the lazy iterator once, so the wrapper's headers are read a
                    // single time per update.
                    List<DataColumn> newColumns = CreateFieldsForSavedSheet().ToList();
                    Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();


                    // Reload is decided by count alone. For example, 5 existing columns and 5 new
                    // ones keep the old columns; 5 and 6 rebuild them.
                    bool reloadColumns = newColumns.Count != Columns.Count;

                    //Save current cell selection status.
                    System.Windows.Point? currentCell = GridControl.GetCurrentActiveCellAsPoint();

                    //Record grid settings if need to reload data columns.
                    if (reloadColumns == true)
                    {
                        // With no columns yet, the layout saved by an earlier Reset stays in place
                        // for the restore below.
                        if (this.Columns.Count > 0)
                        {
                            _lastSavedSettings = GridControl.SaveLayoutSettings(Engineering.GridControls.Layouts.LayoutOption.ColumnInfo |
                                                                                Engineering.GridControls.Layouts.LayoutOption.ColumnWidths |
                                                                                Engineering.GridControls.Layouts.LayoutOption.GroupBy |
                                                                                Engineering.GridControls.Layouts.LayoutOption.SortCriteria |
                                                                                Engineering.GridControls.Layouts.LayoutOption.Filter);
                        }

                        // Rows are cleared before the columns are swapped, so no row outlives the
                        // column set it was filled against.
                        Rows.Clear();

                        Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(newColumns);

                    }

                    Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.Wrapper.GetRowCount");
                    int rowSize = Wrapper.GetRowCount();
                    Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();

                    //Update data and refresh row
                    if (reloadColumns || Rows.Count != rowSize)
                    {
                        Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.UpdateDataRange");
                        UpdateDataRange(rowSize);
                        Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();

                        Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.GridControl.RebindData");
                        GridControl.RebindData();
                        Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();

                        //Restore cell selection.
                        if (currentCell.HasValue)
                        {
                            // Restores the cell by grid position, so after a rebuild it may land
                            // on a different record.
                            this.GridControl.SetCurrentActiveCellInPoint(currentCell.Value);
                        }

                        #region Restore Grid Settings

                        // ColumnWidths was saved but is not among the options loaded back, while
                        // NavigateOption is loaded though never saved here.
                        if (reloadColumns == true && Columns.Count > 0 == true && string.IsNullOrEmpty(this._lastSavedSettings) == false)
                        {
                            this.GridControl.LoadLayoutSettings(this._lastSavedSettings, Engineering.GridControls.Layouts.LayoutOption.ColumnInfo |
                                                                              Engineering.GridControls.Layouts.LayoutOption.GroupBy |
                                                                              Engineering.GridControls.Layouts.LayoutOption.SortCriteria |
                                                                              Engineering.GridControls.Layouts.LayoutOption.Filter |
                                                                              Engineering.GridControls.Layouts.LayoutOption.NavigateOption);
                        }

                        #endregion
                    }
                    else
                    {
                        // SaveRowData is held true only for the span of the refresh, the same
                        // bracket OnRowValuesQueried uses around FillRowData.
                        this.Wrapper.SaveRowData = true;
                        this.RefreshData();
                        this.Wrapper.SaveRowData = false;
                    }

                    //Restore settings
                    EOVariableFormSettings.Apply(this);

                }
                finally
                {
                    _updatingFlag--;
                }
            }

            CachedUpdateOption = null;

            Dispatcher.BeginInvoke(new Action(() =>
            {
                PostStatusMessage();
            }));

            Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();
        }

        protected override void OnBoundToGridControl()
        {
            // With no columns at bind time, the work is deferred to Background priority so the
            // grid can finish binding first.
            if (Columns == null || Columns.Count == 0)
            {
                GridControl.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GridControl != null)
                    {
                        //Force to update data form if cached update option but IsActive is false
                        if (Columns == null || Columns.Count == 0)
                        {
                            // Setting IsActive to true replays the cached option through the
                            // setter, now that GridControl is set. That may create the columns the
                            // next check looks for.
                            if (CachedUpdateOption != null)
                            {
                                if (IsActive == false)
                                {
                                    IsActive = true;
                                }
                            }
                        }

                        if (Columns == null || Columns.Count == 0)
                        {

                            DataType type;
                            // A null DataType is treated as Variable. Only the four ACM types get
                            // their own cover text.
                            type = ParentViewModel.DataType ?? DataType.Variable;

                            switch (type)
                            {
                                case DataType.ACMAssay:
                                case DataType.ACMComponent:
                                case DataType.ACMReaction:
                                case DataType.ACMSet:
                                    GridControl.CoverText = GridFormResources.EOVariablePage_NoACM;
                                    break;
                                default:
                                    GridControl.CoverText = GridFormResources.EOVariablePage_NoDataToDisplay;
                                    break;
                            }



                        }
                        else
                        {

                            // Columns appeared during activation, so the cover is removed.
                            GridControl.CoverText = null;
                        }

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

            // Deferred so the posted count reflects the newly filtered bound rows.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                PostStatusMessage();
            }));

        }

        protected override IList<string> OnFilterOperandsQueried(DataColumn column)
        {
            try
            {
                Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnFilterOperandsQueried");

                // Non-parameter grids ask the wrapper for the column's values over the current row
                // count; parameter grids use the base behaviour.
                if (Wrapper.IsParameterGrid() == false)
                {
                    return Wrapper.GetAllValuesInColumn(((EOVariableDataColumn)column).WrapperFieldIndex, Rows.Count);
                }
                else
                {
                    return base.OnFilterOperandsQueried(column);
                }
            }
            finally
            {
                Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();
            }
        }

        protected override void OnRowValuesQueried(DataRow row)
        {
            int rowIndex = Rows.IndexOf(row);
            // A negative index means the row is not in this table, so nothing is filled and only
            // the base runs.
            if (rowIndex >= 0)
            {
                Wrapper.SaveRowData = true;
                FillRowData(row, rowIndex);
                Wrapper.SaveRowData = false;
            }

            base.OnRowValuesQueried(row);
        }

        protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            int rowIndex = Rows.IndexOf(row);
            if (rowIndex >= 0)
            {
                var rowData = Wrapper.GetRowDataAt(rowIndex);
                // A field index past the end of the wrapper's row data, or missing row data, falls
                // back to the base value.
                if (rowData != null && ((EOVariableDataColumn)column).WrapperFieldIndex < rowData.Count)
                {
                    var cellValue = rowData[((EOVariableDataColumn)column).WrapperFieldIndex];
                    return CreateCellData(cellValue, column);
                }
            }

            return base.OnCellValueQueried(row, column);

        }

        /// <summary>
        /// Fill items source to cell and column.
        /// </summary>
        /// <param name="cell"></param>
        protected override void OnCellItemsSourceQueried(IDataCell cell)
        {
            try
            {
                Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.OnCellItemsSourceQueried");

                base.OnCellItemsSourceQueried(cell);

                // Base runs first; a null or already loaded cell stops here so the wrapper is
                // queried once per cell.
                if (cell == null) { return; }

                if (cell.IsItemsSourceLoaded == true)
                {
                    return;
                }

                var itemsSource = Wrapper.GetCellItemsSource(Rows.IndexOf(cell.Row), ((EOVariableDataColumn)cell.Column).WrapperFieldIndex);
                // Unit columns are matched case-insensitively by header and get their items sorted
                // with the default string comparer. All other columns keep the wrapper's order.
                if (string.Equals(cell.Column.Header, "Units", StringComparison.InvariantCultureIgnoreCase) == true
                    || string.Equals(cell.Column.Header, "Base Units", StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    cell.ItemsSource = itemsSource.OrderBy(x => x);
                }
                else
                {
                    cell.ItemsSource = itemsSource;
                }

            }
            finally
            {
                Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();
            }

        }

        /// <summary>
        /// Filter column that need to be visible.
        /// </summary>
        protected override void OnColumnsVisibilityChanged()
        {
            if (this.IsUpdating == false)
            {
                // Skipped during InternalUpdateData, which calls UpdateDataRange itself. Outside
                // updates, the current row count is reapplied and sort flags refreshed.
                this.UpdateDataRange((this).Rows.Count);

                //Refresh sort flag for columns
                if (this.GridControl != null)
                {
                    GridControl.InvalidateSorting();
                }
            }
            base.OnColumnsVisibilityChanged();
        }


        protected override object GetDirectCellValue(DataRow row, DataColumn column)
        {
            try
            {
                Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.GetDirectCellValue");
                // A loaded cell is returned as is. Otherwise the wrapper's string for that
                // position is converted to the column's DefaultDataType, without loading the row.
                var cell = row[column];
                if (cell != null)
                {
                    return cell.Value;
                }
                var str = Wrapper.GetValueAsStringOfCell(Rows.IndexOf(row), ((EOVariableDataColumn)column).WrapperFieldIndex);
                return DataColumn.ConvertStringToObject(str, column.DefaultDataType);
            }
            finally
            {
                Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();
            }
        }

        public void UpdateExternalQueryString(string externalQueryString)
        {
            Wrapper.SetQueryString(externalQueryString);
            // The new query takes effect through the same coalesced Update path as any refresh.
            this.Update(UpdateOption.None);
        }

        public string GetExternalQueryString()
        {
            return Wrapper.GetQueryString();
        }

        /// <summary>
        /// Fill row data from the wrapper.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="rowIndex"></param>
        private void FillRowData(DataRow row, int rowIndex)
        {
            var rowOfData = Wrapper.GetRowDataAt(rowIndex);
            if (rowOfData != null)
            {
                // Every column is assumed to be an EOVariableDataColumn. Fields past the end of
                // the row data are left unset.
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    var column = this.Columns[i] as EOVariableDataColumn;
                    if (column.WrapperFieldIndex < rowOfData.Count)
                    {
                        var cellValue = rowOfData[column.WrapperFieldIndex];
                        row[column] = CreateCellData(cellValue, column);
                    }
                }
            }
        }

        private IDataCell CreateCellData(EOVariableCellValue cellValue, DataColumn fd)
        {
            //Brush color
            Brush bg = null;
            // A transparent wrapper background means no explicit colour: manually changed cells
            // get ModifiedCellBackground, others stay transparent. Any other colour gets a new
            // brush.
            if (cellValue.BackgroundColor == System.Windows.Media.Colors.Transparent)
            {
                if (cellValue.IsManuallyChanged == true)
                {
                    bg = ModifiedCellBackground;
                }
                else
                {
                    bg = Brushes.Transparent;
                }
            }
            else
            {
                bg = new System.Windows.Media.SolidColorBrush(cellValue.BackgroundColor);
            }

            Brush fg = null;
            // Foreground stays null for transparent, so the grid's default text colour applies.
            if (cellValue.ForegroundColor != System.Windows.Media.Colors.Transparent)
            {
                fg = new System.Windows.Media.SolidColorBrush(cellValue.ForegroundColor);
            }

            #region Convert 0 and 1 to true and false

            // Only for bool columns: an int becomes true when above zero (2 gives true, 0 or -1
            // give false). The strings "0" and "1" map to false and true. Any other value is left
            // unchanged.
            if (fd.DefaultDataType == typeof(bool))
            {
                if (cellValue.Value is bool == false)
                {
                    if (cellValue.Value is int)
                    {
                        cellValue.Value = (int)cellValue.Value > 0 ? true : false;
                    }
                    else if (object.Equals(cellValue.Value, "0") == true)
                    {
                        cellValue.Value = false;
                    }
                    else if (object.Equals(cellValue.Value, "1") == true)
                    {
                        cellValue.Value = true;
                    }
                }
            }

            #endregion

            // The wrapper value object is kept as the cell's Tag, and a combo box editor is
            // requested only when IsComboBox is true.
            return DataRow.CreateDataCell(
                value: cellValue.Value,
                isReadOnly: cellValue.IsReadOnly,
                itemsSource: cellValue.ItemsSource,
                editorType: cellValue.IsComboBox == true ? CellUIType.ComboBox : CellUIType.Unknown,
                tag: cellValue,
                background: bg,
                valueType: fd.DefaultDataType,
                topRightWarningTooltip: cellValue.TopRightWarningTooltip,
                bottomRightWarningTooltip: cellValue.BottomRightWarningTooltip,
                contentHorizontalAlignment: null,
                mask: null,
                margin: null,
                foreground: fg);
        }


        /// <summary>
        /// Lazy iterator: the wrapper is queried when enumeration starts, inside
        /// InternalUpdateData's ToList, and a null header list yields no columns.
        /// </summary>
        private IEnumerable<DataColumn> CreateFieldsForSavedSheet()
        {
            Engineering.GridControls.Internal.TimingDebugger.BeingTimingBlock("EOVariableFormDataTable.Wrapper.GetColumnHeaders");
            var header = Wrapper.GetColumnHeaders();
            Engineering.GridControls.Internal.TimingDebugger.EndTimingBlock();

            if (header != null)
            {
                int index = -1;
                bool isParameterGrid = Wrapper.IsParameterGrid();

                foreach (var item in header)
                {
                    // The index counts every header, including a skipped NUMBER one, so
                    // WrapperFieldIndex stays the position in wrapper row data. Example: a
                    // parameter grid with headers NUMBER, NAME, VALUE yields NAME at index 1 and
                    // VALUE at index 2.
                    index++;

                    if (isParameterGrid && string.Equals(item.EngineName, "NUMBER", StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }

                    // A parameter grid's VALUE column is made unsortable and gets no
                    // DefaultDataType.
                    var isValueInParameterGrid = isParameterGrid && string.Equals(item.EngineName, "VALUE", StringComparison.InvariantCultureIgnoreCase);

                    // A positive InitialWidth gains 24 (80 becomes 104); zero or negative leaves
                    // the width unset. A blank DoubleValueFormat leaves the display format null.
                    yield return new EOVariableDataColumn(item.Header)
                    {
                        WrapperFieldIndex = index,
                        IsReadOnly = item.IsReadOnly,
                        IsFrozen = item.IsFrozen,
                        Visibility = item.IsVisible == true ? Visibility.Visible : Visibility.Collapsed,
                        CanSorting = !isValueInParameterGrid,
                        CellsItemsSource = item.ItemsSource,
                        UseComboBoxForBoolValue = item.UseComboBoxForBoolValue,
                        DefaultDataType = isValueInParameterGrid == true ? null : item.DataType,
                        ValueDisplayFormat = string.IsNullOrWhiteSpace(item.DoubleValueFormat) == true ? null : Dialogs.FormatSpecification.ParseShortTermText(item.DoubleValueFormat).GetFormatString(),
                        Width = !(item.InitialWidth > 0) ? (double?)null : (double?)(item.InitialWidth + 24),
                        Tag = item
                    };
                }

            }

        }

        private object TransformDataToSave(object data, DataColumn column)
        {
            //Special case for boolean value
            if (object.Equals(data, true) == true)
            {
                if (string.Equals(column.Header, "Marked", StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    return "1";
                }
                else
                {
                    return "True";
                }
            }
            else if (object.Equals(data, false) == true)
            {
                if (string.Equals(column.Header, "Marked", StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    return "0";
                }
                else
                {
                    return "False";
                }
            }

            return data;
        }

        /// <summary>
        /// Post message of status message to data tasks.
        /// </summary>
        public void PostStatusMessage()
        {
            // Without a grid nothing is posted. With no columns, null is posted so the parent
            // clears the message.
            if (GridControl != null)
            {
                if (this.Columns.Count == 0)
                {

                    ParentViewModel.PostStausMessage(null);
                    return;
                }

                int rowCount = 0;

                var bindedRows = GridControl.BoundRows;
                if (bindedRows != null)
                {
                    // Counts the grid's bound rows, which reflect filtering, not Rows.Count.
                    rowCount = bindedRows.Count();
                }

                string message = string.Format(GridFormResources.EOVariablePage_StatusMessage, rowCount);

                ParentViewModel.PostStausMessage(message);

            }
        }

        public void InvalidateEOVariableFormSettings()
        {
            if (_invalidateFormSettingsFlag == false)
            {
                _invalidateFormSettingsFlag = true;

                // Saves at Loaded priority, so a burst of setting changes produces one save.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    EOVariableFormSettings.Save(this);
                    _invalidateFormSettingsFlag = false;

                }), System.Windows.Threading.DispatcherPriority.Loaded);
            }
        }

        /// <summary>
        /// Flag that indicates this datatable is used to apply EOVariableForm settings
        /// </summary>
        public bool IsApplyingEOVariableFormSettings
        {
            get;
            internal set;
        }

        /// <summary>
        /// Refresh data that data have been loaded.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                // Suspend is matched by Resume in the finally block, so reporting resumes even if
                // refreshing throws.
                SuspendCellValueChangedReport();

                var currentCell = new DataCellInfo();

                // The current cell is captured only when rows exist and is re-asserted at the end.
                if (GridControl != null && Rows.Count > 0)
                {
                    currentCell = GridControl.CurrentCell;
                }

                if (GridControl != null)
                {
                    var visibleRowList = GridControl.ViewportRows.ToList();

                    foreach (var item in Rows)
                    {
                        if (item.HasData == false) { continue; }

                        // Loaded rows in the viewport re-read their data. Loaded rows outside it
                        // are emptied and raise an indexer change, so they reload lazily when
                        // scrolled into view.
                        if (visibleRowList.Contains(item) == true)
                        {
                            item.RefreshLoadedData();
                        }
                        else
                        {
                            item.ClearData();
                            item.RaiseIndexerPropertyChanged();
                        }
                    }
                }
                else
                {
                    // Without a grid there is no viewport, so every loaded row is emptied.
                    foreach (var item in Rows)
                    {
                        if (item.HasData == false) { continue; }
                        item.ClearData();

                    }
                }

                //Restore current cell.
                if (currentCell.IsEmpty == false)
                {
                    currentCell.UpdateIsCurrent(true);
                }
            }
            finally
            {
                ResumeCellValueChangedReport();
            }
        }
    }

    /// <summary>
    /// A grid column that also remembers its field's position in the wrapper's row data. That
    /// position can differ from its index in Columns, because skipped headers still count.
    /// </summary>
    public class EOVariableDataColumn : DataColumn
    {
        public int WrapperFieldIndex
        {
            get;
            set;
        }

        public EOVariableDataColumn(string header)
            : base(header)
        {
        }
    }
#pragma warning restore 0067, 0109
}
