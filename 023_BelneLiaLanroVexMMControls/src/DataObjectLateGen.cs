/*
 * Serves a data-grid selection to the WPF clipboard as plain text, CSV, a header metadata stream
 * and two XML streams, building each one only when a consumer first asks for it. SetData captures
 * the scroll area and gathers its selected cells. Every later getter reads those cells in sorted
 * order and resolves each one through property paths on the view model that is the area's
 * DataContext. Text, header rows, monikers and application info are resolved on the scroll area's
 * dispatcher. Results stay cached until the next SetData clears them, and Dispose releases the
 * cached streams.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using Field = Infragistics.Windows.DataPresenter.Field;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Implements IDataObject so the clipboard pulls each format on request instead of receiving it
    /// up front. SetData must be called before any getter, because every getter reads the captured
    /// scroll area or the selected-cell list.
    /// </summary>
    internal class DataObjectLateGen : IDataObject, IDisposable
    {
        /// <summary>
        /// Set by SetData when the scroll area's orientation is horizontal. GetValueFromSelection
        /// uses it to decide whether a text line follows a field or a record.
        /// </summary>
        private bool _isHorizontal;
        /// <summary>
        /// Number of header lines written above the copied text. The static header helpers write it
        /// through the scroll area's ClipboardDataObject, and DatagridMetadata reads it.
        /// </summary>
        private int _columnHeaderLineCount;

        /// <summary>
        /// Picks the payload by format name. Text, CSV and metadata come from lazily built
        /// properties, and the two XML streams are built once through ClipboardHelper and kept. An
        /// unknown format, or any exception while building, returns the plain object created below.
        /// </summary>
        public object GetData(string format, bool autoConvert)
        {
            // Returned as-is when the format matches none of the branches or when building the
            // payload throws.
            object data = new object();
            try
            {
                if (format == DataFormats.Text)
                {
                    data = Value;
                }
                else if (format == "ZALDETIA File Format")
                {
                    // Built on first request from the case path and application name, then reused
                    // until Clear or Dispose.
                    if (_ZALDETIAFileXml == null)
                    {
                        _ZALDETIAFileXml = ClipboardHelper.GetZaldetiaFileXml(CaseFullFileName, ApplicationName);
                    }
                    data = _ZALDETIAFileXml;
                }
                else if (format == "ZALDETIA Format")
                {
                    if (_ZALDETIASelectionXml == null)
                    {
                        // Reading Monikers here forces the sorted cells to be resolved on the
                        // dispatcher before the selection XML is built.
                        _ZALDETIASelectionXml = ClipboardHelper.GetZaldetiaSelectionXmlStream(Monikers, CaseFullFileName, ApplicationName);
                    }
                    data = _ZALDETIASelectionXml;
                }
                else if (format == "CSV")
                {
                    // Csv is derived from Value, so asking for CSV also builds and caches the
                    // plain text.
                    data = Csv;
                }
                else if (format == "DatagridMetadata")
                {
                    data = DatagridMetadata;
                }
            }
            catch (Exception)
            {
            }

            return data;
        }

        /// <summary>
        /// Type-based lookup is not supported. Only string format names are answered.
        /// </summary>
        public object GetData(Type format)
        {
            return null;
        }

        public object GetData(string format)
        {
            return GetData(format, true);
        }

        /// <summary>
        /// Checks the name against the fixed static list only. The answer does not depend on
        /// whether a selection was captured or is empty.
        /// </summary>
        public bool GetDataPresent(string format, bool autoConvert)
        {
            try
            {
                return SupportedFormats.Contains(format);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Type-based queries always report the format as absent.
        /// </summary>
        public bool GetDataPresent(Type format)
        {
            return false;
        }

        public bool GetDataPresent(string format)
        {
            return GetDataPresent(format, true);
        }

        /// <summary>
        /// Returns a new array copied from the shared list, so callers cannot change the list
        /// itself.
        /// </summary>
        public string[] GetFormats(bool autoConvert)
        {
            try
            {
                return SupportedFormats.ToArray();
            }
            catch (Exception)
            {
            }
            return null;
        }

        public string[] GetFormats()
        {
            return GetFormats(true);
        }

        /// <summary>
        /// Captures a new selection. Clear runs first, so every earlier cache is dropped even when
        /// the format is rejected. Only a format name equal to the type name MMScrollArea is
        /// accepted; any other name leaves the object empty.
        /// </summary>
        public void SetData(string format, object data, bool autoConvert)
        {
            try
            {
                Clear();
                if (format != typeof(MMScrollArea).Name)
                {
                    return;
                }

                // If data is not an MMScrollArea, _sa becomes null and the next line throws. The
                // catch below then leaves the object in its cleared state.
                _sa = data as MMScrollArea;
                if (_sa.DataOrientation == Orientation.Horizontal)
                {
                    _isHorizontal = true;
                }

                // A fresh list, so cells from an earlier selection never mix with this one.
                _selectedCells = new List<MMScrollAreaSelectedCell>();
                // When no cell, field or record is selected, the active cell is selected first.
                // That way copying with only a focused cell still yields that cell.
                if (_sa.DataGrid.SelectedItems.Cells.Count == 0
                    && _sa.DataGrid.SelectedItems.Fields.Count == 0
                    && _sa.DataGrid.SelectedItems.Records.Count == 0
                    && _sa.DataGrid.ActiveCell != null)
                {
                    _sa.DataGrid.ActiveCell.IsSelected = true;
                }

                // Cells are gathered from cell, field and record selections in that order.
                // SelectedCellsSorted puts them into grid order later.
                _sa.CollectSelectedCellFromCells(_selectedCells);
                _sa.CollectSelectedCellFromFields(_selectedCells);
                _sa.CollectSelectedCellFromRecords(_selectedCells);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Uses the type's Name, so SetData(typeof(MMScrollArea), area) matches the check in the
        /// main overload. A null type is ignored.
        /// </summary>
        public void SetData(Type format, object data)
        {
            if (format != null)
            {
                SetData(format.Name, data, true);
            }
        }

        public void SetData(string format, object data)
        {
            SetData(format, data, true);
        }

        /// <summary>
        /// Uses the runtime type name. An instance of a class derived from MMScrollArea carries a
        /// different name and is therefore ignored.
        /// </summary>
        public void SetData(object data)
        {
            if (data != null)
            {
                SetData(data.GetType().Name, data, true);
            }
        }

        #region Helper functions
        
        /// <summary>
        /// Lets the static helpers build property paths without an instance. The instance methods
        /// pass GetPropPath.
        /// </summary>
        internal delegate string GetPropPathDelegate(MMScrollAreaSelectedCell cell);

        /// <summary>
        /// Instance shortcut that supplies this object's view model and path builder to the static
        /// GetCellValue.
        /// </summary>
        public string GetCellValue(MMScrollAreaSelectedCell cell)
        {
            return GetCellValue(cell, ViewModel, GetPropPath);
        }

        /// <summary>
        /// Resolves CxsItemMoniker under the cell's record path. Returns an empty string, not null,
        /// when nothing resolves.
        /// </summary>
        public string GetCellMoniker(MMScrollAreaSelectedCell cell)
        {
            string value = string.Empty;
            object vmMoniker = ViewModel.ResolveViewPropertyPath(GetPropPath(cell) + "." + "CxsItemMoniker");
            if (vmMoniker != null)
            {
                value = vmMoniker.ToString();
            }
            return value;
        }

        /// <summary>
        /// Builds the view-model path of a cell. For example, DataProperty "Streams", record index
        /// 3 and field path "Temp" give "Streams[3].Temp". An empty field path gives "Streams[3]".
        /// The index is formatted with the invariant culture so the digits never follow local
        /// settings.
        /// </summary>
        private string GetPropPath(MMScrollAreaSelectedCell cell)
        {
            StringBuilder prop = new StringBuilder();
            prop.Append(_sa.DataProperty).Append("[").Append((cell.Record).Index.ToString(CultureInfo.InvariantCulture)).Append("]");
            if (!String.IsNullOrEmpty(cell.Field.PropertyPath))
            {
                prop.Append(".").Append(cell.Field.PropertyPath);
            }
            return prop.ToString();
        }

        /// <summary>
        /// Drops every cached result and the captured scroll area so the next request recomputes.
        /// IncludeColumnHeader keeps its value across selections.
        /// </summary>
        private void Clear()
        {
            _DatagridMetadata = null;
            _applicationName = null;
            _ZALDETIAFileXml = null;
            _ZALDETIASelectionXml = null;
            _caseFullFileName = null;
            _csv = null;
            _isSelectedCellsSorted = false;
            _monikers = null;
            _monikersWithValue = null;
            _sa = null;
            _selectedCells = null;
            _value = null;
            _viewModel = null;
        }

        #endregion
        #region Public Properties
        /// <summary>
        /// Read when Value and DatagridMetadata are first built. Both are cached, so set it before
        /// requesting either one.
        /// </summary>
        public bool IncludeColumnHeader { get; set; }

        /// <summary>
        /// A memory stream that has UTF8 content similar to" ColumnHeaderLineCount=2". 
        /// </summary>
        /// <remarks>"Space" appears infront =2. This is intentional be cause we don't parse "space" when we copy from Excel to ADBs.</remarks>
        public MemoryStream DatagridMetadata
        {
            get
            {
                if (_DatagridMetadata == null)
                {                 
                    // The text always starts with a space. Without headers the stream holds only
                    // that space. The count is read on first access, so it reflects the header
                    // built the last time Value was computed.
                    StringBuilder sb = new StringBuilder(" ");
                    if(IncludeColumnHeader)
                        sb.Append("ColumnHeaderLineCount=").Append(_columnHeaderLineCount);
                    UTF8Encoding enc = new UTF8Encoding();
                    _DatagridMetadata = new MemoryStream(enc.GetBytes(sb.ToString()));
                }
                return _DatagridMetadata;                
            }
        }
        /// <summary>
        /// Cached UTF-8 bytes of the CSV conversion of Value, released in Dispose.
        /// </summary>
        private MemoryStream Csv
        {
            get
            {
                if (_csv == null)
                {
                    UTF8Encoding enc = new UTF8Encoding();
                    // Every tab becomes a comma, and a value that holds a comma is quoted.
                    _csv = new MemoryStream(enc.GetBytes(GridControlClipboardHelper.GenerateCsvFormatContent(Value)));
                }
                return _csv;
            }
        }
        private MemoryStream _DatagridMetadata;
        private MemoryStream _csv;

        /// <summary>
        /// One list shared by all instances and built on first use. GetFormats reports the formats
        /// in this order.
        /// </summary>
        private static List<string> SupportedFormats
        {
            get
            {
                if (_SupportedFormats == null)
                {
                    _SupportedFormats = new List<string>();
                    _SupportedFormats.Add(DataFormats.Text);
                    _SupportedFormats.Add("ZALDETIA Format");
                    _SupportedFormats.Add("ZALDETIA File Format");
                    _SupportedFormats.Add("CSV");
                    _SupportedFormats.Add("DatagridMetadata");  
                }
                return _SupportedFormats;
            }
        }

        private static List<string> _SupportedFormats;

        /// <summary>
        /// Sorts the captured list in place with CompareSelectedCell on first access. The flag
        /// stops it from sorting again, so Value and both moniker collections see the same order.
        /// Clear resets the flag.
        /// </summary>
        public List<MMScrollAreaSelectedCell> SelectedCellsSorted
        {
            get
            {
                if (_isSelectedCellsSorted == false)
                {
                    _selectedCells.Sort(MMScrollAreaSelectedCell.CompareSelectedCell);
                    _isSelectedCellsSorted = true;
                }
                return _selectedCells;
            }
        }
        private bool _isSelectedCellsSorted;
        private List<MMScrollAreaSelectedCell> _selectedCells;

        /// <summary>
        /// EnsureAppInfo fills both this and ApplicationName at once. If the view model is null,
        /// both stay null and every access tries again.
        /// </summary>
        public string CaseFullFileName
        {
            get
            {
                if (_caseFullFileName == null)
                {
                    EnsureAppInfo();
                }
                return _caseFullFileName;
            }
        }

        public string ApplicationName
        {
            get
            {
                if (_applicationName == null)
                {
                    EnsureAppInfo();
                }
                return _applicationName;
            }
        }

        /// <summary>
        /// Resolves the case path and application name on the scroll area's dispatcher, because the
        /// view model belongs to that thread. Invoke blocks the caller until both values are set.
        /// </summary>
        private void EnsureAppInfo()
        {
            _sa.Dispatcher.Invoke(() =>
            {
                if (ViewModel != null)
                {
                    _caseFullFileName = ViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath").ToString();
                    _applicationName = ViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName").ToString();
                }
            });

        }

        private string _caseFullFileName;
        private string _applicationName;

        /// <summary>
        /// Taken from the scroll area's DataContext and cached. It is null when no area is captured
        /// or when the DataContext is not a CxvViewModel.
        /// </summary>
        private CxvViewModel ViewModel
        {
            get
            {
                if (_viewModel == null && _sa != null)
                {
                    _viewModel = _sa.DataContext as CxvViewModel;
                }
                return _viewModel;
            }
        }
        private CxvViewModel _viewModel;

        /// <summary>
        /// Built once on the dispatcher from the sorted cells, using the current
        /// IncludeColumnHeader and orientation. It then feeds GetData for Text and the Csv
        /// property.
        /// </summary>
        public string Value
        {
            get
            {
                if (_value == null)
                {
                    _sa.Dispatcher.Invoke(() =>
                    {
                        _value = GetValueFromSelection(SelectedCellsSorted, ViewModel, GetPropPath, IncludeColumnHeader, _isHorizontal);
                    });
                }
                return _value;
            }
        }

        private string _value;
        #endregion

        #region Get Table With Header
        /// <summary>
        /// Builds the header text placed above vertical copies. A manual-layout area uses its
        /// column labels. Any other area gets label rows for the selected fields, with a row for
        /// header-only groups above them. Returns null for no cells and an empty string when the
        /// header is only whitespace; otherwise the header ends with CRLF.
        /// </summary>
        private static string GetColumnHeader(List<MMScrollAreaSelectedCell> selectedCells, CxvViewModel viewModel)
        {
            if (selectedCells == null || selectedCells.Count == 0)
            {
                return null;
            }
            StringBuilder value = new StringBuilder();
            // The first cell's scroll area decides the layout for the whole selection.
            MMScrollAreaManualLayout saManualLayout = selectedCells[0].Field.ParentScrollArea as MMScrollAreaManualLayout;
            if (saManualLayout == null)
            {
                MMScrollArea sa = selectedCells[0].Field.ParentScrollArea as MMScrollArea;
                if (sa.MMFields != null)
                {
                    // Reset before GetLabelOfNonHeaderOnlyFields sets the count and
                    // GetLabelOfHeaderOnlyFields may add one to it.
                    sa.ClipboardDataObject._columnHeaderLineCount = 0;
                    List<MMScrollAreaField> selectedFields = GetSelectedFields(selectedCells);
                    GetLabelOfNonHeaderOnlyFields(value, selectedFields, sa, viewModel, true);
                    // This must run second. It inserts its row at position 0, so the group row
                    // ends up above the label rows.
                    GetLabelOfHeaderOnlyFields(value, selectedFields, sa);
                }
            }
            else
            {
                PopulateManualLayoutHeader(selectedCells, value, saManualLayout);
            }
            // A header made only of tabs or spaces is dropped, and no CRLF is added.
            if (value.ToString().Trim().Length > 0)
            {
                value.Append("\r\n");
                return value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// For each header-only field, finds the leftmost column among the selected fields that
        /// belong to it, directly or by being expanded from one of its repeated fields, and places
        /// the label there. It then writes those slots from the leftmost selected column onward,
        /// tab-separated, and inserts the row at the top. Example: layout of 6 fields, selected
        /// columns 2 to 4, label "Feed" at column 3, gives "\tFeed\t\t\t", which trimming turns
        /// into "\tFeed".
        /// </summary>
        private static void GetLabelOfHeaderOnlyFields(StringBuilder value, List<MMScrollAreaField> selectedFields, MMScrollArea sa)
        {
            // One slot per field in the default layout, indexed by grid column.
            string[] header = new string[sa.DataGrid.DefaultFieldLayout.Fields.Count];
            bool header_rowInLoop = false;
            foreach (MMScrollAreaField field in sa.MMFields)
            {
                MMScrollAreaHeaderOnlyField headerField = field as MMScrollAreaHeaderOnlyField;
                if (headerField != null)
                {
                    // -1 means no selected field belongs to this group yet.
                    int column = -1; //"column" with smallest index
                    foreach (MMScrollAreaField repeatedField in headerField.MMFields)
                    {
                        foreach (MMScrollAreaField selectedField in selectedFields)
                        {
                            if (selectedField == repeatedField || selectedField.ExpandedFromRepeater == repeatedField)
                            {
                                header_rowInLoop = true;
                                if (column == -1 || selectedField.Field.ActualPosition.Column < column)
                                {
                                    column = selectedField.Field.ActualPosition.Column;
                                }
                            }
                        }
                    }
                    // A group none of whose fields is selected adds nothing to the row.
                    if (column >= 0)
                    {
                        header[column] = headerField.Label;
                    }
                }
            }
            // No group row is written, and the line count is unchanged, when no selected field
            // belongs to a header-only group.
            if (!header_rowInLoop)
            {
                return;
            }
            // Starts at the field count so that any selected column is smaller and replaces it.
            int firstSelectedAs = sa.DataGrid.DefaultFieldLayout.Fields.Count;
            foreach (MMScrollAreaField selectedField in selectedFields)
            {
                if (selectedField.Field.ActualPosition.Column < firstSelectedAs)
                {
                    firstSelectedAs = selectedField.Field.ActualPosition.Column;
                }
            }
            StringBuilder sb = new StringBuilder();
            for (int i = firstSelectedAs; i < header.Length; i++)
            {
                if (header[i] != null)
                {
                    sb.Append(header[i]);
                }
                sb.Append("\t");
            }
            value.Insert(0, Environment.NewLine);
            value.Insert(0, sb.ToString().TrimEnd('\t'));
            // Counts the inserted group row as one more header line.
            sa.ClipboardDataObject._columnHeaderLineCount++;
        }

        /// <summary>
        /// Appends column labels from MMColumns, indexed by field Id, tab-separated. A label is
        /// written only when the Id is above every Id seen so far. For example, Ids 0, 2, 1 write
        /// the labels of columns 0 and 2 only. The header line count is not changed here.
        /// </summary>
        private static void PopulateManualLayoutHeader(List<MMScrollAreaSelectedCell> selectedCells, StringBuilder value, MMScrollAreaManualLayout manualLayout)
        {
            bool addTab = true;
            int index = -1;
            foreach (MMScrollAreaSelectedCell selectedCell in selectedCells)
            {
                if (selectedCell.Field.Id > index)
                {
                    index = selectedCell.Field.Id;
                    if (addTab)
                    {
                        addTab = false;
                    }
                    else
                    {
                        value.Append("\t");
                    }
                    value.Append(manualLayout.MMColumns[selectedCell.Field.Id].Label);
                }
            }
        }

        /// <summary>
        /// Distinct scroll-area fields in the order first seen. Fields without a grid Field are
        /// skipped, since the header code needs the grid Field's ActualPosition.
        /// </summary>
        private static List<MMScrollAreaField> GetSelectedFields(List<MMScrollAreaSelectedCell> selectedCells)
        {
            List<MMScrollAreaField> selectedFields = new List<MMScrollAreaField>();
            foreach (MMScrollAreaSelectedCell selectedCell in selectedCells)
            {
                if (selectedCell.Field.Field != null && !selectedFields.Contains(selectedCell.Field))
                {
                    selectedFields.Add(selectedCell.Field);
                }
            }
            return selectedFields;
        }

        /// <summary>
        /// Writes headerLineCount rows, each holding one tab-separated entry per selected field
        /// ordered by grid column, and joins the rows with Environment.NewLine. For each field and
        /// row, ColumnHeaderCopyValue takes priority. Otherwise a top-docked label goes on row 0,
        /// and a repeater's header elements and bottom-docked label fill the other rows. Nothing is
        /// written if any argument is null.
        /// </summary>
        internal static void GetLabelOfNonHeaderOnlyFields(StringBuilder value, List<MMScrollAreaField> selectedFields, MMScrollArea sa, CxvViewModel viewModel, bool setHeaderLineCount)
        {
            if (value == null || selectedFields == null || sa == null || viewModel == null)
            {
                return;
            }
            // Ordering by column keeps each header entry above its data column.
            IOrderedEnumerable<MMScrollAreaField> q = from f in selectedFields
                                                      orderby f.Field.ActualPosition.Column
                                                      select f;
            bool addTab = true;
            // Must run before the rows are built. It also refreshes each field's
            // ColumnHeaderCopyValue binding, so the loop below reads current values.
            int headerLineCount = GetMaxRowIdInColumnHeader(q);
            if (setHeaderLineCount)
            {
                // Only callers that pass true overwrite the scroll area's header line count.
                sa.ClipboardDataObject._columnHeaderLineCount = headerLineCount;
            }
            for (int rowId = 0; rowId < headerLineCount; rowId++)
            {
                addTab = true;
                StringBuilder currentRow = new StringBuilder();
                foreach (MMScrollAreaField field in q)
                {
                    int column = field.Field.ActualPosition.Column;
                    if (addTab)
                    {
                        addTab = false;
                    }
                    else
                    {
                        currentRow.Append("\t");
                    }
                    if (field.ColumnHeaderCopyValue != null)//maybe user was not using repeater, or these are manual created MMScrollAreaField. Utilize "ColumnHeaderCopyValue" for the highest priority.
                    {
                        // A field with fewer copy values than rows leaves an empty entry in the
                        // later rows. The tab before it is still written.
                        if (rowId < field.ColumnHeaderCopyValue.Count)
                            currentRow.Append(field.ColumnHeaderCopyValue[rowId]);
                    }
                    else
                        if (rowId == 0 && field.LabelDockResolved == Dock.Top)
                    {
                        AppendLabel(currentRow, field);
                    }
                    else//e.g. repeaters
                    {
                        // Number of header elements in the repeater. It stays 0 when the field has
                        // no header units.
                        int headerCount = 0;//number of "HeaderAppear" attributes in xlRepeater                        
                        if (!string.IsNullOrEmpty(field.HeaderUnitsProperty))
                        {
                            string[] headers = field.HeaderUnitsProperty.Split(',');
                            string[] headerTypes = null;
                            if (!string.IsNullOrEmpty(field.HeaderTypeProperty))
                            {
                                headerTypes = field.HeaderTypeProperty.Split(',');
                            }
                            // When header types are given, their count takes precedence over the
                            // count of header units.
                            if (headerTypes == null)
                            {
                                headerCount = headers.Length;
                            }
                            else
                            {
                                headerCount = headerTypes.Length;
                            }
                            int headerPropertyId = 0;
                            // Top-docked: row 0 is the label and row r shows element r-1.
                            // Bottom-docked with 2 elements: row 0 shows element 1, row 1 shows
                            // element 0, and row 2 (equal to headerCount) shows the label.
                            if (field.LabelDockResolved == Dock.Top)
                            {
                                headerPropertyId = rowId - 1;
                            }
                            else//Dock.Bottom
                            {
                                headerPropertyId = headerCount - 1 - rowId;
                            }
                            // Indices out of range fall through. For example, a top-docked field
                            // on row 0 gives -1.
                            if (headerCount > headerPropertyId && headerPropertyId >= 0)
                            {
                                AppendHeaderElementToCurrentRow(viewModel, currentRow, headers, headerTypes, headerPropertyId);
                                // Skips the bottom-label check below. The separator for this entry
                                // was already written.
                                continue;
                            }
                        }
                        // With no header units, headerCount is 0, so a bottom-docked label lands
                        // on row 0.
                        if (field.LabelDockResolved == Dock.Bottom && rowId == headerCount)
                        {
                            AppendLabel(currentRow, field);
                        }
                    }
                }
                // Rows are separated but not terminated. GetColumnHeader adds the final CRLF.
                if (rowId > 0)
                {
                    value.Append(Environment.NewLine);
                }
                value.Append(currentRow);
            }
        }

        /// <summary>
        /// Returns the number of header rows, at least 1 so there is always a label row.
        /// ColumnHeaderCopyValue counts as its length. A repeater counts its comma-separated header
        /// units plus one row for its label; for example, "kg,m" gives 3.
        /// </summary>
        private static int GetMaxRowIdInColumnHeader(IOrderedEnumerable<MMScrollAreaField> q)
        {
            //wich is the most significant row of the column header
            int maxRowIdInColumnHeader = 1;
            foreach (MMScrollAreaField field in q)
            {
                // Pushes the current source value into ColumnHeaderCopyValue before it is read,
                // both here and later in GetLabelOfNonHeaderOnlyFields.
                BindingExpression be = BindingOperations.GetBindingExpression(field, MMScrollAreaField.ColumnHeaderCopyValueProperty);
                if (be != null)
                {
                    be.UpdateTarget();
                }
                if (field.ColumnHeaderCopyValue != null)//maybe user was not using repeater, or these are manual created MMScrollAreaField. Utilize "ColumnHeaderCopyValue" for the highest priority.
                {
                    if (field.ColumnHeaderCopyValue.Count > maxRowIdInColumnHeader)
                        maxRowIdInColumnHeader = field.ColumnHeaderCopyValue.Count;
                }
                else
                    if (!string.IsNullOrEmpty(field.HeaderUnitsProperty))//e.g. repeaters
                {
                    string[] headers = field.HeaderUnitsProperty.Split(',');

                    if (headers != null && (headers.Length + 1) > maxRowIdInColumnHeader)
                    {
                        maxRowIdInColumnHeader = headers.Length + 1;
                    }
                }
            }
            return maxRowIdInColumnHeader;
        }

        /// <summary>
        /// Applies the field's label converter with the current culture, keeping the raw label if
        /// the converter returns null. A label containing CR or LF is wrapped in double quotes, the
        /// same way GetValueFromSelection quotes multi-line cell values.
        /// </summary>
        private static void AppendLabel(StringBuilder currentRow, MMScrollAreaField field)
        {
            string strLabel = field.Label;
            if (field.LabelTextConverter != null)
            {
                object oLabel = field.LabelTextConverter.Convert(strLabel, typeof(string), null, CultureInfo.CurrentCulture);
                if (oLabel != null)
                {
                    strLabel = oLabel.ToString();
                }
            }
            if (strLabel != null)
            {
                if (strLabel.Contains((char)0x0A) || strLabel.Contains((char)0x0D))
                {
                    currentRow.Append("\"" + strLabel + "\"");
                }
                else
                {
                    currentRow.Append(strLabel);
                }
            }
        }

        /// <summary>
        /// Chooses the header path by index, falling back to the last entry when the index is past
        /// the end. The type is chosen the same way but defaults to "units". The type then selects
        /// the property suffix. Example: headers "Feed.Temp, Feed.Pres", types "units, value",
        /// index 1 resolves "Feed.Pres.Value". A null or empty result appends nothing.
        /// </summary>
        private static void AppendHeaderElementToCurrentRow(CxvViewModel viewModel, StringBuilder currentRow, string[] headers, string[] headertypes, int headerPropertyId)
        {
            string suffix = null;

            string header = (headers.Length <= headerPropertyId) ? headers[headers.Length - 1] : headers[headerPropertyId];
            header = header.Trim();

            string headertype = (headertypes == null) ? "" : (headertypes.Length > headerPropertyId) ? headertypes[headerPropertyId] : "";
            headertype = headertype.Trim().ToLowerInvariant();
            if (String.IsNullOrEmpty(headertype))
            {
                headertype = "units";
            }

            switch (headertype)
            {
                case "units":
                    suffix = "Units";
                    break;
                case "id":
                case "value":
                case "textuppercase":
                    suffix = "Value";
                    break;
                case "selecteditem":
                    suffix = "SelectedItem";
                    break;
                case "basis":
                    suffix = "Basis";
                    break;
                // An unrecognised type leaves suffix null, so the resolved path ends in a bare
                // dot.
                default:
                    //Do nothing
                    break;
            }

            object cellValue = viewModel.ResolveViewPropertyPath(header + "." + suffix);
            if (cellValue != null && !String.IsNullOrEmpty(cellValue.ToString()))
            {
                currentRow.Append(cellValue);
            }
        }
        #endregion

        #region Get cell value

        /// <summary>
        /// Turns one cell into text by resolving a field-specific member under the cell's record
        /// path. Fields are matched by their exact runtime type, except browse fields, which also
        /// accept derived types. Returns an empty string for null arguments, an empty string for
        /// button and line-format fields, and null when nothing resolves.
        /// </summary>
        internal static string GetCellValue(MMScrollAreaSelectedCell cell, CxvViewModel viewModel, GetPropPathDelegate getPropPath)
        {
            if (cell == null || viewModel == null || getPropPath == null)
            {
                return String.Empty;
            }
            object value = null;
            Type cellType = cell.Field.GetType();
            // Exact type comparison: a class derived from one of these types falls through to the
            // later branches or the final else.
            if (cellType == typeof(MMScrollAreaButtonField) || cellType == typeof(MMScrollAreaDeleteButtonField) || cellType == typeof(MMScrollAreaLineFormatField))
            {
                value = "";
            }
            else if (cellType == typeof(MMScrollAreaCheckBoxField))
            {
                MMScrollAreaCheckBoxField field = cell.Field as MMScrollAreaCheckBoxField;
                object vmValue = viewModel.ResolveViewPropertyPath(getPropPath(cell) + ".Value");
                if (vmValue != null)
                {
                    value = vmValue.ToString();
                }
            }
            else if (typeof(MMScrollAreaBrowseField).IsAssignableFrom(cellType))
            {
                value = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + (cell.Field as MMScrollAreaBrowseField).VariableDataMemberResolved);
            }
            else if (cellType == typeof(MMScrollAreaTextField))
            {
                MMScrollAreaTextField field = cell.Field as MMScrollAreaTextField;
                // A fixed Text on the field takes priority over the bound member.
                value = string.IsNullOrEmpty(field.Text) ? viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + field.VariableDataMemberResolved) : field.Text;
            }
            else if (cellType == typeof(MMScrollAreaComboValueField))
            {
                MMScrollAreaComboValueField field = cell.Field as MMScrollAreaComboValueField;
                MMScrollArea parentSa = field.ParentScrollArea as MMScrollArea;
                // The path is built from the field's own parent scroll area and record index,
                // followed by ValuePath, so the field's PropertyPath is not part of it.
                if (!string.IsNullOrEmpty(field.ValuePath))
                {
                    StringBuilder prop = new StringBuilder();
                    prop.Append(parentSa.DataProperty).Append("[").Append((cell.Record).Index.ToString(CultureInfo.InvariantCulture)).Append("]");
                    prop.Append(".").Append(field.ValuePath);
                    value = viewModel.ResolveViewPropertyPath(prop.ToString());
                }
                else
                {
                    value = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + (cell.Field as MMScrollAreaComboValueField).VariableDataMemberResolved);
                }
            }
            else if (cellType == typeof(MMScrollAreaReadOnlyComboField))
            {
                MMScrollAreaReadOnlyComboField field = cell.Field as MMScrollAreaReadOnlyComboField;
                value = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + field.VariableDataMemberResolved);
            }
            else if (cellType == typeof(MMScrollAreaVariableField))
            {
                StringBuilder sb = new StringBuilder();
                MMScrollAreaVariableField variableField = cell.Field as MMScrollAreaVariableField;
                // Joins basis, value and units, in that order. A null visibility counts as
                // visible. The separator is a space for CopyAsOneField, so "Mass", 10 and "kg"
                // give "Mass 10 kg", the three-part form SetValueForSelection parses. Otherwise
                // the separator is a tab, giving three columns.
                string seperator = variableField.CopyAsOneField ? " " : "\t";
                if (variableField.IsBasisVisible.HasValue == false || variableField.IsBasisVisible.Value == true)
                {
                    sb.Append(viewModel.ResolveViewPropertyPath(getPropPath(cell) + ".Basis"));
                }
                if (variableField.IsValueVisible.HasValue == false || variableField.IsValueVisible.Value == true)
                {
                    // A part that resolves to null appends nothing, so no separator leads the text
                    // when the basis is missing.
                    if (sb.Length > 0)
                    {
                        sb.Append(seperator);
                    }
                    sb.Append(viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + variableField.VariableDataMemberResolved));
                }
                if (variableField.IsUnitsVisible.HasValue == false || variableField.IsUnitsVisible.Value == true)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(seperator);
                    }
                    sb.Append(viewModel.ResolveViewPropertyPath(getPropPath(cell) + ".Units"));
                }
                value = sb.ToString();
            }
            else if (cellType == typeof(MMScrollAreaFortranLineField))
            {
                MMScrollAreaFortranLineField fortranLineField = cell.Field as MMScrollAreaFortranLineField;
                value = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + fortranLineField.VariableDataMemberResolved);
            }
            else
            {
                // Covers basis, units, value and spin fields. Other types reach it with a null
                // suffix.
                bool trimCopy = false;
                string suffix = null;
                if (cellType == typeof(MMScrollAreaBasisField))
                {
                    suffix = ".Basis";
                }
                else if (cellType == typeof(MMScrollAreaUnitsField))
                {
                    suffix = ".Units";
                }
                else if (cellType == typeof(MMScrollAreaReadOnlyValueField))
                {
                    string memberPath = ((MMScrollAreaValueField)cell.Field).VariableDataMemberResolved;
                    // A read-only value field with no member path falls back to ".Value".
                    suffix = "." + (string.IsNullOrEmpty(memberPath) ? "Value" : memberPath);
                    trimCopy = ((MMScrollAreaValueField)cell.Field).TrimCopy;
                }
                else if (cellType == typeof(MMScrollAreaValueField) || cellType == typeof(MMScrollAreaSpinField))
                {
                    MMScrollAreaValueField valueField = cell.Field as MMScrollAreaValueField;
                    suffix = "." + (valueField.VariableDataMemberResolved);
                    trimCopy = valueField.TrimCopy;
                }
                // Reached only when the path delegate returns an empty path. Then only units
                // fields produce text, read from the field's own Data object. All other types give
                // null.
                if (string.IsNullOrEmpty(getPropPath(cell)))
                {
                    CxvVariableData variableData = cell.Field.Data as CxvVariableData;
                    if (variableData != null)
                    {
                        if (cellType == typeof(MMScrollAreaUnitsField))
                        {
                            value = variableData.Units;
                        }
                    }
                    else
                    {
                        AdsVariableData adsVariableData = cell.Field.Data as AdsVariableData;
                        if (adsVariableData != null)
                        {
                            if (cellType == typeof(MMScrollAreaUnitsField))
                            {
                                value = adsVariableData.Units;
                            }
                        }
                    }
                }
                else
                {
                    value = viewModel.ResolveViewPropertyPath(getPropPath(cell) + suffix);
                    // TrimCopy trims only results that are already strings. Other value types are
                    // left for ToString.
                    if (trimCopy && value != null && value.GetType() == typeof(string))
                    {
                        value = value.ToString().Trim();
                    }
                }
            }
            if (value != null)
            {
                return value.ToString();
            }
            return null;
        }

        /// <summary>
        /// Walks the sorted cells and starts a new line whenever the grouping key changes. The key
        /// is the record display index in vertical areas and the field id in horizontal ones; cells
        /// sharing a key are tab-separated. Example, vertical: (rec 0, "1"), (rec 0, "2"), (rec 1,
        /// "3") builds "\r\n1\t2\r\n3", and the steps at the end turn it into "1\t2\r\n3".
        /// Horizontal copies with headers start each line with the field label; vertical ones get
        /// GetColumnHeader above.
        /// </summary>
        internal static string GetValueFromSelection(List<MMScrollAreaSelectedCell> selectedCells, CxvViewModel viewModel, GetPropPathDelegate getPropPath, bool includeColumnHeader, bool isHorizontal)
        {
            StringBuilder value = new StringBuilder();
            int lastColumn = -1;
            string newRecord = "\r\n";
            string newField = "\t";
            foreach (MMScrollAreaSelectedCell selectedCell in selectedCells)
            {
                string cellValue = GetCellValue(selectedCell, viewModel, getPropPath);
                string temp = "";
                bool addHeader = false;
                // lastColumn holds the key of the current line. It starts at -1, so the first cell
                // always opens a line.
                if ((!isHorizontal && selectedCell.Record.DisplayIndex == lastColumn) || (isHorizontal && GetFieldId(selectedCell) == lastColumn))
                {
                    temp = newField;
                }
                else
                {
                    if (isHorizontal)
                    {
                        lastColumn = GetFieldId(selectedCell);
                        if (includeColumnHeader)
                        {
                            addHeader = true;
                        }
                    }
                    else
                    {
                        lastColumn = selectedCell.Record.DisplayIndex;
                    }
                    temp = newRecord;
                }
                // Before a new line starts, one trailing tab is removed. That tab is left when the
                // previous line's last cell was null or empty.
                if (temp == newRecord)
                {
                    string strValue = value.ToString();
                    if (strValue.EndsWith("\t"))
                    {
                        value.Remove(strValue.Length - 1, 1);
                    }
                }
                value.Append(temp);
                // In horizontal mode each line starts with its field's copy label, or its label,
                // followed by a tab, and the header line count is set to 1.
                if (addHeader)
                {
                    if (!string.IsNullOrEmpty(selectedCell.Field.LabelForCopy))
                    {
                        value.Append(selectedCell.Field.LabelForCopy).Append(newField);
                    }
                    else
                    {
                        value.Append(selectedCell.Field.Label).Append(newField);
                    }
                    ((selectedCell.Field.ParentScrollArea as MMScrollArea)).ClipboardDataObject._columnHeaderLineCount = 1;
                }
                if (cellValue != null)
                {
                    string textValue = cellValue.ToString();
                    if (!string.IsNullOrEmpty(textValue))
                    {
                        //Remove decimal symbol, Infrastic treatment percentile value as double, 
                        //If copy percentile value to Excel, accuracy precision isn't enough, the decimal point will be dropped.
                        bool hasSuffix = textValue.EndsWith("%");
                        double val;
                        // Non-numeric text is left unchanged. A value that parses is rewritten by
                        // double.ToString in the current culture. For example, where the helper's
                        // symbol is "." and the culture uses it, "3.40%" becomes "3.4%".
                        if (double.TryParse((hasSuffix ? textValue.Substring(0, textValue.Length - 1) : textValue).Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol()), out val))
                            textValue = val.ToString() + (hasSuffix ? "%" : String.Empty);
                    }
                    // Text containing CR or LF is quoted, so its line breaks are not taken as
                    // record separators.
                    if (textValue.Contains((char)0x0D) || textValue.Contains((char)0x0A))
                    {
                        textValue = "\"" + textValue + "\"";
                    }
                    value.Append(textValue);
                }
            }
            string last = value.ToString();
            if (last.EndsWith("\t"))
            {
                value.Remove(last.Length - 1, 1);
            }
            // Appending before removing the leading CRLF keeps Remove valid on an empty selection:
            // "" becomes "\r\n" and then "" again.
            value.Append(newRecord);
            value.Remove(0, newRecord.Length);
            // The header is only placed above vertical copies. Horizontal copies carry their
            // labels at the start of each line.
            if (includeColumnHeader && !isHorizontal)
            {
                value.Insert(0, GetColumnHeader(selectedCells, viewModel));
            }
            // Drops the final CRLF. This includes the header's own CRLF when no cell line follows
            // it.
            if (value.Length > 1 && value.ToString().EndsWith("\r\n"))
            {
                value.Remove(value.Length - 2, 2);
            }
            return value.ToString();
        }

        /// <summary>
        /// Grouping key for horizontal copies. A field without a grid Field uses its Id. Otherwise
        /// the key is the grid column in vertical or unknown areas and the grid row in horizontal
        /// areas.
        /// </summary>
        private static int GetFieldId(MMScrollAreaSelectedCell cell)
        {
            MMScrollArea sa = cell.Field.ParentScrollArea as MMScrollArea;
            if (cell.Field.Field == null)
            {
                return cell.Field.Id;
            }
            if (sa == null || sa.DataOrientation == Orientation.Vertical)
            {
                return cell.Field.Field.ActualPosition.Column;
            }
            return cell.Field.Field.ActualPosition.Row;
        }

        /// <summary>
        /// Using the values from the clipboard, this set all the matching
        /// ADB selected indexes whether the origin fields are selected or not
        /// in ADB. This works only with "horizontal" adbs
        /// because this way 1 record have all the row information for that
        /// item
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="viewModel"></param>
        /// <param name="getPropPath"></param>
        /// <param name="value"></param>
        internal static void SetValueForSelection(MMScrollAreaSelectedCell cell, CxvViewModel viewModel, GetPropPathDelegate getPropPath, object value)
        {
            // Paste counterpart of GetCellValue: writes one clipboard value back through the view
            // model, chosen by the cell's exact field type.
            Type cellType = cell.Field.GetType();
            string propPath = getPropPath(cell);
            if (cellType == typeof(MMScrollAreaComboValueField))
            {
                // The raw value goes straight to the member the combo field is bound to.
                viewModel.ResolveUpdateViewPropertyPath(propPath + "." + (cell.Field as MMScrollAreaComboValueField).VariableDataMemberResolved, value);
            }
            else if (cellType == typeof(MMScrollAreaVariableField))
            {
                // Splits on single spaces. "Mass 10 kg" sets value 10 and units kg and ignores the
                // first part. "Mass 10" (leading letter) sets only the value; "10 kg" sets value
                // and units. A single part is taken as units if it starts with a letter, otherwise
                // as the value. An empty string gives the value "". Double spaces yield empty
                // parts, so "10  kg" sets value "".
                string[] valueParts = value.ToString().Trim().Split(' ');
                string unitsVal = null, valueVal = null;
                if (valueParts.Length == 3)
                {
                    valueVal = valueParts[1];
                    unitsVal = valueParts[2];
                }
                else if (valueParts.Length == 2)
                {
                    if (Char.IsLetter(valueParts[0], 0))//Stream|UserData
                    {
                        valueVal = valueParts[1];
                    }
                    else
                    {
                        valueVal = valueParts[0];
                        unitsVal = valueParts[1];
                    }
                }
                else if (valueParts.Length == 1)
                {
                    if (valueParts[0].Length > 0 && Char.IsLetter(valueParts[0], 0))
                        unitsVal = valueParts[0];
                    else
                        valueVal = valueParts[0];
                }
                // Both paths are written every time, so a part missing from the clipboard text is
                // written as null.
                viewModel.ResolveUpdateViewPropertyPath(propPath + ".Value", valueVal);
                viewModel.ResolveUpdateViewPropertyPath(propPath + ".Units", unitsVal);
            }
            else
            {
                string suffix = null;
                if (cellType == typeof(MMScrollAreaBasisField))
                {
                    suffix = ".Basis";
                }
                else
                    if (cellType == typeof(MMScrollAreaUnitsField))
                {
                    suffix = ".Units";
                }
                else
                {
                    // Any other field type is written to ".Value".
                    suffix = ".Value";
                }
                viewModel.ResolveUpdateViewPropertyPath(propPath + suffix, value);
            }
        }

        #endregion
        #region ManagedObject Monikers

        /// <summary>
        /// Built once on the dispatcher from the sorted cells and cached. GetData uses it for the
        /// selection XML.
        /// </summary>
        public Collection<String> Monikers
        {
            get
            {
                if (_monikers == null)
                {
                    _sa.Dispatcher.Invoke(() =>
                        {
                            _monikers = GetMonikersFromSelection(SelectedCellsSorted, ViewModel, GetPropPath, _sa.IgnoreMonikerWithoutAlternatePath);
                        });
                }
                return _monikers;
            }
        }

        /// <summary>
        /// Returns one moniker per cell, in sorted order. Cells whose moniker resolves to null are
        /// skipped, and duplicates are kept. With the flag set, cells whose AlternatePath is null
        /// or empty are skipped as well.
        /// </summary>
        internal static Collection<string> GetMonikersFromSelection(List<MMScrollAreaSelectedCell> selectedCells, CxvViewModel viewModel, GetPropPathDelegate getPropPath, bool ignoreWithoutAlternatePath)
        {
            Collection<string> monikers = new Collection<string>();
            foreach (MMScrollAreaSelectedCell cell in selectedCells)
            {
                //Skip the collection of the monikers in the SelectedCellsSorted collection if their alternate path is null or empty
                if (ignoreWithoutAlternatePath)
                {
                    object vmAlternate = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + "AlternatePath");
                    if (vmAlternate == null || String.IsNullOrEmpty(vmAlternate.ToString()))
                    {
                        continue;
                    }
                }
                object vmMoniker = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + "CxsItemMoniker");
                if (vmMoniker != null)
                {
                    monikers.Add(vmMoniker.ToString());
                }
            }
            return monikers;
        }

        /// <summary>
        /// Same caching and dispatcher rules as Monikers, but limited to cells that have copyable
        /// text.
        /// </summary>
        public Collection<string> MonikersWithValue
        {
            get
            {
                if (_monikersWithValue == null)
                {
                    _sa.Dispatcher.Invoke(() =>
                    {
                        _monikersWithValue = GetMonikersWithValueFromSelection(SelectedCellsSorted, ViewModel, GetPropPath, _sa.IgnoreMonikerWithoutAlternatePath);
                    });
                }
                return _monikersWithValue;
            }
        }

        /// <summary>
        /// Same filtering as GetMonikersFromSelection, and additionally skips cells whose
        /// single-cell text is null or whitespace. That text is computed with no header and
        /// vertical grouping, so a cell reading "5" yields exactly "5".
        /// </summary>
        internal static Collection<string> GetMonikersWithValueFromSelection(List<MMScrollAreaSelectedCell> selectedCells, CxvViewModel viewModel, GetPropPathDelegate getPropPath, bool ignoreWithoutAlternatePath)
        {
            Collection<string> monikers = new Collection<string>();
            foreach (MMScrollAreaSelectedCell cell in selectedCells)
            {
                //Skip the collection of the moniker in the SelectedCellsSorted collection if their alternate path is null or empty
                if (ignoreWithoutAlternatePath)
                {
                    object vmAlternate = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + "AlternatePath");
                    if (vmAlternate == null || String.IsNullOrEmpty(vmAlternate.ToString()))
                    {
                        continue;
                    }
                }
                string value = GetValueFromSelection(new List<MMScrollAreaSelectedCell>() { cell }, viewModel, getPropPath, false, false);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    object vmMoniker = viewModel.ResolveViewPropertyPath(getPropPath(cell) + "." + "CxsItemMoniker");
                    if (vmMoniker != null)
                    {
                        monikers.Add(vmMoniker.ToString());
                    }
                }
            }
            return monikers;
        }

        private Collection<string> _monikers;

        private Collection<string> _monikersWithValue;

        #endregion
        #region ManagedObject select in CEW

        /// <summary>
        /// Selection XML stream from ClipboardHelper, built on first request and disposed in
        /// Dispose.
        /// </summary>
        private MemoryStream _ZALDETIASelectionXml;

        /// <summary>
        /// Case-file XML stream, cached and disposed the same way as the selection stream.
        /// </summary>
        private MemoryStream _ZALDETIAFileXml;

        #endregion

        /// <summary>
        /// The finalizer passes false, so it leaves the managed streams to their own finalizers.
        /// </summary>
        ~DataObjectLateGen()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose releases the two cached XML streams and the CSV stream.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_ZALDETIAFileXml != null)
                {
                    _ZALDETIAFileXml.Dispose();
                }
                if (_ZALDETIASelectionXml != null)
                {
                    _ZALDETIASelectionXml.Dispose();
                }
                if (_csv != null)
                {
                    _csv.Dispose();
                }
            }
        }
        /// <summary>
        /// Scroll area captured by SetData. It supplies the data grid, the view model through its
        /// DataContext, the dispatcher and the moniker filter flag, and Clear sets it back to null.
        /// </summary>
        private MMScrollArea _sa;
    }
}
