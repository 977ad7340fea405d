/*
 * Shows batch accumulation results in a grid tab page, with one column per stream and one row per
 * property such as totals or component amounts, and with substream rows grouped under a header
 * row. Refresh requests from InvalidateData are merged into one dispatcher call to RefreshData,
 * which reads the streams, chooses the displayed ones, and builds or updates the table. The grid
 * asks for each cell through CellValueQueried, and the SI values are converted into the unit shown
 * in the row's units column. Event aggregator events queue refreshes between the subscribe in
 * OnViewModelChanged and the unsubscribe in OnClosed. Saved settings are XML holding stream names
 * and row grouping states, and restored settings are used once, by the next refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.LanroVex.Infrastructure;
using System.Windows;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;
using System.Windows.Controls;
using Image = System.Windows.Controls.Image;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;
using System.Windows.Input;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.LanroVex.MMForms.GridForms.Controls.Internal;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.GridForms.Controls;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using System.Xml.Linq;
using BelneLia.Adb.AdsAccessor;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	/// <summary>
	/// Interaction logic for BatchResultForm.xaml
	/// </summary>
	[ProgId("GridForms.BatchResultForm")]
    public partial class BatchResultForm : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Sets the view model type, builds the XAML, then hooks the grid events. These handlers
        /// produce cells on demand, react to unit edits, replace the context menu, and send copy
        /// and drag through the clipboard helper.
        /// </summary>
        public BatchResultForm()
        {
            ViewModelType = typeof(BatchResultFormViewModel);
            InitializeComponent();

            this.theGridControl.CellValueQueried += TheGridControl_CellValueQueried;
            this.theGridControl.CellValueChanged += TheGridControl_CellValueChanged;
            this.theGridControl.DefaultContextMenuOpening += TheGridControl_DefaultContextMenuOpening;
            this.theGridControl.DataCopying += TheGridControl_DataCopying;
            this.theGridControl.DataDragging += TheGridControl_DataDragging;
        }

        #endregion Constructor

        #region Commands

        /// <summary>
        /// The command is built on the first get and kept in its backing field, so the context menu
        /// and the Delete key handler both use the same instance.
        /// </summary>
        public ICommand DeleteSelectedColumnsCommand
        {
            get
            {
                if (_DeleteSelectedColumnsCommand == null)
                {
                    _DeleteSelectedColumnsCommand = new RelayActionCommand(() => DeleteSelectedColumnsCommand_Executed(), DeleteSelectedColumnsCommand_CanExecute);
                }
                return _DeleteSelectedColumnsCommand;
            }
        }

        /// <summary>
        /// Only columns of type Stream are deleted, so property name and units columns in the
        /// selection are left alone. Nothing happens without a data source or while the simulator
        /// is running. The context menu item and OnPreviewKeyDown both end up here.
        /// </summary>
        private void DeleteSelectedColumnsCommand_Executed()
        {
            if (this.theGridControl != null && this.theGridControl.DataSource != null && !SimulatorStatusHelperForControls.Default.IsRunning)
            {
                // Each selected column is cast to BrdtDataColumn. The query is deferred, so it is
                // evaluated once by Any and again when DeleteColumns enumerates it.
                var streamColumns = this.theGridControl.SelectedColumns.Where(x => ((BrdtDataColumn)x).ColumnType == BrdtColumnType.Stream);
                if (streamColumns.Any())
                {
                    ((BatchResultDataTable)this.theGridControl.DataSource).DeleteColumns(streamColumns);
                }
            }
        }

        /// <summary>
        /// Repeats the checks in the Executed method, so the menu item is enabled exactly when
        /// running it would delete at least one stream column.
        /// </summary>
        private bool DeleteSelectedColumnsCommand_CanExecute()
        {
            if (this.theGridControl != null && this.theGridControl.DataSource != null && !SimulatorStatusHelperForControls.Default.IsRunning)
            {
                return this.theGridControl.SelectedColumns.Any(x => ((BrdtDataColumn)x).ColumnType == BrdtColumnType.Stream);
            }
            return false;
        }

        /// <summary>
        /// The row comes from the menu item's CommandParameter, which the row-header menu sets to
        /// the row that was clicked.
        /// </summary>
        public ICommand ExpandGroupRowCommand
        {
            get
            {
                if (_ExpandGroupRowCommand == null)
                {
                    _ExpandGroupRowCommand = new RelayActionCommand<BelneLia.Engineering.GridControls.DataRow>(row => ExpandGroupRowCommand_Executed(row), ExpandGroupRowCommand_CanExecute);
                }
                return _ExpandGroupRowCommand;
            }
        }

        private void ExpandGroupRowCommand_Executed(BelneLia.Engineering.GridControls.DataRow row)
        {
            row.GroupingState = BelneLia.Engineering.GridControls.RowGroupingState.Expanded;
        }

        /// <summary>
        /// Enabled only for a row that has grouped rows beneath it and is now collapsed. A null
        /// parameter, such as a menu opened with no source row, disables it.
        /// </summary>
        private bool ExpandGroupRowCommand_CanExecute(BelneLia.Engineering.GridControls.DataRow row)
        {
            return row != null && row.GroupingRowsCount > 0 && row.GroupingState == BelneLia.Engineering.GridControls.RowGroupingState.Collapsed;
        }

        public ICommand CollapseGroupRowCommand
        {
            get
            {
                if (_CollapseGroupRowCommand == null)
                {
                    _CollapseGroupRowCommand = new RelayActionCommand<BelneLia.Engineering.GridControls.DataRow>(row => CollapseGroupRowCommand_Executed(row), CollapseGroupRowCommand_CanExecute);
                }
                return _CollapseGroupRowCommand;
            }
        }

        private void CollapseGroupRowCommand_Executed(BelneLia.Engineering.GridControls.DataRow row)
        {
            row.GroupingState = BelneLia.Engineering.GridControls.RowGroupingState.Collapsed;
        }

        /// <summary>
        /// Same rule as expand, reversed: only an expanded row that has grouped rows can be
        /// collapsed.
        /// </summary>
        private bool CollapseGroupRowCommand_CanExecute(BelneLia.Engineering.GridControls.DataRow row)
        {
            return row != null && row.GroupingRowsCount > 0 && row.GroupingState == BelneLia.Engineering.GridControls.RowGroupingState.Expanded;
        }

        public ICommand ExpandAllGroupRowsCommand
        {
            get
            {
                if (_ExpandAllGroupRowsCommand == null)
                {
                    _ExpandAllGroupRowsCommand = new RelayActionCommand(() => ExpandAllGroupRowsCommand_Executed(), ExpandAllGroupRowsCommand_CanExecute);
                }
                return _ExpandAllGroupRowsCommand;
            }
        }

        /// <summary>
        /// Walks every row of the data source and changes only rows that own grouped rows. Other
        /// rows are left unchanged.
        /// </summary>
        private void ExpandAllGroupRowsCommand_Executed()
        {
            foreach (var row in this.theGridControl.DataSource.Rows)
            {
                if (row.GroupingRowsCount > 0)
                {
                    row.GroupingState = BelneLia.Engineering.GridControls.RowGroupingState.Expanded;
                }
            }
        }

        /// <summary>
        /// Enabled when any row reports the Collapsed state. No row is checked for having grouped
        /// rows here.
        /// </summary>
        private bool ExpandAllGroupRowsCommand_CanExecute()
        {
            if (this.theGridControl != null && this.theGridControl.DataSource != null)
            {
                return this.theGridControl.DataSource.Rows.Any(x => x.GroupingState == BelneLia.Engineering.GridControls.RowGroupingState.Collapsed);
            }
            return false;
        }

        public ICommand CollapseAllGroupRowsCommand
        {
            get
            {
                if (_CollapseAllGroupRowsCommand == null)
                {
                    _CollapseAllGroupRowsCommand = new RelayActionCommand(() => CollapseAllGroupRowsCommand_Executed(), CollapseAllGroupRowsCommand_CanExecute);
                }
                return _CollapseAllGroupRowsCommand;
            }
        }

        /// <summary>
        /// Collapses each row that owns grouped rows, in the same way that expand-all expands them.
        /// </summary>
        private void CollapseAllGroupRowsCommand_Executed()
        {
            foreach (var row in this.theGridControl.DataSource.Rows)
            {
				if (row.GroupingRowsCount > 0)
				{
					row.GroupingState = BelneLia.Engineering.GridControls.RowGroupingState.Collapsed;
				}
            }
        }

        /// <summary>
        /// Enabled when any row reports the Expanded state.
        /// </summary>
        private bool CollapseAllGroupRowsCommand_CanExecute()
        {
            if (this.theGridControl != null && this.theGridControl.DataSource != null)
            {
                return this.theGridControl.DataSource.Rows.Any(x => x.GroupingState == BelneLia.Engineering.GridControls.RowGroupingState.Expanded);
            }
            return false;
        }

        public ICommand CopyAllCommand
        {
            get
            {
                if (_CopyAllCommand == null)
                {
                    _CopyAllCommand = new RelayActionCommand(() => CopyAllCommand_Executed(), () => CopyAllCommand_CanExecute());
                }
                return _CopyAllCommand;
            }
        }

        /// <summary>
        /// When the grid is not already fully selected, selects everything, runs the standard Copy
        /// command against the grid, and then deselects all. The deselect comes after the catch, so
        /// it still runs when the copy fails and an error box has been shown.
        /// </summary>
        private void CopyAllCommand_Executed()
        {
            var isAllSelected = this.theGridControl.IsAllSelected;
            if (!isAllSelected)
            {
                this.theGridControl.SelectAll();
            }
            try
            {
                // Targeting the grid lets the grid's own Copy binding handle the command, just as
                // the Copy items in the context menu do.
                ApplicationCommands.Copy.Execute(null, this.theGridControl);
            }
            catch (Exception e)
            {
                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(Window.GetWindow(this), BelneLia.LanroVex.Localization.GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + e.Message, BelneLia.LanroVex.Localization.GridFormsResources.StreamSummaryPage_UpdateDataError_Title,
                MMMessageBoxButton.OK, MMMessageBoxImage.Error);
            }
            if (!isAllSelected)
            {
                this.theGridControl.DeselectAll();
            }
        }

        /// <summary>
        /// Enabled only when a table exists and has at least one row.
        /// </summary>
        private bool CopyAllCommand_CanExecute()
        {
            if (this.theGridControl == null || this.theGridControl.DataSource == null)
            {
                return false;
            }
            return this.theGridControl.DataSource.Rows.Count > 0;
        }

        public ICommand FormatCommand
        {
            get
            {
                if (_FormatCommand == null)
                {
                    _FormatCommand = new RelayActionCommand<object>((parameter) => FormatCommand_Executed(parameter), (parameter) => FormatCommand_CanExecute(parameter));
                }
                return _FormatCommand;
            }
        }

        /// <summary>
        /// Opens the format dialog on the first formatable row's number format, so with mixed
        /// formats the dialog starts from that row's format. On OK the same format string goes to
        /// every affected row. Each row's cell data is then cleared and an indexer change is
        /// raised, so the grid queries the cells again and CreateDataCellForElement applies the new
        /// mask.
        /// </summary>
        private void FormatCommand_Executed(object parameter)
        {
            // The rows come from a lazy iterator, so Any, First and both loops each run the
            // selection scan again.
            var rows = this.GetFormatableSelectedRows();
            if (rows.Any())
            {
                var firstCellNumberFormat = rows.First().NumberFormat;
                var formatSpec = FormatSpecification.Parse(firstCellNumberFormat);
                var formatDialog = new ChangeFormatDialog()
                {
                    FormatSpecification = formatSpec,
                    Owner = Window.GetWindow(this),
                };
                var result = formatDialog.ShowDialog();
                if (result.HasValue && result.Value)
                {
                    var newFormat = formatDialog.FormatSpecification.ToString();
                    // Every row gets the new format first; only after that loop does the second
                    // pass clear the data and raise the refresh for each row.
                    foreach (var row in rows)
                    {
                        row.NumberFormat = newFormat;
                    }
                    foreach (var row in rows)
                    {
                        row.ClearData();
                        row.RaiseIndexerPropertyChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Enabled when a selected whole row, or the row of any selected cell, is formatable. The
        /// parameter is not read.
        /// </summary>
        private bool FormatCommand_CanExecute(object parameter)
        {
            if (this.theGridControl.SelectedRows.Any(x => this.IsFormatableRow(x)))
            {
                return true;
            }
            if (this.theGridControl.TotalSelectedCells.Any(x => this.IsFormatableRow(x.Row)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whole-row selection takes priority: when any row is selected, only those rows count and
        /// single selected cells are ignored. Otherwise the distinct rows of the selected cells are
        /// gathered in first-seen order. For example, cells at (row 3, col 2), (row 3, col 4) and
        /// (row 5, col 2) give rows 3 and 5.
        /// </summary>
        private IEnumerable<BrdtDataRow> GetFormatableSelectedRows()
        {
            if (this.theGridControl.SelectedRows.Any())
            {
                // The loop variable's explicit type casts each selected row to BrdtDataRow.
                foreach (BrdtDataRow row in this.theGridControl.SelectedRows)
                {
                    if (this.IsFormatableRow(row))
                    {
                        yield return row;
                    }
                }
            }
            else
            {
                var rows = new List<BrdtDataRow>();
                foreach (var cell in this.theGridControl.TotalSelectedCells)
                {
                    // The Contains check on the list keeps a row from being yielded twice when
                    // several of its cells are selected.
                    if (cell.Row is BrdtDataRow row && this.IsFormatableRow(row) && !rows.Contains(row))
                    {
                        rows.Add(row);
                    }
                }
                foreach (var row in rows)
                {
                    yield return row;
                }
            }
        }

        /// <summary>
        /// Total stream and substream header rows are excluded, because CellValueQueried gives them
        /// no units cell or stream cell and so no numbers to format. A row that is not a
        /// BrdtDataRow is never formatable.
        /// </summary>
        private bool IsFormatableRow(BelneLia.Engineering.GridControls.DataRow row)
        {
            if (row is BrdtDataRow r)
            {
                return r.RecordType != BrdtRecordType.Substream && r.RecordType != BrdtRecordType.TotalStream;
            }
            return false;
        }

        #endregion Commands

        #region Private methods

        /// <summary>
        /// Builds a new cell from the row's record type and the column's type each time the grid
        /// asks. Header rows (TotalStream, Substream) only get a property-name cell. For their
        /// units and stream columns e.Data is not assigned.
        /// </summary>
        private void TheGridControl_CellValueQueried(object sender, BelneLia.Engineering.GridControls.EventArgs.CellValueQueriedEventArgs e)
        {
            var row = e.Row as BrdtDataRow;
            var column = e.Column as BrdtDataColumn;
            switch (column.ColumnType)
            {
                case BrdtColumnType.PropertyName:
                    e.Data = CreatePropertyNameCell(row);
                    break;

                case BrdtColumnType.Units:
                    if (row.RecordType != BrdtRecordType.TotalStream && row.RecordType != BrdtRecordType.Substream)
                    {
                        e.Data = this.CreateUnitsCell(row);
                    }
                    break;

                case BrdtColumnType.Stream:
                    if (row.RecordType != BrdtRecordType.TotalStream && row.RecordType != BrdtRecordType.Substream)
                    {
                        e.Data = this.CreateStreamCell(row, column.Stream);
                    }
                    break;
            }
        }

        /// <summary>
        /// Total rows get localized labels, substream rows get a label formatted with the substream
        /// name, and component rows show the component name. Any other record type gives null.
        /// </summary>
        private IDataCell CreatePropertyNameCell(BrdtDataRow row)
        {
            switch (row.RecordType)
            {
                case BrdtRecordType.TotalStream:
                    return new DataCellText(BatchProcessResources.BatchStreamReport_TotalStream);

                case BrdtRecordType.Substream:
                    return new DataCellText(string.Format(BatchProcessResources.BatchStreamReport_Substream, row.Substream));

                case BrdtRecordType.TotalMole:
                    return new DataCellText(BatchProcessResources.BatchStreamReport_FormLabel_Mole);

                case BrdtRecordType.TotalMass:
                    return new DataCellText(BatchProcessResources.BatchStreamReport_FormLabel_Mass);

                case BrdtRecordType.TotalVolumn:
                    return new DataCellText(BatchProcessResources.BatchStreamReport_FormLabel_Volume);

                case BrdtRecordType.TotalEnergy:
                    return new DataCellText(BatchProcessResources.BatchStreamReport_FormLabel_Energy);

                case BrdtRecordType.ComponentMole:
                    return new DataCellText(row.Component);

                case BrdtRecordType.ComponentMass:
                    return new DataCellText(row.Component);

                default:
                    return null;
            }
        }

        /// <summary>
        /// A UnitRow of 0 means the row has no unit category, so no units cell is made. Otherwise
        /// the shown unit is the one returned by PopUnit when it is in the allowed list, and the
        /// category's default display unit when it is not. The allowed list becomes the cell's
        /// dropdown items. For example, a popped "kg" that appears in the list shows "kg", while a
        /// null or unlisted unit shows the default.
        /// </summary>
        private IDataCell CreateUnitsCell(BrdtDataRow row)
        {
            int unitRow = row.UnitRow;
            if (unitRow != 0)
            {
                var unitsList = this.GetUnitsList(unitRow);
                var unit = row.PopUnit();
                return new DataCellText(unit != null && unitsList.Contains(unit) ? unit : this.GetDisplayUnits(unitRow)) { ItemsSource = unitsList };
            }
            return null;
        }

        /// <summary>
        /// Rows without a substream read the stream's total accumulation. Rows with a substream
        /// read that substream's accumulation, or get no cell when the stream has no entry for it.
        /// The record type then picks the matching element and unit category.
        /// </summary>
        private IDataCell CreateStreamCell(BrdtDataRow row, BatchStreamInfo stream)
        {
            BatchAccumulationInfo info = string.IsNullOrEmpty(row.Substream) ? stream.TotalAccumulation : stream.SubstreamAccumulations.ContainsKey(row.Substream) ? stream.SubstreamAccumulations[row.Substream] : null;
            if (info == null)
            {
                return null;
            }
            // Column index 1 holds the units cell (OnAplusGlobalUnitSetChangedEvent writes to the
            // same index). This means the value is converted into whatever unit the row currently
            // shows, and rows without a units cell get a null display unit.
            var displayUnit = row[row.DataTable.Columns[1]]?.Value as string;
            switch (row.RecordType)
            {
                case BrdtRecordType.TotalMole:

                    return CreateDataCellForElement(info.MoleTotalElement, BatchAccumulationInfo.UnitRowOfMole, displayUnit, row.NumberFormat);
                case BrdtRecordType.TotalMass:

                    return CreateDataCellForElement(info.MassTotalElement, BatchAccumulationInfo.UnitRowOfMass, displayUnit, row.NumberFormat);
                case BrdtRecordType.TotalVolumn:
                    {
                        return CreateDataCellForElement(info.VolTotalElement, BatchAccumulationInfo.UnitRowOfVol, displayUnit, row.NumberFormat);
                    }
                case BrdtRecordType.TotalEnergy:
                    {
                        return CreateDataCellForElement(info.EnthalpyTotalElement, BatchAccumulationInfo.UnitRowOfEnthalpy, displayUnit, row.NumberFormat);
                    }
                case BrdtRecordType.ComponentMole:
                    {
                        return CreateDataCellForElement(info.GetMoleComponentElement(row.Component), BatchAccumulationInfo.UnitRowOfMole, displayUnit, row.NumberFormat);
                    }
                case BrdtRecordType.ComponentMass:
                    {
                        return CreateDataCellForElement(info.GetMassComponentElement(row.Component), BatchAccumulationInfo.UnitRowOfMass, displayUnit, row.NumberFormat);
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// The cell holds the converted value, and its Tag keeps the source element for
        /// GetCxsMonikerForCopy. A blank number format leaves the grid's default mask in place.
        /// </summary>
        private IDataCell CreateDataCellForElement(AccessorElement element, int unitRow, string displayUnit, string numberFormat)
        {
            var cell = new DataCellDouble(this.GetDisplayValue(element.GetDoubleValue(), unitRow, displayUnit)) { Tag = element };
            if (!string.IsNullOrWhiteSpace(numberFormat))
            {
                cell.Mask = numberFormat;
            }
            return cell;
        }

        /// <summary>
        /// A null SI value passes through as null. Without a units provider the SI value is shown
        /// unconverted, so 12.5 stays 12.5. Otherwise the provider converts it from SI into
        /// displayUnit for that unit category.
        /// </summary>
        private double? GetDisplayValue(double? siValue, int unitRow, string displayUnit)
        {
            if (siValue.HasValue && this.UnitsProvider != null)
            {
                return this.UnitsProvider.ConvertFromSI(unitRow, siValue.Value, displayUnit);
            }
            return siValue;
        }

        /// <summary>
        /// Reacts only to edits of units cells, and does nothing while RefreshData is updating the
        /// table. It clears the row's stream values and raises an indexer change, so every stream
        /// cell is queried again and converted into the new unit.
        /// </summary>
        private void TheGridControl_CellValueChanged(object sender, BelneLia.Engineering.GridControls.EventArgs.CellValueChangedEventArgs e)
        {
            if (this._isRefreshingData)
            {
                return;
            }
            var column = e.Data.Column as BrdtDataColumn;
            if (column.ColumnType != BrdtColumnType.Units)
            {
                return;
            }
            // An edit with no previous value is ignored. Only a change from one unit to another
            // clears the data.
            if (e.OldValue == null)
            {
                return;
            }
            var row = e.Data.Row as BrdtDataRow;
            // Clear stream cell values in the same row
            foreach (BrdtDataColumn col in row.DataTable.Columns)
            {
                if (col.ColumnType == BrdtColumnType.Stream)
                {
                    row.ClearData(col);
                }
            }
            row.RaiseIndexerPropertyChanged();
            // For a row with grouped rows, the new unit is copied into the same column of each
            // grouped row.
            if (row.GroupingRowsCount > 0) // Changing units in Total Stream row, change it in all substreams 
            {
                var rows = row.DataTable;
                int index = rows.Rows.IndexOf(row);
                if (index >= 0)
                {
                    for (int i = 0; i < row.GroupingRowsCount; i++)  // row.GroupingRowsCount == number of substreams
                    {
                        // This relies on the grouped rows coming right after their owner. An owner
                        // at index 4 with 3 grouped rows writes rows 5, 6 and 7. An index of -1
                        // (row not in the table) copies nothing.
                        rows.Rows[index + i + 1][column].Value = e.NewValue;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the grid's default items and builds a menu for the place that was clicked. Column
        /// header: copy, select column, freeze and unfreeze, delete stream columns. Row header:
        /// copy, select row, expand or collapse this row, expand or collapse all. Cell: copy and
        /// format, plus expand or collapse all in the first displayed column. Prefix area: copy
        /// all, expand or collapse all.
        /// </summary>
        private void TheGridControl_DefaultContextMenuOpening(object sender, BelneLia.Engineering.GridControls.EventArgs.DefaultContextMenuEventArgs e)
        {
            var grid = this.theGridControl;
            e.DefaultContextMenu.Items.Clear();
            if (e.IsOpenFromColumnHeader)
            {
                // grid header
                e.DefaultContextMenu.Items.Add(new MenuItem() { Icon = new Image() { Source = BelneLia.Engineering.GridControls.Internal.ImageSourceHelper.Copy16 }, Command = ApplicationCommands.Copy, CommandTarget = grid });
                e.DefaultContextMenu.Items.Add(new Separator());
                // The check mark shows whether the clicked column is selected at the moment the
                // menu opens, and is unchecked when there is no source column.
                e.DefaultContextMenu.Items.Add(new MenuItem() { IsCheckable = true, IsChecked = (e.SourceColumn != null && e.SourceColumn.IsColumnSelected), Command = GridControl.SelectColumnCommand, CommandTarget = grid, CommandParameter = e.SourceColumn });
                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem() { Icon = new Image() { Source = BelneLia.Engineering.GridControls.Internal.ImageSourceHelper.RecordsFreezeColumns16 }, Command = GridControl.FreezeColumnCommand, CommandTarget = grid, CommandParameter = e.SourceColumn });
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = GridControl.UnfreezeColumnCommand, CommandTarget = grid, CommandParameter = e.SourceColumn });
                e.DefaultContextMenu.Items.Add(new Separator());
                var deleteMenuItem = new MenuItem() { Icon = new Image() { Source = BelneLia.LanroVex.MMForms.GridForms.Controls.Internal.ImageSourceHelper.CommonShellImages.Delete_16 }, Command = this.DeleteSelectedColumnsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_DeleteSelectedColumns };
                e.DefaultContextMenu.Items.Add(deleteMenuItem);
            }
            else if (e.IsOpenFromRowHeader)
            {
                // open from row header
                e.DefaultContextMenu.Items.Add(new MenuItem() { Icon = new Image() { Source = BelneLia.Engineering.GridControls.Internal.ImageSourceHelper.Copy16 }, Command = ApplicationCommands.Copy, CommandTarget = grid });
                e.DefaultContextMenu.Items.Add(new Separator());
                // Checked when the clicked row is among the grid's selected rows.
                e.DefaultContextMenu.Items.Add(new MenuItem() { IsCheckable = true, IsChecked = (e.SourceRow != null && grid.SelectedRows.Contains(e.SourceRow)), Command = GridControl.SelectRowCommand, CommandTarget = grid, CommandParameter = e.SourceRow });

                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.ExpandGroupRowCommand, CommandParameter = e.SourceRow, Header = GridFormsResources.StreamSummaryPage_ContextMenu_Expand });
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.CollapseGroupRowCommand, CommandParameter = e.SourceRow, Header = GridFormsResources.StreamSummaryPage_ContextMenu_Collapse });
                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.ExpandAllGroupRowsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_ExpandAll });
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.CollapseAllGroupRowsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_CollapseAll });
            }
            else if (e.IsOpenFromGridCell)
            {
                // open from cell
                e.DefaultContextMenu.Items.Add(new MenuItem() { Icon = new Image() { Source = BelneLia.Engineering.GridControls.Internal.ImageSourceHelper.Copy16 }, Command = ApplicationCommands.Copy, CommandTarget = grid });
                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.FormatCommand, CommandParameter = e.SourceCell, Header = GridFormsResources.StreamSummaryPage_ContextMenu_Format });
                // DisplayIndex 0 means the first column in display order, not in collection order.
                if (e.SourceCell.Column.DisplayIndex == 0)
                {
                    e.DefaultContextMenu.Items.Add(new Separator());
                    e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.ExpandAllGroupRowsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_ExpandAll });
                    e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.CollapseAllGroupRowsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_CollapseAll });
                }
            }
            else if (e.IsOpenFromHeaderPrefixArea)
            {
                // open from prefix area
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.CopyAllCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_CopyAll });
                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.ExpandAllGroupRowsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_ExpandAll });
                e.DefaultContextMenu.Items.Add(new MenuItem() { Command = this.CollapseAllGroupRowsCommand, Header = GridFormsResources.StreamSummaryPage_ContextMenu_CollapseAll });
            }
        }

        /// <summary>
        /// Copy and drag share the clipboard helper and pass the same two callbacks: one gives a
        /// moniker per cell, the other gives text per cell.
        /// </summary>
        private void TheGridControl_DataCopying(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlCopyEventArgs e)
        {
            GridControlClipboardHelper.DoDataCopy(this.theGridControl, this.ViewModel, e, GetCxsMonikerForCopy, GetCellTextForCopy);
        }

        private void TheGridControl_DataDragging(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlDataDraggingEventArgs e)
        {
            GridControlClipboardHelper.DoDataDrag(this.theGridControl, this.ViewModel, e, GetCxsMonikerForCopy, GetCellTextForCopy);
        }

        /// <summary>
        /// Only cells made by CreateDataCellForElement carry an AccessorElement tag. Labels, units
        /// cells and elements whose success flag is false give a null moniker. The path is passed
        /// through FixSharedCxsPath before it is returned.
        /// </summary>
        private string GetCxsMonikerForCopy(BelneLia.Engineering.GridControls.DataCellInfo cell)
        {
            if (cell.Data?.Tag is AccessorElement element && element.success)
            {
                return StreamReportClipboardHelper.FixSharedCxsPath(element.cxsPath);
            }
            return null;
        }

        /// <summary>
        /// Returns the cell's value as a string, or null when the cell has no data.
        /// </summary>
        private string GetCellTextForCopy(BelneLia.Engineering.GridControls.DataCellInfo cell)
        {
            return cell.Data?.ValueAsString;
        }

        #endregion Private methods

        #region Overrides

        /// <summary>
        /// Subscribes (the _subscribed flag stops a second subscription on later changes) and
        /// queues a refresh. InvalidateData only queues work on the dispatcher, so the refresh runs
        /// after this call and the base handler return.
        /// </summary>
        protected override void OnViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
            SubscribeEvents();
            this.InvalidateData();
            base.OnViewModelChanged(oldValue, newValue);
        }

        /// <summary>
        /// Delete and Backspace both start column deletion. The Executed method repeats its own
        /// checks, so the key does nothing when no stream column is selected or while running. The
        /// event is not marked handled, so the base class still receives it.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                this.DeleteSelectedColumnsCommand.Execute(null);
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // This ensures grid to catch up preview key strokes.
            if (!this.theGridControl.IsKeyboardFocusWithin)
            {
                this.theGridControl.Focus();
            }
            base.OnPreviewMouseDown(e);
        }

        /// <summary>
        /// Drops the aggregator subscriptions before the base close logic runs.
        /// </summary>
        public override void OnClosed()
        {
            this.UnsubscribeEvents();
            base.OnClosed();
        }

        #endregion Overrides

        #region ICommonShell Members

        /// <summary>
        /// Returns null when there is no table. Otherwise returns XML with the selected stream
        /// names and the grouping state of each group row, keyed by row index.
        /// </summary>
        public override string SaveCommonShellSettings()
        {
            var table = this.theGridControl.DataSource as BatchResultDataTable;
            if (table != null)
            {
                return BatchGridCommonShellSetting.CollectFrom(table).Save();
            }
            return null;
        }

        /// <summary>
        /// The parsed setting is held until the next RefreshData, which uses it to pick the streams
        /// and apply grouping states and then drops it. Blank or malformed text parses to null, so
        /// that refresh falls back to the default streams.
        /// </summary>
        public override void RestoreCommonShellSettings(string settings)
        {
            this._commonShellSetting = BatchGridCommonShellSetting.Parse(settings);
            this.InvalidateData();
        }

        #region ICommonShellPrint

        /// <summary>
        /// Takes the shared layout settings from the neighbouring StreamReportForm tab. When that
        /// page has no view model yet, it is initialized and the screen's shell settings are
        /// applied first. A missing page or a null result falls back to a fixed set of five flags:
        /// the first four true and the last false.
        /// </summary>
        public MaterialFormSharedSettingsForBatch GetMaterialFormSharedSettings()
        {
            var materialForm = ResolveNeighborTabPage("GridForms.StreamReportForm") as StreamReportForm;
            if (materialForm != null)
            {
                if (materialForm.ViewModel == null)
                {
                    // user may click batch result tab page and then do print preview so that material stream page did not load yet, this will cause inconsistency when calculating number of pages between preview and actual print
                    materialForm.EnsureInitialized();
                    if (GridControlHelper.GetAncestor<ScreenContentControl>(this) is ITabPageScreen screen)
                    {
                        screen.ApplyCommonShellSettings();
                    }
                }
                var settings = materialForm.ReportControl.GetSharedSettingsForBatch();
                if (settings != null)
                {
                    return settings;
                }
            }
            return new MaterialFormSharedSettingsForBatch(true, true, true, true, false);
        }

        /// <summary>
        /// Zoom applies to the grid only.
        /// </summary>
        protected override void ApplyZoomFactor(double zoomFactor)
        {
            this.theGridControl.ZoomFactor = zoomFactor;
        }

        /// <summary>
        /// Print preview is available exactly when printing is.
        /// </summary>
        public override bool CanPrintPreview
        {
            get
            {
                return this.CanPrint;
            }
        }

        /// <summary>
        /// Printing needs a data source with at least one row.
        /// </summary>
        public override bool CanPrint
        {
            get
            {
                var table = this.theGridControl.DataSource;
                return table != null && table.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Paging is left to the grid, titled with the batch tab name; the other arguments are
        /// passed through unchanged.
        /// </summary>
        public override IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            return this.theGridControl.GenerateGenericPrintPages(availablePrintSize, 0, 2, BatchProcessResources.BatchStreamReport_TabName, null, true, false);
        }

        #endregion ICommonShellPrint

        #endregion ICommonShell Members

        #region Events Handling

        /// <summary>
        /// Does nothing when already subscribed. When there is no container it returns with the
        /// flag still false, so a later view model change tries again. Subscribes nine handlers:
        /// the unit set change, five simulation events, rename, delete and the shared batch setting
        /// change.
        /// </summary>
        private void SubscribeEvents()
        {
            if (this._subscribed)
            {
                return;
            }
            if (this.UnityContainer == null)
            {
                return;
            }
            var eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<AplusGlobalUnitSetChangedEvent>().Subscribe(this.OnAplusGlobalUnitSetChangedEvent);
            eventAggregator.GetEvent<SimulationRunStartedEvent>().Subscribe(this.OnSimulationRunStartedEvent);
            eventAggregator.GetEvent<SimulationRunCompletedEvent>().Subscribe(this.OnSimulationRunCompletedEvent);
            eventAggregator.GetEvent<SimulationRunFailedEvent>().Subscribe(this.OnSimulationRunFailedEvent);
            eventAggregator.GetEvent<SimulationReinitializedEvent>().Subscribe(this.OnSimulationReinitializedEvent);
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Subscribe(this.OnSimulationIntegrationStepEvent);
            eventAggregator.GetEvent<ObjectRenameEvent>().Subscribe(this.OnObjectRenameEvent);
            eventAggregator.GetEvent<ObjectDeleteEvent>().Subscribe(this.OnObjectDeleteEvent);
            eventAggregator.GetEvent<MaterialFormSharedBatchSettingChangedEvent>().Subscribe(this.OnMaterialFormSharedBatchSettingsChangedEvent);
            this._subscribed = true;
        }

        /// <summary>
        /// Unsubscribes the same nine method groups that SubscribeEvents added, then resets the
        /// flag. Like subscribing, it does nothing without a container.
        /// </summary>
        private void UnsubscribeEvents()
        {
            if (!this._subscribed)
            {
                return;
            }
            if (this.UnityContainer == null)
            {
                return;
            }
            var eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<AplusGlobalUnitSetChangedEvent>().Unsubscribe(this.OnAplusGlobalUnitSetChangedEvent);
            eventAggregator.GetEvent<SimulationRunStartedEvent>().Unsubscribe(this.OnSimulationRunStartedEvent);
            eventAggregator.GetEvent<SimulationRunCompletedEvent>().Unsubscribe(this.OnSimulationRunCompletedEvent);
            eventAggregator.GetEvent<SimulationRunFailedEvent>().Unsubscribe(this.OnSimulationRunFailedEvent);
            eventAggregator.GetEvent<SimulationReinitializedEvent>().Unsubscribe(this.OnSimulationReinitializedEvent);
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Unsubscribe(this.OnSimulationIntegrationStepEvent);
            eventAggregator.GetEvent<ObjectRenameEvent>().Unsubscribe(this.OnObjectRenameEvent);
            eventAggregator.GetEvent<ObjectDeleteEvent>().Unsubscribe(this.OnObjectDeleteEvent);
            eventAggregator.GetEvent<MaterialFormSharedBatchSettingChangedEvent>().Unsubscribe(this.OnMaterialFormSharedBatchSettingsChangedEvent);
            this._subscribed = false;
        }

        /// <summary>
        /// Clears the cached default display units so they are read again from the provider. It
        /// then writes the new default unit into the units column of every row with a unit
        /// category. Rows with a UnitRow of 0 are skipped.
        /// </summary>
        private void OnAplusGlobalUnitSetChangedEvent(AplusGlobalUnitSetChangedEventArgs args)
        {
            if (this.UnitsProvider == null)
            {
                return;
            }
            if (this.theGridControl.DataSource == null)
            {
                return;
            }
            if (this._displayUnits != null)
            {
                this._displayUnits.Clear();
            }
            foreach (BrdtDataRow row in this.theGridControl.DataSource.Rows)
            {
                if (row.UnitRow != 0)
                {
                    row[1].Value = this.GetDisplayUnits(row.UnitRow);
                }
            }
        }

        /// <summary>
        /// Each simulation state event only queues a refresh, and queued requests are merged in
        /// InvalidateData.
        /// </summary>
        private void OnSimulationRunStartedEvent(SimulationRunStartedEventArgs e)
        {
            InvalidateData();
        }

        /// <summary>
        /// Only a completed run passes showDefaultStreams, which makes EnsureTable append default
        /// streams that are not yet shown.
        /// </summary>
        private void OnSimulationRunCompletedEvent(SimulationRunCompletedEventArgs e)
        {
            InvalidateData(showDefaultStreams: true);
        }

		private void OnSimulationRunFailedEvent(SimulationRunFailedEventArgs e)
		{
			this.InvalidateData();
		}

		private void OnSimulationReinitializedEvent(SimulationReinitializedEventArgs e)
        {
            this.InvalidateData();
        }

        /// <summary>
        /// Integration steps can come often, but only one refresh is pending at a time.
        /// </summary>
        private void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            this.InvalidateData();
        }

        /// <summary>
        /// The rename map is built from the table's current selection before the refresh runs.
        /// EnsureTable then looks up the new names to keep renamed columns visible, and clears the
        /// map.
        /// </summary>
        private void OnObjectRenameEvent(ObjectRenameEventArgs e)
        {
            this._cachedRenamedStreams = GetRenamedDisplayedStreams(e);
            InvalidateData();
        }

        private void OnObjectDeleteEvent(ObjectDeleteEventArgs e)
        {
            InvalidateData();
        }

        /// <summary>
        /// Maps each selected stream whose display name equals the normalized old name to the
        /// normalized new name. Below the root, both names must start with the form's hierarchy
        /// prefix, which is then stripped. For example, at hierarchy "A", "Blocks.A.Streams.S1"
        /// becomes "A.S1" and then "S1". At root level, "Streams.S1" becomes "S1".
        /// </summary>
        private IDictionary<BatchStreamInfo, string> GetRenamedDisplayedStreams(ObjectRenameEventArgs renameArgs)
        {
            var renamedStreams = new Dictionary<BatchStreamInfo, string>();

            var table = this.theGridControl?.DataSource as BatchResultDataTable;
            if (table != null && table.SelectedStreams.Any())
            {
                // Handle common special cases that fairly likely caused by renaming within a subflowsheet or Aliased flowsheet
                string hierarchyPath = this.GetSimpleHierarchyPath();
                var isRootLevel = string.IsNullOrEmpty(hierarchyPath);
                // At root level the prefix is just "." and is never used, because isRootLevel
                // short-circuits both checks.
                string pathPrefix = hierarchyPath + ".";
                string oldName = ExtractStreamIdFromRenameArgs(renameArgs.OldName);
                string newName = ExtractStreamIdFromRenameArgs(renameArgs.NewName);
                if (isRootLevel || (oldName.StartsWith(pathPrefix) && newName.StartsWith(pathPrefix)))
                {
                    var oldDisplayName = isRootLevel ? oldName : oldName.Substring(pathPrefix.Length);
                    var newDisplayName = isRootLevel ? newName : newName.Substring(pathPrefix.Length);
                    foreach (var stream in table.SelectedStreams)
                    {
                        if (string.Equals(stream.DisplayName, oldDisplayName, StringComparison.CurrentCulture))
                        {
                            renamedStreams[stream] = newDisplayName;
                        }
                    }
                }
            }
            return renamedStreams;
        }

        /// <summary>
        /// Turns the flowsheet path into a dotted hierarchy. For example,
        /// "Flowsheet.Blocks.A.SubFlowsheets.B.Simulation" loses ".Blocks." and ".SubFlowsheets."
        /// to become "Flowsheet.A.B.Simulation", then loses the "Flowsheet." head and the
        /// ".Simulation" tail to become "A.B". A blank path, or exactly "Flowsheet" in any case,
        /// gives an empty string, meaning root.
        /// </summary>
        private string GetSimpleHierarchyPath()
        {
            // This only get simlpe hierarchy path (i.e remove hierarchy separators) based on the Form's tree navigation path
            if (this.ViewModel is BatchResultFormViewModel vm && vm.IsCurrentNodeValid)
            {
                var path = vm.GetAdsFlowsheetPathForStreamSummaryForms();
                if (!string.IsNullOrWhiteSpace(path) && !string.Equals(path, "Flowsheet", StringComparison.InvariantCultureIgnoreCase))
                {
                    var simplePath = path.Replace(".Blocks.", ".")
                        .Replace(".SubFlowsheets.", ".")
                        .Replace(".Simulation.", ".");
                    if (simplePath.StartsWith("Flowsheet.", StringComparison.Ordinal))
                    {
                        simplePath = simplePath.Substring("Flowsheet.".Length);
                    }
                    if (simplePath.EndsWith(".Simulation", StringComparison.Ordinal))
                    {
                        simplePath = simplePath.Substring(0, simplePath.Length - ".Simulation".Length);
                    }
                    return simplePath;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Yields the stream of each column in display order, skipping columns that have no stream
        /// (property name and units).
        /// </summary>
        private IEnumerable<BatchStreamInfo> GetDisplayedStreams()
        {
			var table = this.theGridControl.DataSource as BatchResultDataTable;
			if (table != null)
            {
                foreach (BrdtDataColumn column in table.Columns.OrderBy(x => x.DisplayIndex))
                {
                    if (column.Stream != null)
                    {
                        yield return column.Stream;
                    }
                }
            }
        }

        /// <summary>
        /// To extract stream id to be consistent with returned streamID in BatchStreamInfo
        /// </summary>
        private static string ExtractStreamIdFromRenameArgs(string streamName)
        {
            // Strips a leading "Blocks." and then "Streams." (case-insensitive), then collapses
            // the inner separators. For example, "Blocks.A.Streams.S1" becomes "A.S1". Null or
            // blank input is returned unchanged.
            if (!string.IsNullOrWhiteSpace(streamName))
            {
                string streamId = streamName.Trim();
                if (streamId.StartsWith("Blocks.", StringComparison.CurrentCultureIgnoreCase))
                {
                    streamId = streamId.Substring("Blocks.".Length);
                }
                if (streamId.StartsWith("Streams.", StringComparison.CurrentCultureIgnoreCase))
                {
                    streamId = streamId.Substring("Streams.".Length);
                }
                return streamId.Replace(".Blocks.", ".").Replace(".Streams.", ".");
            }
            return streamName;
        }

        /// <summary>
        /// A change in the shared batch settings only queues a refresh; EnsureTable copies the new
        /// settings into the table.
        /// </summary>
        private void OnMaterialFormSharedBatchSettingsChangedEvent(MaterialFormSharedBatchSettingsChangedEventArgs e)
        {
            this.InvalidateData();
        }

        #endregion Events Handling

        #region Data Refreshing methods

        /// <summary>
        /// Queues one RefreshData on the dispatcher at the given priority. While one is pending,
        /// later calls are ignored along with their arguments, so a pending showDefaultStreams of
        /// false is not upgraded. BeginInvoke stores the operation before the callback can run, and
        /// the finally block clears it even if RefreshData throws, so later calls can queue again.
        /// </summary>
        public void InvalidateData(DispatcherPriority priority = DispatcherPriority.Render, bool showDefaultStreams = false)
        {
            if (this._refreshDataOperation == null)
            {
                this._refreshDataOperation = this.Dispatcher.BeginInvoke(new System.Action<bool>((ds) => {
                    try
                    {
                        this.RefreshData(ds);
                    }
                    finally
                    {
                        this._refreshDataOperation = null;
                    }
                }), priority, showDefaultStreams);
            }
        }

        /// <summary>
        /// The provider is reset before the streams are read. No valid node means nothing changes.
        /// The displayed streams are the restored setting's names when present, and the defaults
        /// otherwise. The _isRefreshingData flag makes the unit-edit handler ignore changes made
        /// here. The restored setting is used once and dropped in finally even on failure. The grid
        /// is asked to rebuild only when the column count changed.
        /// </summary>
        private void RefreshData(bool showDefaultStreams = false)
        {
            AdbDataProvider.Reset();
            var (defaultStreams, hierarchyStreams) = this.GetStreamsInfo();
            if (defaultStreams == null && hierarchyStreams == null)
            {
                return;
            }
            IEnumerable<BatchStreamInfo> streams;
            // GetStreamsInfo returns both lists or neither, so hierarchyStreams is set past the
            // check above. During a run, a smaller stream list than the table already holds is
            // skipped, which keeps the earlier values shown.
            if (SimulatorStatusHelperForControls.Default.IsRunning)
            {
                // During Run
                if (this.theGridControl.DataSource is BatchResultDataTable table && table.AvailableStreams.Count() > hierarchyStreams.Count())
                {
                    // Previous valid info exists, but new provider return less streams
                    // skip this refresh to avoid banging information
                    return;
                }
            }
            // For example, saved names "S1" and "S3" against available streams S1 and S2 give S1
            // only.
            streams = this._commonShellSetting == null ? defaultStreams : this._commonShellSetting.GetDisplayedStreams(hierarchyStreams);
            this._isRefreshingData = true;
            try
            {
                var (table, isColumnsChanged) = this.EnsureTable(streams, hierarchyStreams, showDefaultStreams);
                table.UpdateRows();
                if (this._commonShellSetting != null)
                {
                    this._commonShellSetting.ApplyGroupingStates(table);
                }
                if (isColumnsChanged)
                {
                    this.theGridControl.RefreshData();
                }
            }
            finally
            {
                if (this._commonShellSetting != null)
                {
                    this._commonShellSetting = null;
                }
                this._isRefreshingData = false;
            }
        }

        /// <summary>
        /// The first call creates the table from the chosen streams and sets it as the data source.
        /// Later calls copy the shared settings each time, and rebuild the columns only when the
        /// available streams differ from the table's. For the new selection, an empty old selection
        /// takes the given defaults. During a run or with showDefaultStreams, earlier selections
        /// still present are kept, with new defaults appended. Otherwise earlier selections are
        /// kept, following any cached renames.
        /// </summary>
        private (BatchResultDataTable, bool) EnsureTable(IEnumerable<BatchStreamInfo> defaultStreams, IEnumerable<BatchStreamInfo> hierarchyStreams, bool showDefaultStreams = false)
        {
            bool isColumnsChanged = false;
            var table = this.theGridControl.DataSource as BatchResultDataTable;
            if (table == null)
            {
                table = BatchResultDataTable.Create(defaultStreams, hierarchyStreams, this.GetMaterialFormSharedSettings());
                this.theGridControl.DataSource = table;
            }
            else
            {
                table.ScopeSettings.CopyValuesFrom(this.GetMaterialFormSharedSettings());
                // SequenceEqual compares order as well as content; GetStreamsInfo hands over the
                // list already sorted.
                if (!table.AvailableStreams.SequenceEqual(hierarchyStreams))
                {
                    // Actually will be called during every run for batch only!
                    var streams = new List<BatchStreamInfo>();
                    if (!table.SelectedStreams.Any())
                    {
                        streams.AddRange(defaultStreams);
                    }
                    else
                    {
                        if (SimulatorStatusHelperForControls.Default.IsRunning || showDefaultStreams)
                        {
                            foreach (var displayName in table.SelectedStreams.Select(x => x.DisplayName).ToArray())
                            {
                                // Earlier selections are matched by display name, not by object,
                                // because the stream objects come fresh from a new provider.
                                var s = hierarchyStreams.FirstOrDefault(x => string.Equals(x.DisplayName, displayName, StringComparison.CurrentCulture));
                                if (s != null)
                                {
                                    streams.Add(s);
                                }
                            }
                            // Add new default streams only
                            foreach (var s in defaultStreams)
                            {
                                // Contains uses BatchStreamInfo equality, so a default stream
                                // already kept is not added again.
                                if (!streams.Contains(s))
                                {
                                    streams.Add(s);
                                }
                            }
                        }
                        else
                        {
                            //Handle stream renaming to keep selected columns visible
                            foreach (var stream in table.SelectedStreams)
                            {
                                // For example, a selected S1 renamed to S9 is looked up as S9. A
                                // stream with no match in hierarchyStreams loses its column.
                                string displayName = stream.DisplayName;
                                if (this._cachedRenamedStreams != null && this._cachedRenamedStreams.ContainsKey(stream))
                                {
                                    displayName = this._cachedRenamedStreams[stream];
                                }
                                var s = hierarchyStreams.FirstOrDefault(x => string.Equals(x.DisplayName, displayName, StringComparison.CurrentCulture));
                                if (s != null)
                                {
                                    streams.Add(s);
                                }
                            }
                        }
                    }
                    var columnsCount = table.Columns.Count;
                    table.UpdateStreamsInfo(streams, hierarchyStreams);
                    // Only a change in the number of columns is reported; swapping streams at the
                    // same count gives false.
                    isColumnsChanged = columnsCount != table.Columns.Count;
                }
            }
            // Cleared on every path, so a rename map never carries over into a later refresh.
            this._cachedRenamedStreams = null; // after use, clear it.
            return (table, isColumnsChanged);
        }

        /// <summary>
        /// Builds a provider for the current flowsheet path. It keeps only streams with
        /// accumulative data, sorted by BatchStreamInfo's own ordering. Returns (defaults, all
        /// available), or (null, null) when the view model has no valid node.
        /// </summary>
        private (IEnumerable<BatchStreamInfo>, IEnumerable<BatchStreamInfo>) GetStreamsInfo()
        {
            if (this.ViewModel is BatchResultFormViewModel vm && vm.IsCurrentNodeValid)
            {
                var provider = new BatchResultDataProvider(vm.GetAdsFlowsheetPathForStreamSummaryForms());
                var availableStreams = provider.GetHierarchyStreamElements().Where(x => x.HasAccumulativeData).OrderBy(x => x).ToList();
                return (this.FilterDefaultStreams(availableStreams, vm), availableStreams);
            }
            return (null, null);
        }

        /// <summary>
        /// A stream node gives the one stream matching its short name (case-insensitive), or none.
        /// A block node lists streams entering the block, then streams leaving it, so a stream that
        /// both starts and ends there appears twice. A results summary gives the top-level streams,
        /// and any other node type gives none.
        /// </summary>
        private IEnumerable<BatchStreamInfo> FilterDefaultStreams(IEnumerable<BatchStreamInfo> availableStreams, BatchResultFormViewModel vm)
        {
            switch (vm.NodeType)
            {
                case BatchResultFormNodeType.Stream:
                    var stream = availableStreams.FirstOrDefault(x => string.Equals(x.DisplayName, vm.GetCurrentStreamInShortName(), StringComparison.CurrentCultureIgnoreCase));
                    if (stream != null)
                    {
                        return new BatchStreamInfo[] { stream };
                    }
                    return new BatchStreamInfo[0];
                case BatchResultFormNodeType.Block:
                    var streams = new List<BatchStreamInfo>();
                    var blockId = vm.GetCurrentBlockInShortName();
                    foreach (var s in availableStreams)
                    {
                        if (string.Equals(s.DestinationBlock, blockId, StringComparison.CurrentCultureIgnoreCase))
                        {
                            streams.Add(s);
                        }
                    }

                    foreach (var s in availableStreams)
                    {
                        if (string.Equals(s.SourceBlock, blockId, StringComparison.CurrentCultureIgnoreCase))
                        {
                            streams.Add(s);
                        }
                    }
                    return streams;
                case BatchResultFormNodeType.ResultsSummary:
                    return availableStreams.Where(x => x.HierarchyLevel == 0).ToList();
                default:
                    return new BatchStreamInfo[0];
            }
        }

        #endregion Data Refreshing methods

        #region Units management

        /// <summary>
        /// Caches unit lists by unit category. A null result, such as one from a missing provider,
        /// is not cached, so the next call asks again.
        /// </summary>
        private IEnumerable<string> GetUnitsList(int unitsRow)
        {
            if (this._unitsLists == null)
            {
                this._unitsLists = new Dictionary<int, IEnumerable<string>>();
            }
            if (this._unitsLists.ContainsKey(unitsRow))
            {
                return this._unitsLists[unitsRow];
            }
            var unitsList = this.UnitsProvider?.GetUnitsList(unitsRow)?.ToList();
			if (unitsList != null)
			{
				this._unitsLists[unitsRow] = unitsList;
			}
			return unitsList;
		}

        /// <summary>
        /// Caches the default display unit by category. Null or empty units are not cached.
        /// OnAplusGlobalUnitSetChangedEvent clears this cache.
        /// </summary>
        private string GetDisplayUnits(int unitsRow)
        {
            if (this._displayUnits == null)
            {
                this._displayUnits = new Dictionary<int, string>();
            }
            if (this._displayUnits.ContainsKey(unitsRow))
            {
                return this._displayUnits[unitsRow];
            }
            var unit = this.UnitsProvider?.GetDefaultDisplayUnits(unitsRow);
            if (!string.IsNullOrEmpty(unit))
            {
                this._displayUnits[unitsRow] = unit;
            }
            return unit;
        }

        #endregion Units management

		#region Nested Classes

		/// <summary>
		/// Manage streams and groupingstates
		/// </summary>
		private class BatchGridCommonShellSetting
		{
			/// <summary>
			/// DisplayedStreams keeps stream display names in saved order; GroupingStates maps a
			/// row index to that row's grouping state.
			/// </summary>
			private IList<string> DisplayedStreams { get; }
			private IDictionary<int, RowGroupingState> GroupingStates { get; }

			public BatchGridCommonShellSetting()
			{
				this.DisplayedStreams = new List<string>();
				this.GroupingStates = new Dictionary<int, RowGroupingState>();
			}

			/// <summary>
			/// Produces, for example, a batchFormSettings element holding a streams element with
			/// stream children, and a rows element of row elements with id and state attributes.
			/// The enum is written by name. When both parts are empty, null is returned instead of
			/// an empty element.
			/// </summary>
			public string Save()
			{
				var xmlns = new XElement("batchFormSettings");
				if (this.DisplayedStreams.Count > 0)
				{
					var streamsNode = new XElement("streams");
					foreach (var d in this.DisplayedStreams)
					{
						streamsNode.Add(new XElement("stream", d));
					}
					xmlns.Add(streamsNode);
				}
				if (this.GroupingStates.Count > 0)
				{
					var rows = new XElement("rows");
					foreach (var rowId in this.GroupingStates.Keys)
					{
						var rowNode = new XElement("row");
						rowNode.SetAttributeValue("id", rowId);
						rowNode.SetAttributeValue("state", this.GroupingStates[rowId]);
						rows.Add(rowNode);
					}
					xmlns.Add(rows);
				}
				if (!xmlns.HasElements)
				{
					return null;
				}
				return xmlns.ToString(SaveOptions.DisableFormatting);
			}

			/// <summary>
			/// Maps saved names to available streams by case-sensitive culture comparison, in saved
			/// order. Names that no longer exist are dropped.
			/// </summary>
			public IEnumerable<BatchStreamInfo> GetDisplayedStreams(IEnumerable<BatchStreamInfo> availableStreams)
			{
				var streams = new List<BatchStreamInfo>();
				foreach (var displayName in this.DisplayedStreams)
				{
					var s = availableStreams.FirstOrDefault(x => string.Equals(x.DisplayName, displayName, StringComparison.CurrentCulture));
					if (s != null)
					{
						streams.Add(s);
					}
				}
				return streams;
			}

			/// <summary>
			/// Applies states only when the indexes of the current group rows match the saved keys
			/// in order, so a table whose shape has changed keeps its own states. For example,
			/// group rows at 0 and 5 with saved keys 0 and 5 are applied, while saved keys 0 and 6
			/// apply nothing.
			/// </summary>
			public void ApplyGroupingStates(BatchResultDataTable table)
			{
				if (!table.Rows.Where(x => x.GroupingRowsCount > 0).ToList().Select(x => table.Rows.IndexOf(x)).SequenceEqual(this.GroupingStates.Keys))
				{
					return;
				}
				foreach (var rowId in this.GroupingStates.Keys)
				{
					var row = table.Rows[rowId];
					if (row.GroupingRowsCount > 0)
					{
						var groupingState = this.GroupingStates[rowId];
						if (row.GroupingState != groupingState)
						{
							row.GroupingState = groupingState;
						}
					}
				}
			}

			/// <summary>
			/// Blank text gives null, and malformed XML is logged and also gives null. Empty stream
			/// names are skipped, and so are rows with no integer id or with a state that does not
			/// parse (case-insensitive). A repeated id keeps its last state.
			/// </summary>
			public static BatchGridCommonShellSetting Parse(string text)
			{
				if (!string.IsNullOrWhiteSpace(text))
				{
					XElement xmlns = null;
					try
					{
						xmlns = XElement.Parse(text);
					}
					catch (Exception e)
					{
						SystemEnvironment.Logger.Log(e.Message, Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.High);
					}
					if (xmlns != null)
					{
						var setting = new BatchGridCommonShellSetting();
						var streamsNode = xmlns.Element("streams");
						if (streamsNode != null)
						{
							foreach (var xNode in streamsNode.Elements("stream"))
							{
								if (!string.IsNullOrEmpty(xNode.Value))
								{
									setting.DisplayedStreams.Add(xNode.Value);
								}
							}
						}
						var rowsNode = xmlns.Element("rows");
						if (rowsNode != null)
						{
							foreach (var rowNode in rowsNode.Elements("row"))
							{
								var rowId = (int?)rowNode.Attribute("id");
								if (rowId.HasValue && Enum.TryParse((string)rowNode.Attribute("state"), true, out RowGroupingState state))
								{
									setting.GroupingStates[rowId.Value] = state;
								}
							}
						}
						return setting;
					}
				}
				return null;
			}

			/// <summary>
			/// Takes the selected streams' display names, and the grouping state of each row with
			/// grouped rows keyed by its index in ascending order, matching what
			/// ApplyGroupingStates compares against.
			/// </summary>
			public static BatchGridCommonShellSetting CollectFrom(BatchResultDataTable table)
			{
				var setting = new BatchGridCommonShellSetting();
				foreach (var column in table.SelectedStreams)
				{
					setting.DisplayedStreams.Add(column.DisplayName);
				}
				for (int rowId = 0; rowId < table.Rows.Count; rowId++)
				{
					var row = table.Rows[rowId];
					if (row.GroupingRowsCount > 0)
					{
						setting.GroupingStates[rowId] = row.GroupingState;
					}
				}
				return setting;
			}
		}

		#endregion Nested Classes

		#region Private Members

		/// <summary>
		/// Null when no refresh is queued; InvalidateData sets it and the queued callback clears
		/// it.
		/// </summary>
		private DispatcherOperation _refreshDataOperation;
        /// <summary>
        /// Resolved on first use. A null result is not kept as an answer, because ?? tries again
        /// while the field is null.
        /// </summary>
        private IAdbUnitsProvider UnitsProvider
        {
            get
            {
                return this._unitsProvider ?? (this._unitsProvider = this.UnityContainer?.TryResolve<IAdbUnitsProvider>());
            }
        }
        private IAdbUnitsProvider _unitsProvider;
        /// <summary>
        /// Both caches are keyed by unit category number (a row's UnitRow).
        /// </summary>
        private Dictionary<int, string> _displayUnits;
        private Dictionary<int, IEnumerable<string>> _unitsLists;
        /// <summary>
        /// True only while RefreshData updates the table. TheGridControl_CellValueChanged returns
        /// early while it is set.
        /// </summary>
        private bool _isRefreshingData;
        private bool _subscribed;
        /// <summary>
        /// Set by RestoreCommonShellSettings and cleared by the next RefreshData.
        /// </summary>
        private BatchGridCommonShellSetting _commonShellSetting;
        private ICommand _DeleteSelectedColumnsCommand;
        private ICommand _ExpandGroupRowCommand;
        private ICommand _CollapseGroupRowCommand;
        private ICommand _ExpandAllGroupRowsCommand;
        private ICommand _CollapseAllGroupRowsCommand;
        private ICommand _CopyAllCommand;
        private ICommand _FormatCommand;
        /// <summary>
        /// Set by OnObjectRenameEvent and read then cleared by EnsureTable.
        /// </summary>
        private IDictionary<BatchStreamInfo, string> _cachedRenamedStreams;

        #endregion Private Members
    }
}
