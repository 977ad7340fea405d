/*
 * Drives an editable grid of per-record settings: a component, a source, temperature and property
 * units, and a configurable number of numeric value columns, all read from and written to a
 * TDependentPureComponentWrapper built from the view model's main node. Handlers attached to gc
 * ask the wrapper for each cell's text, choice list, tooltip and default state, and send edits
 * back through CommitChange, which dispatches by column type and may also adjust sibling Source or
 * value cells in the same row. After a change a display event is published, and reloading goes
 * through InvalidateData, which queues a single TryRefreshData on the dispatcher. The last grid
 * row is treated as an empty line that shows no values, tooltips or default styling and is skipped
 * by the clear and delete commands. InitializeWithParentViewModel must run first, since most
 * handlers use _wrapper directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Converters;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using C = BelneLia.Engineering.GridControls.Internal;
using Category = Microsoft.Practices.Composite.Logging.Category;
using Priority = Microsoft.Practices.Composite.Logging.Priority;
using Resources = BelneLia.LanroVex.MMControls.Properties.Resources;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    public partial class TDependentPureComponentGrid : UserControl
    {
        /// <summary>
        /// Error texts waiting for the next batched message box; a text already in the list is not
        /// added again, and the list is emptied when the box is shown.
        /// </summary>
        private readonly List<string> _errorMessages = new List<string>();
        /// <summary>
        /// Parent view model set by InitializeWithParentViewModel; while it is null TryRefreshData
        /// does nothing and PublishUpdateDisplayEvent publishes nothing.
        /// </summary>
        private TDependentPureComponent_ViewModel _vm;
        /// <summary>
        /// Pending dispatcher refresh; non-null while one is queued, so repeated InvalidateData
        /// calls collapse into one TryRefreshData.
        /// </summary>
        private DispatcherOperation _refreshDataOperation;
        private string _mainNodePath;
        private IHNode _ihNode;
        /// <summary>
        /// Holds the record data; every read and write of a cell goes through it by row index and,
        /// for value columns, by value index.
        /// </summary>
        private TDependentPureComponentWrapper _wrapper;

        /// <summary>
        /// True from the start of a paste until a DataBind-priority dispatcher callback resets it;
        /// while set, failed Source updates raise no error box.
        /// </summary>
        private bool _isPastingData;
        /// <summary>
        /// Static, so headers set through one instance are seen by every instance of this grid;
        /// read only when value columns are created.
        /// </summary>
        private static List<string> _userDefineHeaderList = new System.Collections.Generic.List<string>();

        public TDependentPureComponentGrid()
        {
            // Must run before the handlers below are attached, since gc comes from the markup
            // loaded here.
            InitializeComponent();

            // These handlers are the whole link between gc and the wrapper: queries fill cells,
            // change events commit edits, and the rest handle tooltips, styling, edit mode, menus
            // and the clipboard.
            gc.CellValueQueried += gc_CellValueQueried;
            gc.CellValueChanged += gc_CellValueChanged;
            gc.CellValueLoaded += gc_CellValueLoaded;
            gc.CellTooltipChecking += gc_CellTooltipChecking;
            gc.CellControlEditModeChanged += gc_CellControlEditModeChanged;
            gc.DefaultContextMenuOpening += gc_DefaultContextMenuOpening;
            gc.DataCopying += gc_DataCopying;
            gc.DataDragging += gc_DataDragging;
            gc.DataPasting += Gc_DataPasting;
        }

        #region GridControl Event Handlers

        /// <summary>
        /// Builds the data for one cell on demand. Each column type asks the wrapper for its value
        /// by RowIndex; on the last row no value is read, Source and unit cells are made read-only
        /// there, while Component and Value cells stay editable but empty.
        /// </summary>
        private void gc_CellValueQueried(object sender, Engineering.GridControls.EventArgs.CellValueQueriedEventArgs e)
        {
            var column = e.Column as TdpcGridColumn;
            var row = e.Row as TdpcGridRow;
            if (column == null || row == null)
            {
                return;
            }

            // The final row of the table is the empty line that every handler in this class treats
            // specially.
            bool forLastRow = row.RowIndex == gc.DataSource.Rows.Count - 1;
            var cell = new DataCellInfo(row, column);
            switch (column.ColumnType)
            {
                case TdpcColumnType.Component:
                    {
                        // Component cells are editable text combo cells; only real records get
                        // their wrapper value.
                        var cellData = CreateEmptyCellData(DataRow.StringType, true, cell);
                        if (!forLastRow)
                        {
                            cellData.Value = _wrapper.GetComponentValue(row.RowIndex);
                        }
                        e.Data = cellData;
                        break;
                    }
                case TdpcColumnType.Source:
                    {
                        if (forLastRow)
                        {
                            e.Data = CreateCellDataForSTP(null, cell, true);
                            return;
                        }

                        // Get source value and construct an editable cell.
                        var source = _wrapper.GetSourceValue(row.RowIndex);
                        // The shown value starts as the wrapper's source text and may be replaced
                        // below by a matching list entry, so that the combo shows an item from its
                        // own list.
                        var cellData = CreateCellDataForSTP(source, cell, false);
                        // Construct the metadata values.
                        var sourceList = _wrapper.GetSourceList(row.RowIndex);
                        // With no list or an empty list the cell keeps the raw wrapper text, which
                        // may be null.
                        if (sourceList != null && sourceList.Any())
                        {
                            // Set the default (and first) value.
                            var listInfo = sourceList.ToList();
                            // When the wrapper reports no source, the first list entry is
                            // displayed; this only sets the cell's shown value and writes nothing
                            // to the wrapper.
                            if (string.IsNullOrEmpty(source))
                            {
                                cellData.Value = listInfo.FirstOrDefault()?.Value;
                            }
                            else
                            {
                                // Pick the value for the currently selected case. Try exact-match first.
                                var selected = listInfo.FirstOrDefault(x => x.Value != null && string.Equals(x.Value, source, StringComparison.CurrentCulture));
                                // Suffix fallback: with source "S" and entries "a" and "x-S", the
                                // exact test fails and "x-S" is chosen. EndsWith with no
                                // comparison argument is culture-sensitive and case-sensitive.
                                if (selected == null)
                                {
                                    // Try ends-with.
                                    selected = listInfo.FirstOrDefault(x => x.Value != null && x.Value.EndsWith(source));
                                }
                                // If neither test matches, the wrapper's own text stays as the
                                // value.
                                if (selected != null)
                                {
                                    cellData.Value = selected.Value;
                                }
                            }
                        }
                        e.Data = cellData;
                        break;
                    }
                // Both unit columns go through CreateCellDataForSTP, which makes them read-only
                // and empty on the last row.
                case TdpcColumnType.TemperatureUnits:
                    e.Data = CreateCellDataForSTP(forLastRow ? null : _wrapper.GetTemperatureUnitValue(row.RowIndex),
                        cell, forLastRow);
                    break;
                case TdpcColumnType.PropertyUnits:
                    e.Data = CreateCellDataForSTP(forLastRow ? null : _wrapper.GetPropertyUnitValue(row.RowIndex), cell,
                        forLastRow);
                    break;
                // Value cells are numeric combo cells; ValueIndex selects which of the record's
                // values is read.
                case TdpcColumnType.Value:
                    {
                        var cellData = CreateEmptyCellData(DataRow.DoubleType, true, cell);
                        if (!forLastRow)
                        {
                            cellData.Value = _wrapper.GetValueValue(row.RowIndex, column.ValueIndex.GetValueOrDefault());
                        }
                        e.Data = cellData;
                        break;
                    }
            }

            // In "e" we've already constructed the data. Link back to update the metadata if it is the current selected cell.
            if (e.Data?.Tag != null && gc.CurrentCell == new DataCellInfo(row, column))
            {
                // Only the cell that is current gets its metadata built here; other cells are
                // built later on the edit-mode and commit paths.
                var metadata = e.Data.Tag as TdCellMetadata;
                metadata?.EnsureBuiltUp();
            }
        }

        /// <summary>
        /// Text cell for the Source and unit columns: read-only and empty on the last row,
        /// otherwise editable and holding the given value.
        /// </summary>
        private IDataCell CreateCellDataForSTP(string value, DataCellInfo cell, bool forLastRow)
        {
            if (forLastRow)
            {
                // readonly cell.
                return CreateEmptyCellData(DataRow.StringType, false, cell);
            }
            var cellData = CreateEmptyCellData(DataRow.StringType, true, cell);
            cellData.Value = value;
            return cellData;
        }

        /// <summary>
        /// Creates cell data with no value. Editable cells get a TdCellMetadata in Tag that
        /// supplies combo items through CellMetadataQueried and reports picks through ValueChanged;
        /// the rest of the class finds this metadata by reading Tag, so read-only cells, having
        /// none, are skipped by list and commit logic.
        /// </summary>
        private IDataCell CreateEmptyCellData(Type cellValueType, bool isEditable, DataCellInfo cell)
        {
            var cellData = DataRow.CreateDataCell(null, !isEditable, cellValueType: cellValueType); // Read-only unless editable.
            if (isEditable)
            {
                var metadata = new TdCellMetadata(cell, cellData);
                metadata.CellMetadataQueried += metadata_CellMetadataQueried;
                metadata.ValueChanged += metadata_ValueChanged;
                cellData.Tag = metadata;
                // One-way binding so the cell's ItemsSource follows the metadata's list whenever
                // it is rebuilt.
                cellData.SetBinding("ItemsSource",
                    new Binding("ItemsSource") {Source = metadata, Mode = BindingMode.OneWay});
                // The combo editor template is chosen by the value type passed in: numeric for
                // Value cells, text for all others.
                if (cellValueType == DataRow.DoubleType)
                {
                    cellData.EditTemplate = TdCellMetadata.AesXamComboEditorTemplateForNumber;
                }
                else
                {
                    cellData.EditTemplate = TdCellMetadata.AesXamComboEditorTemplateForText;
                }
                // Editable cells open their editor as soon as they get focus; the blue text marks
                // them as editable.
                cellData.ShouldEnterEditModeWhenFocused = true;
                cellData.Foreground = Brushes.Blue; // make it editable by blue.
            }
            return cellData;
        }

        /// <summary>
        /// Fills a cell's choice list when its metadata asks for it. Component, Source and unit
        /// lists come from the wrapper and the current cell text becomes the selected item, except
        /// on the last row; Value cells on the last row get no items at all.
        /// </summary>
        private void metadata_CellMetadataQueried(object sender, CellMetadataQueriedEventArgs e)
        {
            var metadata = sender as TdCellMetadata;
            var column = metadata.CellInfo.Column as TdpcGridColumn;
            var row = metadata.CellInfo.Row as TdpcGridRow;
            if (column == null || row == null)
            {
                return;
            }

            bool forLastRow = row.RowIndex == gc.DataSource.Rows.Count - 1;
            switch (column.ColumnType)
            {
                case TdpcColumnType.Component:
                    var componentList = _wrapper.GetComponentList();
                    e.AddRange(componentList);
                    if (!forLastRow)
                    {
                        e.UpdateSelectedValue(metadata.CellData.ValueAsString);
                    }
                    break;
                case TdpcColumnType.Source:
                    var sourceList = _wrapper.GetSourceList(row.RowIndex);
                    e.AddRange(sourceList);
                    // If the non-standard property database is selected, add it to the top of the list.
                    if (metadata.CellData != null && !string.IsNullOrEmpty(metadata.CellData.ValueAsString) && !e.Values.Any(x => string.Equals(x.Value, metadata.CellData.ValueAsString)))
                    {
                        // A source text missing from the wrapper list is put first so it stays
                        // selectable: current text "Q" with list "A", "B" gives "Q", "A", "B". The
                        // check uses ordinal comparison.
                        e.Values.Insert(0, new TdValueItem(metadata.CellData.ValueAsString));
                    }

                    if (!forLastRow)
                    {
                        e.UpdateSelectedValue(metadata.CellData.ValueAsString);
                    }
                    break;
                case TdpcColumnType.TemperatureUnits:
                    var temperatureUnitsList = _wrapper.GetTemperatureUnitsList();
                    e.AddRange(temperatureUnitsList);
                    if (!forLastRow)
                    {
                        e.UpdateSelectedValue(metadata.CellData.ValueAsString);
                    }
                    break;
                case TdpcColumnType.PropertyUnits:
                    var propertyUnitsList = _wrapper.GetPropertyUnitsList();
                    e.AddRange(propertyUnitsList);
                    if (!forLastRow)
                    {
                        e.UpdateSelectedValue(metadata.CellData.ValueAsString);
                    }
                    break;
                case TdpcColumnType.Value:
                    if (!forLastRow)
                    {
                        // Value lists depend on both the record and the value index, and the
                        // selected item is the wrapper's current value rather than the cell text.
                        e.AddRange(_wrapper.GetValuesList(row.RowIndex, column.ValueIndex.GetValueOrDefault()));
                        e.UpdateSelectedValue(_wrapper.GetValueValue(row.RowIndex, column.ValueIndex.GetValueOrDefault()));
                    }
                    break;
            }
        }



        /// <summary>
        /// Reacts to a pick in a cell's combo. Component, Source and unit columns commit at once;
        /// Value columns are left to gc_CellControlEditModeChanged, which commits when edit mode
        /// ends.
        /// </summary>
        private void metadata_ValueChanged(object sender, CellMetadataValueChangedEventArgs e)
        {
            var metadata = sender as TdCellMetadata;
            var column = metadata.CellInfo.Column as TdpcGridColumn;
            var row = metadata.CellInfo.Row as TdpcGridRow;
            if (column == null || row == null)
            {
                return;
            }

            // If it is the source column, then commit the Source to the underneath cell, or undo it.
            if (column.ColumnType != TdpcColumnType.Value)
            {
                // Call Host to end edit mode, since it make a delay changes which causes the Selection range changes. But the control view will not refreshed.
                var cell = row[column];
                // When the cell has no host control, edit mode is not ended and the commit below
                // still runs.
                if (cell?.HostControl != null)
                {
                    cell.HostControl.EndEditModeIfPossible(true);
                }
                // Do Commit change.
                CommitChange(column, row, metadata.SelectedItem);
            }
            // For value column, the Commit change is handled by EndEdit cell.
        }

        /// <summary>
        /// Writes one edited value to the wrapper through the handler for its column type, then
        /// reports any error and queues a display update. Component, Source and Value writes may
        /// also change other cells of the same row.
        /// </summary>
        private void CommitChange(TdpcGridColumn column, TdpcGridRow row, string newValue)
        {
            UpdatingResult result = null;
            switch (column.ColumnType)
            {
                case TdpcColumnType.Component:
                    result = UpdateComponent(row, newValue);
                    break;
                case TdpcColumnType.Source:
                    result = UpdateSource(column, row, newValue);
                    break;
                case TdpcColumnType.TemperatureUnits:
                    result = _wrapper.UpdateTemperatureUnit(row.RowIndex, newValue);
                    break;
                case TdpcColumnType.PropertyUnits:
                    result = _wrapper.UpdatePropertyUnit(row.RowIndex, newValue);
                    break;
                case TdpcColumnType.Value:
                    result = UpdateValue(column, row, newValue);
                    break;
            }

            // Any non-null result queues the display update, whether or not the write succeeded.
            if (result != null)
            {
                // Failures without a message stay silent; messages go to the batched error box
                // rather than one box per failure.
                if (!result.Succeeded && !string.IsNullOrEmpty(result.ErrorMessage))
                {
                    // Do not show the source update error when pasting data.
                    if (!_isPastingData || column.ColumnType != TdpcColumnType.Source)
                    {
                        DispatcherShowErrorMessage(result.ErrorMessage);
                    }
                }
                // Queued on the dispatcher rather than published inline, so the event runs after
                // the current edit handling has returned.
                this.Dispatcher.BeginInvokeOnce(PublishUpdateDisplayEvent);
            }
        }

        /// <summary>
        /// Sets the record's component. On success the row's data is cleared, and if that leaves
        /// the Source cell with a different non-empty text, the value cells' lists are built for
        /// the new source with flag 0, which writes nothing back.
        /// </summary>
        UpdatingResult UpdateComponent(TdpcGridRow row, string newValue)
        {
            var result = _wrapper.UpdateComponent(row.RowIndex, newValue);

            if (result.Succeeded)
            {
                var sCol = row.DataTable.Columns.FirstOrDefault(x => ((TdpcGridColumn) x).ColumnType == TdpcColumnType.Source) as TdpcGridColumn;
                if (sCol != null)
                {
                    // Captured before ClearData so the source text before and after the clear can
                    // be compared.
                    var oldSValue = row[sCol]?.ValueAsString;
                    row.ClearData();

                    var sc = row[sCol];
                    var source = sc?.ValueAsString;

                    // When the source is empty and still does not contain (old value) any item, no synchronize needed.
                    if (sc != null && !string.IsNullOrEmpty(source) &&
                        !string.Equals(oldSValue, source, StringComparison.CurrentCulture))
                    {
                        // Only a Source cell carrying metadata, which means an editable cell, and
                        // having a built list starts the sync.
                        var metadata = sc.Tag as TdCellMetadata;
                        if (metadata != null)
                        {
                            metadata.EnsureBuiltUp();
                            if (metadata.ItemsSource != null)
                            {
                                SyncValueColumnsForSource(row, source, 0);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the record's source and, on success, moves each value column to the first list item
        /// ending with the new source. Nothing is synced when the new source is empty or the Source
        /// cell has no metadata or list.
        /// </summary>
        UpdatingResult UpdateSource(TdpcGridColumn sourceColumn, TdpcGridRow row, string newValue)
        {
            var result = _wrapper.UpdateSource(row.RowIndex, newValue);
            if (result.Succeeded)
            {
                // update the value column's combo values
                var metadata = row[sourceColumn]?.Tag as TdCellMetadata;
                if (metadata != null && metadata.ItemsSource != null && !string.IsNullOrEmpty(newValue))
                {
                    SyncValueColumnsForSource(row, newValue, 1);
                }
            }

            return result;
        }

        // flag 0: don't update, 1: update (for source)
        private void SyncValueColumnsForSource(TdpcGridRow row, string newSource, int flag)
        {
            // For each value column of the row, builds its list and looks for the first item
            // ending with newSource, ignoring case: with source "s" and items "1 a", "2 S", the
            // item "2 S" is picked. Only flag 1 writes the pick to the wrapper, and no display
            // event is raised here.
            foreach (var column in row.DataTable.Columns.OfType<TdpcGridColumn>())
            {
                if (column.ColumnType != TdpcColumnType.Value)
                {
                    continue;
                }

                // Read-only value cells carry no metadata and are skipped.
                var metadata = row[column]?.Tag as TdCellMetadata;
                if (metadata == null)
                {
                    continue;
                }
                metadata.EnsureBuiltUp();
                if (metadata.ItemsSource == null)
                {
                    continue;
                }

                // Bind the value to the first valid value from the List.
                var bestItem = metadata.ItemsSource.FirstOrDefault(x =>
                    x.EndsWith(newSource, StringComparison.CurrentCultureIgnoreCase));
                // An empty or missing match leaves the wrapper value unchanged.
                if (!string.IsNullOrEmpty(bestItem) && flag == 1)
                {
                    _wrapper.UpdateValue(row.RowIndex, column.ValueIndex.GetValueOrDefault(), bestItem);
                }
            }
        }

        /// <summary>
        /// Writes a value column, normalizing numeric text first, and on success adjusts the
        /// record's Source. A source found in the text by TdpcGridHelpers.ExtracDBValue takes
        /// priority; otherwise a "USER" entry of the Source list, matched ignoring case, is used;
        /// if neither exists the Source is left as it is.
        /// </summary>
        UpdatingResult UpdateValue(TdpcGridColumn valueColumn, TdpcGridRow row, string newValue)
        {
            // TryParse uses the current culture and the number is written back with six
            // significant digits in invariant form: "3.14159265" becomes "3.14159" and "1234567"
            // becomes "1.23457E+06". Text that does not parse, such as a list entry, passes
            // unchanged.
            if (double.TryParse(newValue, out var dv))
            {
                // We normalize the value
                newValue = dv.ToString("g6", CultureInfo.InvariantCulture);
            }
            var result = _wrapper.UpdateValue(row.RowIndex, valueColumn.ValueIndex.GetValueOrDefault(), newValue);
            if (result.Succeeded)
            {
                // When succeeded call to make Source column update.
                var sourceColumn = row.DataTable.Columns.FirstOrDefault(x => ((TdpcGridColumn) x).ColumnType == TdpcColumnType.Source) as TdpcGridColumn;
                if (sourceColumn != null)
                {
                    var metadata = row[sourceColumn]?.Tag as TdCellMetadata;
                    if (metadata != null)
                    {
                        // Without a built Source list neither the extracted source nor "USER" is
                        // applied, so the value write alone takes effect.
                        metadata.EnsureBuiltUp(); // make sure the choice/value dictionary has been built.
                        if (metadata.ItemsSource != null)
                        {
                            // Figure out the "source" is.
                            var source = TdpcGridHelpers.ExtracDBValue(newValue); // try match "NonStandard" part.
                            if (source != null)
                            {
                                _wrapper.UpdateSource(row.RowIndex, source);
                                return result;
                            }
                            // or find the "USER"
                            var userSource = metadata.ItemsSource.FirstOrDefault(x =>
                                string.Equals(x, "USER", StringComparison.CurrentCultureIgnoreCase));
                            if (userSource != null)
                            {
                                _wrapper.UpdateSource(row.RowIndex, userSource);
                            }
                        }

                    }
                }
            }
            return result;
        }

        #endregion

        #region Event Publishing and ErrorMessage Display

        /// <summary>
        /// Asks other listeners to refresh the display; nothing is published when the view model,
        /// its container or the aggregator cannot be found.
        /// </summary>
        void PublishUpdateDisplayEvent()
        {
            var eventAggregator = _vm?.UnityContainer?.TryResolve<IEventAggregator>();

            eventAggregator?.GetEvent<UpdateDisplayEvent>().Publish(new UpdateDisplayEventArgs());
        }

        /// <summary>
        /// Pending dispatcher call that will show the batched errors; non-null while queued so that
        /// only one box is scheduled at a time.
        /// </summary>
        DispatcherOperation _showErrMsgOperation;
        /// <summary>
        /// Adds the message if it is new and schedules one message box for all collected errors.
        /// Messages arriving before the box runs join it, so two failures with the same text give a
        /// single line. The operation is reset in finally, so a later error can schedule a new box
        /// even if showing failed.
        /// </summary>
        void DispatcherShowErrorMessage(string errorMessage)
        {
            if (!string.IsNullOrEmpty(errorMessage) && !_errorMessages.Contains(errorMessage))
            {
                _errorMessages.Add(errorMessage);
            }

            if (_showErrMsgOperation == null)
            {
                _showErrMsgOperation = Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (_errorMessages.Count > 0)
                        {
                            var errMsg = new StringBuilder();
                            foreach (var msg in _errorMessages)
                            {
                                errMsg.AppendLine(msg);
                            }
                            // Emptied before the modal box opens, so each collected message is
                            // shown only once.
                            _errorMessages.Clear();
                            AesMessageBox.Show(Window.GetWindow(this), errMsg.ToString(), SystemEnvironment.ApplicationName,
                                AesMessageBoxButton.OK, AesMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                        }
                    }
                    finally
                    {
                        _showErrMsgOperation = null;
                    }
                }));
            }
        }

        #endregion

        #region CellValueChanged

        /// <summary>
        /// Commits values that gc reports as changed, passing the new value as text; a null value
        /// is passed as a null string.
        /// </summary>
        private void gc_CellValueChanged(object sender, Engineering.GridControls.EventArgs.CellValueChangedEventArgs e)
        {
            if (e.Data != null)
            {
                CommitChange(e.Data.Column as TdpcGridColumn, e.Data.Row as TdpcGridRow, e.NewValue?.ToString());
            }
        }

        #endregion

        #region CellValueLoaded - readonly related.

        private void gc_CellValueLoaded(object sender, Engineering.GridControls.EventArgs.CellValueLoadedEventArgs e)
        {
            // update "readonly" attribute of specific cell.
            UpdateCellAttributes(e.Cell);
        }

        /// <summary>
        /// Styles a loaded cell by asking the wrapper whether its value is the default for that
        /// record and column; cells on the last row keep their styling.
        /// </summary>
        void UpdateCellAttributes(IDataCell cd)
        {
            var column = cd.Column as TdpcGridColumn;
            var row = cd.Row as TdpcGridRow;
            if (column == null || row == null)
            {
                return;
            }

            if (row.RowIndex == gc.DataSource.Rows.Count - 1)
            {
                // last row.
                return;
            }

            switch (column.ColumnType)
            {
                case TdpcColumnType.Component:
                    UpdateCellIsDefault(cd, _wrapper.IsDefaultComponentValue(row.RowIndex));
                    break;
                case TdpcColumnType.Source:
                    UpdateCellIsDefault(cd, _wrapper.IsDefaultSourceValue(row.RowIndex));
                    break;
                case TdpcColumnType.TemperatureUnits:
                    UpdateCellIsDefault(cd, _wrapper.IsDefaultTemperatureUnitValue(row.RowIndex));
                    break;
                case TdpcColumnType.PropertyUnits:
                    UpdateCellIsDefault(cd, _wrapper.IsDefaultPropertyUnitValue(row.RowIndex));
                    break;
                case TdpcColumnType.Value:
                    UpdateCellIsDefault(cd, _wrapper.IsDefaultValueValue(row.RowIndex, column.ValueIndex.GetValueOrDefault()));
                    break;
            }
        }

        /// <summary>
        /// Defaults show in normal weight italics and user-set values in bold upright text, so the
        /// two can be told apart.
        /// </summary>
        void UpdateCellIsDefault(IDataCell cell, bool isDefault)
        {
            cell.FontWeight = isDefault ? FontWeights.Normal : FontWeights.Bold;
            cell.FontStyle = isDefault ? FontStyles.Italic : FontStyles.Normal;
        }

        #endregion

        #region CellTooltipChecking

        /// <summary>
        /// Sets the tooltip to the wrapper's description for that record and column; cells on the
        /// last row keep the tooltip they already have.
        /// </summary>
        void gc_CellTooltipChecking(object sender, Engineering.GridControls.EventArgs.GridControlCellEventArgs e)
        {
            var cell = e.GridControlCell.Cell;
            if (cell == null)
            {
                return;
            }

            var column = cell.Column as TdpcGridColumn;
            var row = cell.Row as TdpcGridRow;
            if (column == null || row == null)
            {
                return;
            }

            if (row.RowIndex == gc.DataSource.Rows.Count - 1)
            {
                // last row. No description
                return;
            }
            switch (column.ColumnType)
            {
                case TdpcColumnType.Component:
                    cell.Tooltip = _wrapper.GetComponentDescription(row.RowIndex);
                    break;
                case TdpcColumnType.Source:
                    cell.Tooltip = _wrapper.GetSourceDescription(row.RowIndex);
                    break;
                case TdpcColumnType.TemperatureUnits:
                    cell.Tooltip = _wrapper.GetTemperatureUnitDescription(row.RowIndex);
                    break;
                case TdpcColumnType.PropertyUnits:
                    cell.Tooltip = _wrapper.GetPropertyUnitDescription(row.RowIndex);
                    break;
                case TdpcColumnType.Value:
                    cell.Tooltip = _wrapper.GetValueDescription(row.RowIndex, column.ValueIndex.GetValueOrDefault());
                    break;
            }
        }

        #endregion

        #region CellControlEditModeChanged

        /// <summary>
        /// Edit-mode hook for cells with metadata. Entering edit mode builds the choice list;
        /// leaving it commits a Value cell only if its selected item was ever changed, so opening
        /// and closing the editor without a pick writes nothing. Any exception is logged instead of
        /// propagating into gc.
        /// </summary>
        private void gc_CellControlEditModeChanged(object sender, Engineering.GridControls.EventArgs.GridControlCellEventArgs e)
        {
            var cell = e.GridControlCell.Cell;
            if (cell == null)
            {
                return;
            }

            var metadata = cell.Tag as TdCellMetadata;
            if (metadata == null)
            {
                return;
            }

            try
            {
                // Ensure the choice is built up when editing happens for TdProperty/Type-6 (e.g, "CompressList")
                if (e.GridControlCell.IsInEditMode)
                {
                    metadata.EnsureBuiltUp();
                }
                else
                {
                    // "CommitChange" (i.e, setting value changes to)_wrapper) when finishing edit mode for the "Value" column:
                    // no matter the selected item is from choice or value lists, because we want to handle the value to value
                    // (from TdProperty/Type-6 (e.g, "CompressList") to actual wrapper data).
                    var column = metadata.CellInfo.Column as TdpcGridColumn;
                    var row = metadata.CellInfo.Row as TdpcGridRow;
                    if (column != null && row != null && column.ColumnType == TdpcColumnType.Value && metadata.HasSelectedItemEverChanged)
                    {
                        CommitChange(column, row, metadata.SelectedItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // Log any exception raised while editing.
                SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
            }
        }

        #endregion

        #region Right Click Context Menu

        /// <summary>
        /// Extends gc's default context menu by where it was opened: Copy always, Paste from a cell
        /// or column header, Clear from a cell, and Delete, Insert and Reorder from a row header or
        /// from cells when no whole column is selected.
        /// </summary>
        private void gc_DefaultContextMenuOpening(object sender, Engineering.GridControls.EventArgs.DefaultContextMenuEventArgs e)
        {
            // Insert default commands from table designer (if they exist on the context menu)
            // before the events we want to add.
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                // Inserted at index 0, so the separator sits at the top of the menu, ahead of the
                // existing items.
                e.DefaultContextMenu.Items.Insert(0, new Separator());
            }

            // Workaround: Copy menu is unavailable in some cases when Clear operation has been done on the selected cells (text and values)
            e.DefaultContextMenu.Items.Add(new MenuItem
                                               {
                                                   Icon = new Image { Source = C.ImageSourceHelper.Copy16 },
                                                   Command = ApplicationCommands.Copy,
                                                   CommandTarget = e.GridControl,
                                               });

            bool isSinglePasteableCellOrRow = e.IsOpenFromGridCell || e.IsOpenFromColumnHeader;

            if (isSinglePasteableCellOrRow)
            {
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new Image { Source = C.ImageSourceHelper.Paste16 },
                    Command = ApplicationCommands.Paste,
                    CommandTarget = e.GridControl,
                });
            }

            if (e.IsOpenFromGridCell)
            {
                e.DefaultContextMenu.Items.Add(new MenuItem
                                                   {
                                                       Icon = GetContextItemIcon("Clear16.ico"),
                                                       Header = BelneLia.LanroVex.MMControls.Properties.Resources.strClear,
                                                       Command =
                                                           new RelayActionCommand(ClearValuesCommand_Executed,
                                                                                  ClearValuesCommand_CanExecute)
                                                   });
            }

            // Row commands appear from a row header, or from a cell when gc.SelectedColumns is
            // empty.
            if (e.IsOpenFromRowHeader || (e.IsOpenFromGridCell && gc.SelectedColumns.Count() == 0))
            {
                // delete
                e.DefaultContextMenu.Items.Add(new MenuItem()
                                                   {
                                                       Icon = GetContextItemIcon("DeleteRow16.ico"),
                                                       Header = BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRecord,
                                                       Command =
                                                           new RelayActionCommand(DeleteRecordCommand_Executed,
                                                                                  DeleteRecordCommand_CanExecute)
                                                   });


                e.DefaultContextMenu.Items.Add(new MenuItem()
                                                   {
                                                       Icon = GetContextItemIcon("InsertRow16.ico"),
                                                       Header = BelneLia.LanroVex.MMControls.Properties.Resources.strInsertRecord,
                                                       Command =
                                                           new RelayActionCommand(InsertRecordCommand_Executed,
                                                                                  InsertRecordCommand_CanExecute)
                                                   });
                // reorder
                e.DefaultContextMenu.Items.Add(new MenuItem()
                                                   {
                                                       Header = BelneLia.LanroVex.MMControls.Properties.Resources.strReorderRecord,
                                                       Command =
                                                           new RelayActionCommand(ReorderRecordCommand_Executed,
                                                                                  ReorderRecordCommand_CanExecute)
                                                   });
            }
        }

        #region Clear Values

        /// <summary>
        /// Clears the selection. With everything selected it deletes all records except the last
        /// row after a Yes answer; otherwise each selected cell not on the last row and not
        /// read-only has its value cleared, then one display update is published. Exceptions are
        /// logged.
        /// </summary>
        private void ClearValuesCommand_Executed()
        {
            try
            {
                var lastRowIndex = gc.DataSource.Rows.Count - 1;
                // Select all operation does not support clear values, really remove records.
                if (gc.IsAllSelected)
                {
                    // With 4 rows, indices 0, 1 and 2 are deleted and row 3, the empty line, is
                    // kept.
                    var idxList = gc.DataSource.Rows.OfType<TdpcGridRow>().Where(x => x.RowIndex != lastRowIndex)
                        .Select(x => x.RowIndex).ToList();
                    if (idxList.Count <= 0)
                    {
                        // Select all on the last line only: no deletion.
                        return;
                    }

                    // Remove the line. Make user confirmed.
                    var result = AesMessageBox.Show(BelneLia.LanroVex.MMControls.Properties.Resources.strConfirmDeleteRecord, BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRow,
                        AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
                    // Only No or Cancel aborts; any other answer goes on to delete.
                    if (result == AesMessageBoxResult.No || result == AesMessageBoxResult.Cancel)
                    {
                        return;
                    }
                    
                    // Do real delete. 
                    UpdatingResult controller = null;
                    // The previous override cursor is restored in finally, so a throwing delete
                    // does not leave the wait cursor set.
                    var currentCursor = Mouse.OverrideCursor;
                    try
                    {
                        Mouse.OverrideCursor = Cursors.Wait;
                        controller = _wrapper.DeleteRecords(idxList);
                    }
                    finally
                    {
                        Mouse.OverrideCursor = currentCursor;
                    }

                    // On failure an error box is shown and nothing is published.
                    if (controller != null)
                    {
                        if (controller.Succeeded)
                        {
                            PublishUpdateDisplayEvent();
                        }
                        else
                        {
                            AesMessageBox.Show(BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRowFailed, BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRow, AesMessageBoxButton.OK,
                                AesMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                        }
                    }

                }
                else
                {
                    // Selected cells, clear the value.
                    foreach (var cell in gc.TotalSelectedCells)
                    {
                        // skip the "empty" line.
                        if ((cell.Row as TdpcGridRow).RowIndex == lastRowIndex)
                        {
                            continue;
                        }

                        // Skip the readonly cell
                        if (cell.Data != null && !cell.Data.IsReadOnly)
                        {
                            cell.Data.ClearValue();
                        }
                    }

                    // Published once after all cells are cleared, not per cell.
                    PublishUpdateDisplayEvent();
                }
            }
            catch (Exception ex)
            {
                SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
            }
        }

        /// <summary>
        /// Clear needs the general checks and at least one selected cell outside the last row.
        /// </summary>
        private bool ClearValuesCommand_CanExecute()
        {
            if (!CanExecuteGeneralCheck())
            {
                return false;
            }

            return HasNoneEmptyRowSelected(); // if empty row selected.
        }

        #endregion

        #region Delete Record

        /// <summary>
        /// Deletes every record that has a selected cell, after a Yes answer. Row indices are
        /// collected once each and the last row is skipped, so a selection over rows 1 and 2 across
        /// several columns deletes exactly two records. On success the selection is dropped before
        /// the update is published.
        /// </summary>
        private void DeleteRecordCommand_Executed()
        {
            var allIndices = new List<int>();
            var lastRowIndex = gc.DataSource.Rows.Count - 1;
            foreach (var cell in gc.TotalSelectedCells)
            {
                var row = cell.Row as TdpcGridRow;
                if (row.RowIndex == lastRowIndex)
                {
                    continue;
                }
                if (!allIndices.Contains(row.RowIndex))
                {
                    allIndices.Add(row.RowIndex);
                }
            }

            if (allIndices.Count <= 0)
            {
                return;
            }

            var result = AesMessageBox.Show(BelneLia.LanroVex.MMControls.Properties.Resources.strConfirmDeleteRecord, BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRow,
                AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
            if (result == AesMessageBoxResult.No || result == AesMessageBoxResult.Cancel)
            {
                return;
            }

            UpdatingResult controller = null;

            var currentCursor = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                controller = _wrapper.DeleteRecords(allIndices);
            }
            finally
            {
                Mouse.OverrideCursor = currentCursor;
            }
            if (controller != null)
            {
                if (controller.Succeeded)
                {
                    gc.DeselectAll();
                    PublishUpdateDisplayEvent();
                }
                else
                {
                    AesMessageBox.Show(BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRowFailed, BelneLia.LanroVex.MMControls.Properties.Resources.strDeleteRow, AesMessageBoxButton.OK,
                                       AesMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                }
            }
        }

        private bool DeleteRecordCommand_CanExecute()
        {
            if (!CanExecuteGeneralCheck())
            {
                return false;
            }

            return HasNoneEmptyRowSelected(); // if an none empty row selected. Multiple selection allowed.

        }

        #endregion Delete Record

        #region Insert Record

        /// <summary>
        /// Inserts a record at the index of the first selected row, or of the first selected cell's
        /// row when no whole row is selected; the wrapper decides where relative to that index it
        /// goes. A failure shows an error box and publishes nothing.
        /// </summary>
        private void InsertRecordCommand_Executed()
        {
            var selectedRow = gc.SelectedRows.FirstOrDefault();
            if (selectedRow == null)
            {
                // Try get row from cells
                foreach (var cell in gc.TotalSelectedCells)
                {
                    selectedRow = cell.Row;
                    break;
                }
            }

            if (selectedRow == null)
            {
                return;
            }

            var currIndex = (selectedRow as TdpcGridRow).RowIndex;
            UpdatingResult controller = null;
            var currentCursor = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                controller = _wrapper.InsertNewReocrd(currIndex);
            }
            finally
            {
                Mouse.OverrideCursor = currentCursor;
            }
            if (controller != null)
            {
                if (controller.Succeeded)
                {
                    PublishUpdateDisplayEvent();
                }
                else
                {
                    AesMessageBox.Show(BelneLia.LanroVex.MMControls.Properties.Resources.strInsertRowFailed, BelneLia.LanroVex.MMControls.Properties.Resources.DialogTitle_InsertRecord,
                                       AesMessageBoxButton.OK,
                                       AesMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                }
            }
        }

        /// <summary>
        /// True only when exactly one distinct row is selected, as a whole row or through its
        /// cells; the loop stops at the second distinct row, because the answer is then already
        /// false.
        /// </summary>
        private bool InsertRecordCommand_CanExecute()
        {
            if (!CanExecuteGeneralCheck())
            {
                return false;
            }

            if (gc.SelectedRows.Count() == 1)
            {
                return true;
            }

            var rows = new System.Collections.Generic.List<DataRow>();
            foreach (var cell in gc.TotalSelectedCells)
            {
                if (!rows.Contains(cell.Row))
                {
                    rows.Add(cell.Row);
                    if (rows.Count >= 2)
                    {
                        break;
                    }
                }
            }

            return rows.Count == 1;
        }

        #endregion

        #region Reorder Record

        /// <summary>
        /// Opens a modal reorder dialog listing the first column's text, the component, of every
        /// row including the last one; each move it reports is applied to the wrapper.
        /// </summary>
        private void ReorderRecordCommand_Executed()
        {
            // dialog that wants to display a list of values for each rows.
            var dialog = new DataReorderWindow(gc.DataSource.Rows.Select(row => row[0].ValueAsString))
                         {Owner = Window.GetWindow(this)};
            dialog.ItemRecordered += dialog_ItemRecordered;
            // display
            dialog.ShowDialog();
        }

        /// <summary>
        /// Applies one move to the wrapper; an update is published only when it succeeds, and a
        /// failure shows nothing.
        /// </summary>
        void dialog_ItemRecordered(object sender, PositionChangedEventArgs e)
        {
            var resultContainer = _wrapper.ReorderRow(e.OldPosition, e.NewPosition);

            if (resultContainer != null && resultContainer.Succeeded)
            {
                PublishUpdateDisplayEvent();
            }
        }

        /// <summary>
        /// Reorder needs the general checks and more than one row in the table.
        /// </summary>
        private bool ReorderRecordCommand_CanExecute()
        {
            if (!CanExecuteGeneralCheck())
            {
                return false;
            }

            // Nothing to reorder.
            if (gc.DataSource.Rows.Count <= 1)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Context Menu Helpers

        /// <summary>
        /// Shared precondition for every context command: gc, its data source, at least one row and
        /// the wrapper must all exist.
        /// </summary>
        private bool CanExecuteGeneralCheck()
        {
            if (gc == null)
            {
                return false;
            }

            if (gc.DataSource == null)
            {
                return false;
            }

            if (gc.DataSource.Rows.Count <= 0)
            {
                return false;
            }

            if (_wrapper == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True as soon as any selected cell lies outside the last row; an empty selection, or one
        /// only on the last row, gives false.
        /// </summary>
        private bool HasNoneEmptyRowSelected()
        {
            var lastRowIndex = gc.DataSource.Rows.Count - 1;
            foreach (var cell in gc.TotalSelectedCells)
            {
                var row = cell.Row as TdpcGridRow;
                if (row.RowIndex == lastRowIndex)
                {
                    // skip the "empty" line.
                    continue;
                }
                return true;
            }
            return false;
        }

        private static Image GetContextItemIcon(string strImage)
        {
            var result = new Image();
            var assemblyName = typeof(MMScrollAreaContextMenu).Assembly.FullName;
            var imagePath = "pack://application:,,,/" + assemblyName + ";component/" + "Images/";
            result.Source = new BitmapImage(new Uri(imagePath + strImage));
            return result;
        }

        #endregion Context Menu Helpers

        #endregion

        #region Copy-Paste/Drag-Drop

        /// <summary>
        /// Copy and drag share GridControlClipboardHelper, which gets a moniker and a display text
        /// for each cell from the two methods below.
        /// </summary>
        void gc_DataCopying(object sender, Engineering.GridControls.EventArgs.GridControlCopyEventArgs e)
        {
            GridControlClipboardHelper.DoDataCopy(gc, _vm, e, GetCxsMonikerForCopy, GetCellTextForCopy);
        }

        void gc_DataDragging(object sender, Engineering.GridControls.EventArgs.GridControlDataDraggingEventArgs e)
        {
            GridControlClipboardHelper.DoDataDrag(gc, _vm, e, GetCxsMonikerForCopy, GetCellTextForCopy);
        }

        /// <summary>
        /// Prepares a paste: adds records when the pasted rows would run past the end of the table,
        /// refreshes at once so the rows exist, and keeps _isPastingData set until a later
        /// dispatcher callback. Nothing is done when the first selected cell is empty.
        /// </summary>
        void Gc_DataPasting(object sender, Engineering.GridControls.EventArgs.GridControlPastingEventArgs e)
        {
            var selectedCell = gc.TotalOrderedSelectedCells.FirstOrDefault();
            if (selectedCell.IsEmpty)
            {
                return;
            }
            // Set before any rows are added, so Source update failures during the whole paste stay
            // silent.
            _isPastingData = true;
            // need add rows
            var dInx = gc.DataSource.Rows.IndexOf(selectedCell.Row);
            // Counted against all rows, including the empty last row: with 5 rows and 3 pasted
            // rows starting at index 3, 3 + 3 - 5 = 1 record is inserted. A zero or negative
            // result inserts nothing.
            var rowsNeeded = dInx + e.PastingData.Count - gc.DataSource.Rows.Count;
            // New records go in at the first index after the real records and upward: with 5 rows,
            // at 4, then 5, and so on.
            var currentRowCount = gc.DataSource.Rows.Count - 1; // Not counter the last empty row.
            for (int i = 0; i < rowsNeeded; i++)
            {
                _wrapper.InsertNewReocrd(currentRowCount + i);
            }

            if (rowsNeeded > 0)
            {
                // Refreshed synchronously instead of through InvalidateData, so the new rows are
                // in the table before the paste itself runs.
                TryRefreshData();
            }
            Dispatcher.BeginInvoke(new Action(() => _isPastingData = false), DispatcherPriority.DataBind); // async. actual paste happens after the event handler finishes.
        }

        /// <summary>
        /// Builds the copy moniker from the main path, the column's record name and the row's
        /// component text: main path "P", component "W" and the third value column give
        /// "cxs:P.Input.VAL3.#0.W". A row with no component returns null.
        /// </summary>
        string GetCxsMonikerForCopy(DataCellInfo cell)
        {
            var column = cell.Column as TdpcGridColumn;
            var cn = (cell.Row as TdpcGridRow)[0].ValueAsString;
            if (string.IsNullOrEmpty(cn))
            {
                return null; // do not copy this cell
            }
            var path = _mainNodePath + ".Input." + column.GetRecordName() + ".#0." + cn;
            return @"cxs:" + path;
        }

        /// <summary>
        /// Plain text for a copied cell; null when the cell has no data.
        /// </summary>
        string GetCellTextForCopy(DataCellInfo cell)
        {
            if (cell.Data != null)
            {
                return cell.Data.ValueAsString;
            }
            return null;
        }
        #endregion Copy-Paste/Drag-Drop

        /// <summary>
        /// Must be called before the grid is used: stores the view model, resolves the main node,
        /// creates the wrapper and queues the first refresh. A null argument throws
        /// ArgumentNullException.
        /// </summary>
        public void InitializeWithParentViewModel(TDependentPureComponent_ViewModel vm)
        {
            if (vm == null)
            {
                throw new ArgumentNullException("vm");
            }
            _vm = vm;

            // Expanded once here; the same text is reused as the prefix of copy monikers.
            _mainNodePath = vm.ExpandDataPath("@main");
            _ihNode = _vm.UnityContainer.GetNode(_mainNodePath);

            _wrapper = new TDependentPureComponentWrapper(_ihNode);

            InvalidateData();
        }

        /// <summary>
        /// Initializes value column headers with given headers, which will be shown in UI.
        /// </summary>
        /// <param name="headers">Headers for value columns.</param>
        public void InitialUserDefineHeaders(IEnumerable<string> headers)
        {
            // Replaces the shared list in place; being static, the headers affect every instance,
            // and only value columns created afterwards.
            _userDefineHeaderList.Clear();
            foreach (var h in headers)
            {
                _userDefineHeaderList.Add(h);
            }
        }

        /// <summary>
        /// Empties the shared header list, so value columns created later fall back to the default
        /// headers.
        /// </summary>
        public void ClearUserDefeineHeader()
        {
            _userDefineHeaderList.Clear();
        }

        /// <summary>
        /// Queues a data refresh; several calls before it runs lead to one refresh.
        /// </summary>
        public void OnUpdateDisplay()
        {
            InvalidateData();
        }

        /// <summary>
        /// Unloads the wrapper; does nothing when InitializeWithParentViewModel never ran.
        /// </summary>
        public void OnClosed()
        {
            _wrapper?.UnloadMe();
        }

        #region Drive the grid data

        /// <summary>
        /// Schedules TryRefreshData on the dispatcher unless one is already pending. The field is
        /// reset in finally, so a refresh that throws does not block later ones.
        /// </summary>
        private void InvalidateData()
        {
            if (_refreshDataOperation != null)
            {
                return;
            }

            _refreshDataOperation = Dispatcher.BeginInvoke(new Action(() =>
                                                                          {
                                                                              try
                                                                              {
                                                                                  TryRefreshData();
                                                                              }
                                                                              finally
                                                                              {
                                                                                  _refreshDataOperation = null;
                                                                              }
                                                                          }));
        }

        /// <summary>
        /// Makes gc show the wrapper's current data. The table is assigned to gc.DataSource before
        /// rows change, because GenerateDataRow creates rows against gc.DataSource. A different
        /// record count rebuilds the rows; an equal count only refreshes them.
        /// </summary>
        void TryRefreshData()
        {
            if (_vm == null)
            {
                return;
            }

            var columns = EnsureDataTable();

            gc.DataSource = columns;

            var requiredRowCount = _wrapper.GetRowsCount();
            if (columns.Rows.Count != requiredRowCount)
            {
                // Changing the number of rows.
                columns.UpdateRows(requiredRowCount, GenerateDataRow);
            }
            else
            {
                columns.RefreshData();
            }
        }

        /// <summary>
        /// Reuses gc's table unless its column count no longer fits: four fixed columns plus the
        /// value count read from the view model, so a count of 3 needs 7 columns. A missing or
        /// non-numeric count gives 0 value columns.
        /// </summary>
        DataTable EnsureDataTable()
        {
            // From count
            var valueColumnsCount = 0;
            if (_vm.ValuesCount_Var is CxvVariableData vd)
            {
                valueColumnsCount = CxsConverter.ValueToInt32(vd.Value) ?? 0;
            }

            var result = gc.DataSource;
            if (result == null || result.Columns.Count != valueColumnsCount + 4)
            {
                result = new DataTable(RebuildDataColumns(valueColumnsCount));
            }

            return result;
        }

        /// <summary>
        /// Column order is fixed: Component first, then Source, temperature units, property units,
        /// then value columns with ValueIndex 0 upward. The reorder list and the copy moniker read
        /// row[0] and so depend on Component being first.
        /// </summary>
        IEnumerable<DataColumn> RebuildDataColumns(int valueColumnsCount)
        {
            var result = new List<DataColumn>();

            result.Add(new TdpcGridColumn(TdpcColumnType.Component, TormedorResources.MMParam_PureCor_In_Para_MMFLabel0,
                DataRow.StringType, 140));
            result.Add(new TdpcGridColumn(TdpcColumnType.Source, TormedorResources.MMParam_Bi_Cor_Inp_Param_MMFLabel3,
                DataRow.StringType, null));
            result.Add(new TdpcGridColumn(TdpcColumnType.TemperatureUnits,
                TormedorResources.MMParam_PureCor_In_Para_MMFLabel1, DataRow.StringType, 140));
            result.Add(new TdpcGridColumn(TdpcColumnType.PropertyUnits, TormedorResources.MMParam_PureCor_In_Para_MMFLabel2,
                DataRow.StringType, 120));

            for (var i = 0; i < valueColumnsCount; i++)
            {
                result.Add(TdpcGridColumn.CreateValueColumn(i));
            }

            return result;
        }

        /// <summary>
        /// Row factory for UpdateRows; the index given becomes RowIndex, the wrapper record the row
        /// shows.
        /// </summary>
        DataRow GenerateDataRow(int rowIndex)
        {

            return new TdpcGridRow(gc.DataSource, rowIndex);
        }

        /// <summary>
        /// Property-changed callback that queues a refresh on the grid instance whose property
        /// changed.
        /// </summary>
        static void OnValueColumnsCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as TDependentPureComponentGrid;
            source.InvalidateData();
        }
        #endregion



        /// <summary>
        /// Grid column that records which field it shows and, for value columns, which value of the
        /// record.
        /// </summary>
        private class TdpcGridColumn : DataColumn
        {
            public TdpcColumnType ColumnType { get; private set; }

            /// <summary>
            /// Set only by CreateValueColumn; other columns leave it null, which GetValueOrDefault
            /// reads as 0.
            /// </summary>
            public int? ValueIndex { get; private set; }

            public TdpcGridColumn(TdpcColumnType columnType, string header, Type defaultDataType = null, double? width = null)
            {
                ColumnType = columnType;
                Header = header;
                DefaultDataType = defaultDataType;
                Width = width;
            }

            /// <summary>
            /// Record name used in copy monikers; value columns take "VAL" plus their one-based
            /// index, so ValueIndex 0 gives "VAL1" and 4 gives "VAL5".
            /// </summary>
            public string GetRecordName()
            {
                switch (ColumnType)
                {
                    case TdpcColumnType.Component: return @"VAL1";
                    case TdpcColumnType.Source: return @"DBANK";
                    case TdpcColumnType.TemperatureUnits: return @"TUNITLABEL2";
                    case TdpcColumnType.PropertyUnits: return @"UNITLABEL2";
                    default: return @"VAL" + (ValueIndex.GetValueOrDefault() + 1).ToString(CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Value columns are numeric and get no fixed width.
            /// </summary>
            public static TdpcGridColumn CreateValueColumn(int valueIndex)
            {
                var result = new TdpcGridColumn(TdpcColumnType.Value, GetValueColumnHeader(valueIndex), DataRow.DoubleType);
                result.ValueIndex = valueIndex;
                return result;
            }

            /// <summary>
            /// A user header wins when one exists for this index; with two user headers, index 2
            /// falls back to the default header.
            /// </summary>
            private static string GetValueColumnHeader(int valueIndex)
            {
                // Take user defined headers if provided.
                if (_userDefineHeaderList.Count > 0 && valueIndex < _userDefineHeaderList.Count)
                {
                    return _userDefineHeaderList[valueIndex];
                }

                // use default column headers.
                return GetDefaultColumnHeader(valueIndex);
            }

            /// <summary>
            /// Default headers exist for indices 0 to 11; any higher index gets a null header.
            /// </summary>
            private static string GetDefaultColumnHeader(int valueIndex)
            {
                switch (valueIndex)
                {
                    case 0: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel3;
                    case 1: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel4;
                    case 2: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel5;
                    case 3: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel6;
                    case 4: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel7;
                    case 5: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel8;
                    case 6: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel9;
                    case 7: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel10;
                    case 8: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel11;
                    case 9: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel12;
                    case 10: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel13;
                    case 11: return TormedorResources.MMParam_PureCor_In_Para_MMFLabel14;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Row that remembers its position as RowIndex, the key for every wrapper call made for its
        /// cells; it is set once at creation.
        /// </summary>
        private class TdpcGridRow : DataRow
        {
            public int RowIndex { get; private set; }

            public TdpcGridRow(DataTable parentDataTable, int rowIndex)
                : base(parentDataTable)
            {
                RowIndex = rowIndex;
            }
        }

        /// <summary>
        /// Field shown by a column; the first four have one column each, while Value can have any
        /// number of columns.
        /// </summary>
        private enum TdpcColumnType
        {
            Component,
            Source,
            TemperatureUnits,
            PropertyUnits,
            Value
        }
    }
}
