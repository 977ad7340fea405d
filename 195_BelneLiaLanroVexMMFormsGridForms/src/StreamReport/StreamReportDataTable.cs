/*
 * Backs the stream report grid. It holds two stream lists: the streams chosen as columns and every
 * stream the context offers. It builds the column layout from them and gets each cell value from a
 * StreamReportDataFiller. When a user picks a stream in a column header or deletes columns, the
 * chosen list is rebuilt and the columns are recreated. UpdateData then runs the calculator on the
 * chosen stream names and refills the cells, and the grid is refreshed and the control asked to
 * save. Unit edits in column 1 are copied between component group rows and their leaf rows, and
 * two guard fields stop these paths from re-entering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Windows;
using System.Collections.ObjectModel;
using Windows = System.Windows;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class StreamReportDataTable : DataTable
    {
        #region Private Variables
        /// <summary>
        /// Supplies the hierarchy scope, template, calculator, main node and path, and receives the
        /// save and data-updated calls.
        /// </summary>
        private readonly StreamReportControl _reportControl;
        /// <summary>
        /// Streams shown as data columns, in column order; CreateColumns adds one column per entry,
        /// so this list must be set before Columns is rebuilt.
        /// </summary>
        private readonly List<StreamData> _selectedStreams = new List<StreamData>();
        /// <summary>
        /// Every stream the context can offer; when empty, CreateColumns returns no columns and the
        /// grid shows a no-data cover text. It also feeds the header drop-down tooltips.
        /// </summary>
        private readonly List<StreamData> _allContextAvailableStreams = new List<StreamData>();
        public IEnumerable<StreamData> AllContextAvailableStreams { get => _allContextAvailableStreams; }
        private readonly StreamReportDataFiller _dataFiller;
        /// <summary>
        /// OnColumnHeaderChanged ignores header changes while this is above zero, so rebuilding the
        /// columns inside that method does not start another rebuild.
        /// </summary>
        private int _updatingColumnsFlag = 0;
        /// <summary>
        /// True while UpdateData runs; cell changes written by the filler in that time are ignored
        /// by OnCellValueChanged, and nested UpdateData calls return at once.
        /// </summary>
        private bool _isUpdatingData = false;

        #endregion

        #region Public Methods

        /// <summary>
        /// Both stream sequences are copied into private lists and the columns are built at once,
        /// but no data is calculated until UpdateData is called. A null reportControl throws
        /// ArgumentNullException.
        /// </summary>
        public StreamReportDataTable(StreamReportControl reportControl, IEnumerable<StreamData> selectedStreams, IEnumerable<StreamData> allContextAvailableStreams)
            : base(null)
        {
            if (reportControl == null)
            {
                throw new ArgumentNullException("reportControl");
            }

            _reportControl = reportControl;
            _dataFiller = new StreamReportDataFiller(reportControl);

            _selectedStreams.AddRange(selectedStreams.ToListAnyway());
            _allContextAvailableStreams.AddRange(allContextAvailableStreams.ToListAnyway());

            // Columns is always replaced as a whole read-only collection; the same pattern follows
            // every change to _selectedStreams.
            Columns = new ReadOnlyCollection<DataColumn>(CreateColumns());
        }

        protected override void OnBoundToGridControl()
        {
            // With no available streams the grid shows only the no-data text; setting null removes
            // any cover text.
            if (_allContextAvailableStreams.Count == 0)
            {
                GridControl.CoverText = GridFormsResources.StreamSummaryPage_NoDataToDisplay;
            }
            else
            {
                GridControl.CoverText = null;
            }

            base.OnBoundToGridControl();
        }

        /// <summary>
        /// Cells are produced on demand by the filler rather than stored in the table.
        /// </summary>
        protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            return _dataFiller.QueryDataCell(row, column);
        }

        protected override void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
        {
            // Values written during UpdateData come from the filler, not the user, so they are not
            // passed on to related rows.
            if (_isUpdatingData)
            {
                return;
            }
            if (object.Equals(oldValue, newValue))
            {
                return;
            }

            // Only handle changes of Unit column
            const int columnIndexOfUnitColumn = 1;
            // Only the Units column is created without IsReadOnly, so it is the only column whose
            // edits are handled.
            if (Columns.IndexOf(cell.Column) != columnIndexOfUnitColumn)
            {
                return;
            }

            // Handle change of Unit column
            _dataFiller.UpdateRecordUnit(cell.Row, oldValue as string, newValue as string);
            if (cell.Row.Tag == null)
            {
                // Don't change unit of group row
                // Grid will not send value changed event if the "Unit" value of the grouping
                // row is changed manually
                return;
            }

            ChangeRecordUnit(cell, oldValue, newValue);
        }

        /// <summary>
        /// Chooses the direction by the row's Tag: a leaf record that has a component sends the
        /// unit up to its group row, and a components group record sends it down to its child rows.
        /// Leaf records without a component and other tags change nothing else.
        /// </summary>
        private void ChangeRecordUnit(IDataCell cell, object oldValue, object newValue)
        {
            // Row has no group? It maybe a leaf record or group node record
            if (cell.Row.Tag is ILeafPropertyRecord leafRecord) // It is a leaf record of non-component-groups
            {
                if (leafRecord.Component != null) // It is a leaf record of component-groups
                {
                    ChangeComponentsGroupRecordUnit(cell, oldValue, newValue);
                }
            }
            else if (cell.Row.Tag is IComponentsGroupRecord) // is group node record
            {
                ChangeComponentsLeafRecordUnit(cell, oldValue, newValue);
            }
        }

        /// <summary>
        /// Walks upward from the edited row until the nearest row with grouping rows and sets that
        /// row's unit cell. Example: leaves at indices 5, 6, 7 under a group at 4, editing 7: rows
        /// 7, 6, 5 are component leaves and are passed, row 4 has grouping rows and gets the new
        /// unit. The loop stops before index 1.
        /// </summary>
        private void ChangeComponentsGroupRecordUnit(IDataCell cell, object oldValue, object newValue)
        {
            // Row name changed, update the group node record unit of other columns
            int selectedRowIndex = Rows.IndexOf(cell.Row);
            for (int rowIndex = selectedRowIndex;
                    rowIndex > 1; // First row is column header, skip it
                    rowIndex--)
            {
                DataRow parentRow = Rows[rowIndex];
                if (parentRow.GroupingRowsCount > 0)
                {
                    // A grouping row that is not a components group ends the walk with no change.
                    if (!(parentRow.Tag is IComponentsGroupRecord))
                    {
                        break;
                    }

                    // A group row with no cell in this column ends the walk with no change.
                    if (parentRow[cell.Column] == null)
                    {
                        return;
                    }

                    if (parentRow[cell.Column].Value == newValue)
                    {
                        // Unit column has been changed manually in this group row,
                        // don't update it
                        break;
                    }

                    // Update the unit value to new unit of group's children
                    parentRow[cell.Column].Value = newValue;
                    // Only the nearest group row is updated; rows further up are not touched.
                    return;
                }

                // Every row between the edited leaf and its group must be a leaf with a component;
                // any other row ends the search with no change.
                if (!(parentRow.Tag is ILeafPropertyRecord leafRecord)
                    || string.IsNullOrEmpty(leafRecord.Component))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Copies the new unit to the rows right below the group row, taking ExpandedRecordsCount
        /// as the number of child rows. Example: group at index 10 with ExpandedRecordsCount 3
        /// updates rows 11, 12 and 13.
        /// </summary>
        private void ChangeComponentsLeafRecordUnit(IDataCell cell, object oldValue, object newValue)
        {
            //Change all the rows of the Unit column as Unit column in a group are not editable.
            int parentRowIndex = Rows.IndexOf(cell.Row);
            int numberOfChildRows = ((IComponentsGroupRecord)cell.Row.Tag).ExpandedRecordsCount;
            for (int rowIndex = parentRowIndex + 1; rowIndex <= parentRowIndex + numberOfChildRows; rowIndex++)
            {
                // Only cells whose value differs are written.
                if (Rows[rowIndex][cell.Column].Value != newValue)
                {
                    Rows[rowIndex][cell.Column].Value = newValue;
                }
            }
        }

        /// <summary>
        /// Runs when a header changes, which is how a user picks a stream for a column. Changes
        /// before the grid is loaded, unchanged or blank new headers, and changes from a blank
        /// header on any column but the last are ignored.
        /// </summary>
        protected override void OnColumnHeaderChanged(DataColumn column, string oldHeader, string newHeader)
        {
            if (column == null)
            {
                return;
            }

            if (GridControl == null)
            {
                return;
            }

            if (!GridControl.IsLoaded)
            {
                return;
            }

            if (string.Equals(oldHeader, newHeader))
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(newHeader))
            {
                return;
            }

            // The trailing column from CreateColumns has no header, so it is the only column where
            // a change from a blank header is accepted.
            if (string.IsNullOrWhiteSpace(oldHeader) && (Columns.LastOrDefault() != column))
            {
                // Column is not created automatically and is feel in by input message handler, add it to the end
                return;
            }

            if (_updatingColumnsFlag > 0)
            {
                return;
            }

            try
            {
                // Raised before Columns is replaced below, so header changes raised while the
                // columns are rebuilt are ignored.
                _updatingColumnsFlag = _updatingColumnsFlag + 1;

                var selectedStreams = new List<StreamData>();
                // Streams are collected in the order the user sees, so a moved column keeps its
                // place after the rebuild; the name and Units columns have no HeaderItems and are
                // skipped.
                foreach (var dataColumn in Columns.OrderBy(x => x.LogicalDisplayIndex).Where(x => x.HeaderItems != null))
                {
                    if (dataColumn == column)
                    {
                        // The new header is matched by scoped name, case-sensitive under the
                        // current culture; if no stream matches, this column drops out of the
                        // selection.
                        var availableStream = _allContextAvailableStreams.FirstOrDefault(x => string.Equals(x.GetScopedName(_reportControl.HierarchyScope), newHeader, StringComparison.CurrentCulture));
                        if (availableStream != null)
                        {
                            selectedStreams.Add(availableStream);
                        }
                        continue;
                    }
                    
                    // Untagged columns, such as the trailing empty one, add nothing unless they
                    // are the changed column.
                    if (dataColumn.Tag != null)
                    {
                        selectedStreams.Add((dataColumn.Tag as SrdtColumnTag).Stream);
                    }
                }

                _selectedStreams.Clear();
                _selectedStreams.AddRange(selectedStreams);

                // Recreating the columns gives each stream a new SrdtColumnTag and adds a new
                // empty trailing column.
                Columns = new ReadOnlyCollection<DataColumn>(CreateColumns());

                UpdateData(this);

                // RefreshData is needed, because when joining streams, filtering and selecting should be kept
                GridControl.RefreshData();

                _reportControl.SaveStreamGroup();
            }
            catch (Exception ex)
            {
                // Any failure in the rebuild or calculation is shown in a message box rather than
                // thrown; the counter is still lowered in finally.
                MMMessageBox.Show(Window.GetWindow(_reportControl),
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message,
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Title);
            }
            finally
            {
                _updatingColumnsFlag = _updatingColumnsFlag - 1;
            }
        }

        /// <summary>
        /// Gives the raw value behind a cell. For display index 1 (Units) it returns the unit text
        /// of rows whose Tag is IUnitModifiable, and null for other rows. For other columns it
        /// returns the tag's original text, else its number at the current unit, else the cell's
        /// own Value. A missing cell gives null.
        /// </summary>
        protected override object GetDirectCellValue(DataRow row, DataColumn column)
        {
            if (column.DisplayIndex == 1)
            {
                if (row.Tag is IUnitModifiable)
                {
                    // If no value in the Unit cell, then return the default value of the leaf record and group node record,
                    // as the cell value will be NOT initialized unit.
                    var unitCell = row[column];
                    if (unitCell != null)
                    {
                        var unit = unitCell.ValueAsString;
                        if (!string.IsNullOrEmpty(unit))
                        {
                            return unit;
                        }
                    }

                    EnsureUnitValueInitialized(row);
                    return row[column]?.Value;
                }
            }
            else
            {
                var cell = row[column];
                if (cell != null)
                {
                    if (cell.Tag is ICellTag cellTag)
                    {
                        // Original text wins over the converted number.
                        if (!string.IsNullOrEmpty(cellTag.OriginalValueAsString))
                        {
                            return cellTag.OriginalValueAsString;
                        }

                        if (cellTag.ValueAtCurrentUnit.HasValue)
                        {
                            return cellTag.ValueAtCurrentUnit.Value;
                        }
                    }

                    return cell.Value;
                }
            }

            return null;
        }

        private void EnsureUnitValueInitialized(DataRow row)
        {
            if (Columns.Count < 4)
            {
                return;
            }

            foreach (var column in Columns.Skip(2))
            {
                var cell = row[column];
                if (cell != null)
                {
                    if (cell.Tag != null)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the streams of every column not in the given set, in current column order, then
        /// rebuilds, recalculates, refreshes and saves as OnColumnHeaderChanged does. Columns
        /// without an SrdtColumnTag or with a null stream are dropped.
        /// </summary>
        public void DeleteColumns(IEnumerable<DataColumn> columns)
        {
            if (columns == null)
            {
                throw new ArgumentNullException("colulmns");
            }

            try
            {
                var selectedStreams = new List<StreamData>();
                foreach (var oc in Columns.Except(columns).ToList())
                {
                    if (oc.Tag is SrdtColumnTag srdtColumnTag)
                    {
                        var sd = srdtColumnTag.Stream;
                        if (sd != null)
                        {
                            selectedStreams.Add(sd);
                        }
                    }
                }

                _selectedStreams.Clear();
                _selectedStreams.AddRange(selectedStreams);

                Columns = new ReadOnlyCollection<DataColumn>(CreateColumns());

                UpdateData(this);

                // RefreshData is needed, because when joining streams, filtering and selecting should be kept
                GridControl.RefreshData();

                _reportControl.SaveStreamGroup();
            }
            catch (Exception ex)
            {
                MMMessageBox.Show(Window.GetWindow(_reportControl),
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message,
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Title);
            }
        }
        /// <summary>
        /// Lists the full ids of the shown streams in DisplayIndex order, without duplicates;
        /// headerless columns, such as the trailing one, are skipped. Example: scope "A" and
        /// headers "S1", "S2", "S1" give "A.S1", "A.S2".
        /// </summary>
        public IEnumerable<string> GetDisplayStreamIds()
        {
            var displayStreamIds = new List<string>();
            foreach (var dc in Columns.OrderBy(x => x.DisplayIndex))
            {
                if (dc.HeaderItems != null)
                {
                    if (string.IsNullOrEmpty(dc.Header))
                    {
                        continue;
                    }
                    var streamId = GetFullStreamId(dc.Header);
                    if (!displayStreamIds.Contains(streamId))
                    {
                        displayStreamIds.Add(streamId);
                    }
                }
            }
            return displayStreamIds;
        }
        /// <summary>
        /// Recalculates the chosen streams and refills the cells. It does nothing when no stream is
        /// available, no template is chosen, or an update is already running. lastDataTable goes to
        /// the filler; the calls in this class pass the table itself.
        /// </summary>
        public void UpdateData(StreamReportDataTable lastDataTable)
        {
            if (_allContextAvailableStreams.Count == 0)
            {
                return;
            }
            if (_reportControl.TemplateItem == null)
            {
                // No template is selected, so no need to update the data.
                return;
            }

            if (_isUpdatingData)
            {
                return;
            }

            // Three MmgSor settings are read before the calculation and written back once the
            // update has finished.
            int lCintFlag = MmgSor.MMinqcpt();
            int lCintOldPassGainChai = MmgSor.MMinqpgc();
            int lCintOldFeedGainChai = MmgSor.MMinqnec();
            // The previous cursor override is kept so the finally block can put it back even when
            // the calculation throws.
            var lastCursor = System.Windows.Input.Mouse.OverrideCursor;
            try
            {
                _isUpdatingData = true;
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

                ResultContext.Reset();

                var parsedTemplate = _dataFiller.GetTemplateInfo();

                // The calculator gets the main node, its path, the chosen stream names and the
                // properties the parsed template asks for.
                _reportControl.Calculator.DoCalculation(_reportControl.MainNode,
                                                        _reportControl.MainNodePath,
                                                        _selectedStreams.Select(x => x.Name),
                                                        parsedTemplate.CalculatePropertyItems
                    );

                PopulateData(parsedTemplate, lastDataTable);
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = lastCursor;
                _isUpdatingData = false;
                // Both notifications are in finally, so they run whether or not the calculation
                // succeeded.
                _reportControl.OnDataSourceUpdated();
                ((IAXEmbeddedObject)_reportControl).NotifyUpdatedData();
            }
            MmgSor.MMsetcpt(lCintFlag);
            MmgSor.MMsetpgc(lCintOldPassGainChai);
            MmgSor.MMsetnec(lCintOldFeedGainChai);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each stream column's tag is reset before the filler writes the new values.
        /// </summary>
        private void PopulateData(IParsedTemplateInfo parsedTemplateInfo, StreamReportDataTable lastDataTable)
        {
            foreach (var tag in Columns.Select(column => column.Tag).OfType<SrdtColumnTag>())
            {
                tag.ResetData();
            }

            _dataFiller.Refresh(this, parsedTemplateInfo, lastDataTable);
        }

        /// <summary>
        /// Layout: column 0 frozen, read-only and headerless; column 1 frozen, editable, headed
        /// Units; one read-only column per chosen stream headed by its scoped name; and a trailing
        /// empty column whose header items list every available stream. With no available streams
        /// the list is empty.
        /// </summary>
        private IList<DataColumn> CreateColumns()
        {
            var columns = new List<DataColumn>();
            if (_allContextAvailableStreams.Count > 0)
            {
                columns.Add(new DataColumn() { IsReadOnly = true,
                                               IsFrozen = true,
                                               Width = 260
                });

                columns.Add(new DataColumn() { IsFrozen = true,
                                               Width = 120,
                                               Header = GridFormsResources.StreamSummaryPage_ColumnHeader_Units
                });

                var headerTooltips = CreateHeaderItemTooltips();
                var headerItems = headerTooltips.Keys;

                foreach (var stream in _selectedStreams)
                {
                    columns.Add(new DataColumn(stream.GetScopedName(_reportControl.HierarchyScope)) {
                                                    HeaderItems = headerItems,
                                                    IsReadOnly = true,
                                                    Width = 100,
                                                    Tooltip = stream.ToolTip,
                                                    HeaderItemsTooltips = headerTooltips,
                                                    Tag = new SrdtColumnTag(_dataFiller, stream)
                    });
                }

                columns.Add(new DataColumn() { HeaderItems = headerItems,
                                               IsReadOnly = true,
                                               Width = 100,
                                               HeaderItemsTooltips = headerTooltips
                });
            }

            return columns;
        }

        /// <summary>
        /// Maps scoped name to tooltip for every available stream; when two streams share a scoped
        /// name, the later one's tooltip is kept.
        /// </summary>
        private Dictionary<string, string> CreateHeaderItemTooltips()
        {
            var tooltips = new Dictionary<string, string>();
            foreach (var stream in _allContextAvailableStreams)
            {
                var scopedName = stream.GetScopedName(_reportControl.HierarchyScope);
                tooltips[scopedName] = stream.ToolTip;
            }

            return tooltips;
        }

        /// <summary>
        /// Prefixes the hierarchy scope: scope "Plant" and "S1" give "Plant.S1"; an empty scope or
        /// id returns the id unchanged.
        /// </summary>
        private string GetFullStreamId(string scopedId)
        {
            if (!string.IsNullOrEmpty(scopedId) && !string.IsNullOrEmpty(_reportControl.HierarchyScope))
            {
                return $"{_reportControl.HierarchyScope}.{scopedId}";
            }
            else
            {
                return scopedId;
            }
        }
        #endregion
    }
}
