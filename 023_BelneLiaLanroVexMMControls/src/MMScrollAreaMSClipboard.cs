/*
 * Serves a selection from an MMScrollAreaMS grid to the WPF clipboard as plain text, CSV, two XML
 * streams built by ClipboardHelper and a small metadata stream, and writes pasted text back into
 * the bound variables. A copy starts in SetData, which forwards to SetDataBatchGet: it clears
 * cached streams, snapshots the selected cells, builds one IGridCellData per mapped cell with text
 * and moniker, and renders the selection XML. SetPlainTextAsCopyResult must also run, since it
 * fills Value, which backs Text, UnicodeText and CSV. GetData then hands out each format, building
 * the file XML, CSV and metadata streams on first request and caching them until the next Clear.
 * Static helpers turn field labels and header units into tab-separated header lines and resolve
 * monikers through view-model property paths, while PasteVariableDataToSelection sends pasted
 * values to the provider in batches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.WpfControls.Engineering;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;
using WinForms = System.Windows.Forms;
using Wpf = System.Windows;
using Engineering = BelneLia.Engineering.GridControls;
using System.Collections.ObjectModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Bindings;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.Transposed;
using System.Globalization;
using Infragistics.Windows;
using System.Linq;


namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// One instance holds the state of a single copy: the snapshotted cells, the control they came
    /// from and the lazily built format streams, all reset by Clear when the next copy begins.
    /// </summary>
    [Guid("6178ABA3-0F3C-432F-9222-E5C57743AA39")]
    class MMScrollAreaMSClipboard : IDataObject, IDisposable
    {
        /// <summary>
        /// Lets the static moniker helper take the instance's GetPropPath to turn a cell into a
        /// view-model path.
        /// </summary>
        internal delegate string GetPropPathDelegate(DataCellInfo cell);
        /// <summary>
        /// Snapshot taken by SetDataBatchGet; Monikers reads it later, so it must be set before
        /// monikers are requested.
        /// </summary>
        private List<DataCellInfo> _selectedCells;
        /// <summary>
        /// Written through the control's ClipboardDataObject by header builders called with true;
        /// DatagridMetadata reports it.
        /// </summary>
        private int _columnHeaderLineCount;
        /// <summary>
        /// Rebuilt on each SetDataBatchGet and left null when that call fails.
        /// </summary>
        private MemoryStream _ZALDETIASelectionXml;
        private MemoryStream _ZALDETIAFileXml;
        /// <summary>
        /// The control being copied from, set from the SetData payload or, for paste and moniker
        /// calls, from their argument when still null; its dispatcher runs the lazy lookups.
        /// </summary>
        private MMScrollAreaMS _saro;
        private MemoryStream _DatagridMetadata;
        private MemoryStream _csv;
        /// <summary>
        /// Static, so one list is shared by all instances.
        /// </summary>
        private static List<string> _SupportedFormats;
        private string _caseFullFileName;
        private string _applicationName;
        private CxvViewModel _viewModel;
        private Collection<string> _monikers;
        /// <summary>
        /// Set by SetPlainTextAsCopyResult; Clear does not reset it.
        /// </summary>
        private string _plainTextAsCopyResult;

        #region IDataObject

        /// <summary>
        /// Answers each format from its own cache: Text and UnicodeText both return the Value
        /// string, and the selection XML is whatever the last SetDataBatchGet produced. Any
        /// exception, including one thrown while building a stream, is swallowed and the caller
        /// gets null, as it does for an unknown format; autoConvert is not used.
        /// </summary>
        public object GetData(string format, bool autoConvert)
        {
            try
            {
                if (format == DataFormats.Text || format == DataFormats.UnicodeText)
                    return Value;
                if (format == "ZALDETIA File Format")
                {
                    // The file XML depends only on the case path and application name, so it is
                    // built on first request and reused until Clear.
                    if (_ZALDETIAFileXml == null)
                        _ZALDETIAFileXml = ClipboardHelper.GetZaldetiaFileXml(CaseFullFileName, ApplicationName);
                    return _ZALDETIAFileXml;
                }
                if (format == "ZALDETIA Format") return _ZALDETIASelectionXml;
                if (format == "CSV") return Csv;
                if (format == "DatagridMetadata") return DatagridMetadata;
            }
            catch (Exception)
            { }

            return null;
        }

        public object GetData(Type format)
        {
            return null;
        }

        public object GetData(string format)
        {
            return GetData(format, true);
        }

        /// <summary>
        /// Reports only formats in the static SupportedFormats list; autoConvert plays no part.
        /// </summary>
        public bool GetDataPresent(string format, bool autoConvert)
        {
            try
            {
                return SupportedFormats.Contains(format);
            }
            catch (Exception)
            { }

            return false;
        }

        public bool GetDataPresent(Type format)
        {
            return false;
        }

        public bool GetDataPresent(string format)
        {
            return false;
        }

        /// <summary>
        /// ToArray returns a new array on each call, so callers cannot change the shared list
        /// through it.
        /// </summary>
        public string[] GetFormats(bool autoConvert)
        {
            try
            {
                return SupportedFormats.ToArray();
            }
            catch (Exception)
            { }
            return null;
        }

        public string[] GetFormats()
        {
            return GetFormats(true);
        }

        /// <summary>
        /// The three-argument string overload ends here, so setting data rebuilds the whole copy;
        /// the returned cell list is dropped.
        /// </summary>
        public void SetData(string format, object data, bool autoConvert)
        {
            SetDataBatchGet(format, data, autoConvert);
        }

        /// <summary>
        /// The type's Name becomes the format string, so only typeof(MMScrollAreaMS) passes the
        /// check in SetDataBatchGet; a null type is ignored.
        /// </summary>
        public void SetData(Type format, object data)
        {
            if (format != null)
                SetData(format.Name, data, true);
        }

        #endregion

        #region SpreadSheet
        /// <summary>
        /// Rebuilds the selection XML from the current selection of the MMScrollAreaMS passed as
        /// data and returns the cells written to it, with rows and columns shifted by the smallest
        /// row and column used. format must equal the type name of MMScrollAreaMS; anything else,
        /// or any failure along the way, makes it return null. isAllSelected only changes how copy
        /// values are fetched for very large selections.
        /// </summary>
        public List<IGridCellData> SetDataBatchGet(string format, object data, bool autoConvert, bool isAllSelected = false)
        {
            List<IGridCellData> cellData = null;
            try
            {
                // Clear drops the lazily built streams and the cached selection, monikers and view
                // model from the previous copy; the selection XML is disposed separately just
                // below because Clear leaves it alone.
                Clear();
                if (_ZALDETIASelectionXml != null)
                {
                    _ZALDETIASelectionXml.Dispose();
                    _ZALDETIASelectionXml = null;
                }
                if (format != typeof(MMScrollAreaMS).Name)
                    throw new ArgumentException("Supports MMScrollAreaMS only", "format");

                _saro = data as MMScrollAreaMS;
                _selectedCells = new List<DataCellInfo>();
                // Later steps work on this snapshot, so selection changes during the copy do not
                // affect the values, monikers or indices computed from it.
                _selectedCells.AddRange(_saro.DataGrid.TotalOrderedSelectedCells);
                Collection<string> copiedValues = null;
                // Looks for any cell bound to a manual or Ads variable; when the search finds one,
                // or the control has a DataRetriever, no precomputed copy values are fetched and
                // each cell's own Data text is used.
                var cellWithManualVariable = _selectedCells.Find(x => x.Data != null
                                                        && (MMScrollAreaMS.GetCellBindingVariable(x) is CxvManualVariableData || MMScrollAreaMS.GetCellBindingVariable(x) is AdsVariableData));
                if (cellWithManualVariable.Data == null && _saro.DataRetriever == null)
                {
                    // A select-all of 2000 or more cells first asks for copy values with true and
                    // falls back to false when that returns null; any other selection of 1000 or
                    // more asks with false; smaller selections leave copiedValues null. Example:
                    // 1500 cells with isAllSelected true fall through to the 1000 branch.
                    if (_selectedCells.Count >= 2000 & isAllSelected)
                    {
                        copiedValues = _saro.GetSelectedCellCopyValuesCXS(true);
                        if (copiedValues == null)
                            copiedValues = _saro.GetSelectedCellCopyValuesCXS(false);
                    }
                    else if (_selectedCells.Count >= 1000)
                        copiedValues = _saro.GetSelectedCellCopyValuesCXS(false);
                }

                // Multi-map options are looked up once per field and reused for every cell of that
                // field, including a cached null when the field has none or the lookup threw.
                var cachedMultiMapOs = new Dictionary<MMScrollAreaField, CxvMultiMapOptionCollection>();
                cellData = new List<IGridCellData>(_selectedCells.Count);
                int copiedValuesIndex = 0;
                // -1 marks a minimum not yet set; the header block forces the row minimum to 0 so
                // data rows keep their offset below the header.
                int minStartRowId = -1, minStartColId = -1;

                //copy header on the topleft corner.
                if (this.IncludeColumnHeader)
                {
                    // Header labels are built one field at a time so each becomes its own cell at
                    // row 0; a field with several header lines gets them joined by line breaks
                    // inside that one text, and passing false leaves the stored header line count
                    // untouched.
                    var selecedFields = GetSelectedFields(_saro);

                    if (selecedFields != null)
                    {
                        foreach (MMScrollAreaField field in selecedFields)
                        {
                            if (field == null)
                                continue;
                            var headerValue = new StringBuilder();
                            var selectedFields2 = new List<MMScrollAreaField>() { field };
                            GetLabelOfNonHeaderOnlyFields(headerValue, selectedFields2, _saro, ViewModel, false);
                            // The column index is the bound column's display position, or the
                            // field Id when the field has no DataColumn, so header cells line up
                            // with the data cells' DisplayIndex columns.
                            CxsGridCellData gridCellData = new CxsGridCellData
                            {
                                TextValue = headerValue.ToString(),
                                ColumnIndex = field.DataColumn != null ? field.DataColumn.DisplayIndex : field.Id,
                                RowIndex = 0,
                            };
                            cellData.Add(gridCellData);
                            minStartRowId = 0;
                        }
                    }
                }

                //copy data
                if (_selectedCells != null)
                {
                    foreach (DataCellInfo cell in _selectedCells)
                    {
                        if (cell.Row != null && cell.Row.DataTable != null
                            && cell.Row.DataTable.Rows != null && cell.Column != null)
                        {
                            // The row index is the row's position in its DataTable, pushed down
                            // one when a header row occupies row 0.
                            int rowId = cell.Row.DataTable.Rows.IndexOf(cell.Row);
                            int colId = cell.Column.DisplayIndex;
                            if (this.IncludeColumnHeader)
                                rowId += 1;

                            // field stays null for a vertical column missing from DataColumnMap;
                            // such cells are skipped entirely and do not advance
                            // copiedValuesIndex.
                            MMScrollAreaField field = null;
                            if (_saro.DataOrientation == Orientation.Horizontal)
                            {
                                // In horizontal orientation each grid row stands for one field.
                                // The field index leaves out the header row and is clamped to the
                                // last field so it never runs past MMFields.
                                int fieldIndex = this.IncludeColumnHeader ? rowId - 1 : rowId;
                                if (fieldIndex > _saro.MMFields.Count - 1)
                                    fieldIndex = _saro.MMFields.Count - 1;
                                field = _saro.MMFields[fieldIndex];
                            }
                            else if (_saro.DataColumnMap.ContainsKey(cell.Column as BindingDataColumn))
                            {
                                MMScrollAreaField MMField = _saro.DataColumnMap[cell.Column as BindingDataColumn];
                                if (MMField != null)
                                    field = MMField;
                            }

                            if (field != null)
                            {
                                CxvMultiMapOptionCollection options = null;
                                if (!cachedMultiMapOs.ContainsKey(field))
                                {
                                    try
                                    {
                                        // Resolves the first element of the DataProperty vector
                                        // and, on it, the field's property path; only a multi-map
                                        // property yields options, and any cast or lookup failure
                                        // is caught and cached as null.
                                        var vectorData = ((_saro.DataContext as MMViewModel).ResolveViewPropertyPath(_saro.DataProperty) as CxvVectorPropertyData)[0] as MMViewModel;
                                        var multiMapData = vectorData.ResolveViewPropertyPath(field.PropertyPath) as CxvMultiMapPropertyData;
                                        if (multiMapData != null)
                                        {
                                            var mmProperty = multiMapData.Property as CxvMultiMapProperty;
                                            cachedMultiMapOs.Add(field, mmProperty.Options);
                                        }
                                        else
                                        {
                                            cachedMultiMapOs.Add(field, null);
                                        }
                                    }
                                    catch
                                    {
                                        cachedMultiMapOs.Add(field, null);
                                    }
                                }
                                options = cachedMultiMapOs[field];

                                // Replaces a copied raw value with its display text, the first
                                // option holding an equal string value winning. Example: copied
                                // "2" with an option whose Values include "2" and whose Display is
                                // "High" becomes "High". Empty copied values and fields without
                                // options keep the raw text.
                                if (copiedValues != null && copiedValues[copiedValuesIndex] != "" && options != null)
                                {
                                    foreach (var option in options)
                                    {
                                        bool fFoundValue = false;
                                        foreach (var value in option.Values)
                                        {
                                            if (value.Value as string == copiedValues[copiedValuesIndex])
                                            {
                                                fFoundValue = true;
                                                break;
                                            }
                                        }

                                        if (fFoundValue)
                                        {
                                            copiedValues[copiedValuesIndex] = option.Display;
                                            break;
                                        }
                                    }
                                }


                                // Units and text fields get no moniker; the exact runtime type is
                                // compared, so subclasses of these two types still take one.
                                bool fHasMoniker = false;
                                Type fieldType = field.GetType();
                                if (fieldType == typeof(MMScrollAreaUnitsField) || fieldType == typeof(MMScrollAreaTextField))
                                    fHasMoniker = true;

                                // Tracks the smallest row and column among data cells; they become
                                // the origin for the final shift.
                                if (minStartRowId == -1 || rowId < minStartRowId)
                                    minStartRowId = rowId;
                                if (minStartColId == -1 || colId < minStartColId)
                                    minStartColId = colId;

                                // Monikers is filled on first use through the dispatcher and
                                // indexed with the same counter as copiedValues; a counter past
                                // its end gives an empty moniker.
                                CxsGridCellData gridCellData = new CxsGridCellData
                                {
                                    Moniker = fHasMoniker || Monikers.Count <= copiedValuesIndex ? string.Empty : Monikers[copiedValuesIndex],
                                    RowIndex = rowId,
                                    ColumnIndex = colId,
                                };

                                // Precomputed copy values win over the cell's own Data text;
                                // without them a null Data gives an empty string.
                                if (copiedValues != null)
                                    gridCellData.TextValue = copiedValues[copiedValuesIndex];
                                else
                                    gridCellData.TextValue = cell.Data != null ? cell.Data.ToString() : string.Empty;

                                // For a single cell being edited, only the text selected inside
                                // its TextBox is copied, so copying part of an edit copies just
                                // that part.
                                if (_selectedCells.Count == 1 && cell.Data.HostControl != null && cell.Data.HostControl.IsInEditMode)
                                {
                                    var textBox = Infragistics.Windows.Utilities.GetDescendantFromType(cell.Data.HostControl, typeof(TextBox), true) as TextBox;
                                    if (textBox != null && !string.IsNullOrEmpty(textBox.SelectedText))
                                        gridCellData.TextValue = textBox.SelectedText;
                                }
                                cellData.Add(gridCellData);

                                // The counter advances only for cells that produced an entry.
                                copiedValuesIndex++;
                            }
                        }
                    }
                }
                // Shifts every entry, header cells included, by the minimums found above. Example
                // without header: cells at rows 5–6 and columns 3–4 end at rows 0–1 and columns
                // 0–1; with a header the row minimum is 0, so data rows keep their header-offset
                // positions.
                foreach (IGridCellData gridCell in cellData)
                {
                    gridCell.RowIndex -= minStartRowId;
                    gridCell.ColumnIndex -= minStartColId;
                }
                // Renders the finished cells, with case path and application name, into the stream
                // returned for "ZALDETIA Format"; reading those two names may run EnsureAppInfo on
                // the control's dispatcher.
                _ZALDETIASelectionXml = ClipboardHelper.GetZaldetiaSelectionXmlGridFormatStream(cellData, CaseFullFileName, ApplicationName);

            }
            catch (Exception)
            {
                // Any failure returns null and leaves _ZALDETIASelectionXml null, so "ZALDETIA Format" then
                // reads as null.
                return null;
            }
            return cellData;
        }

        /// <summary>
        /// selectAll is passed on as isAllSelected; a null type returns null without touching
        /// cached state.
        /// </summary>
        public List<IGridCellData> SetDataBatchGet(Type format, object data, bool selectAll = false)
        {
            if (format != null)
                return SetDataBatchGet(format.Name, data, true, selectAll);
            return null;
        }

        public void SetData(string format, object data)
        {
            SetData(format, data, true);
        }

        /// <summary>
        /// Uses the runtime type name, so only an MMScrollAreaMS instance is accepted downstream;
        /// null is ignored.
        /// </summary>
        public void SetData(object data)
        {
            if (data != null)
                SetData(data.GetType().Name, data, true);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Builds the view-model path of the variable behind a grid cell as
        /// DataProperty[index].PropertyPath, or returns null when the cell maps to no field.
        /// Vertical: the index is the row position and the field comes from the column. Horizontal:
        /// data-source column 3 gives index 2 and the field is the transposed row's Label. Example:
        /// DataProperty "Items", index 2, field path "Temp" gives "Items[2].Temp".
        /// </summary>
        private string GetPropPath(DataCellInfo cell)
        {
            StringBuilder propPath = new StringBuilder();
            if (_saro.DataOrientation == Orientation.Vertical)
            {
                int rowId = cell.Row.DataTable.Rows.IndexOf(cell.Row);
                propPath.Append(_saro.DataProperty).Append("[").Append(rowId.ToString(CultureInfo.InvariantCulture)).Append("]");

                var bindingDataColumn = cell.Column as BindingDataColumn;
                if (!_saro.DataColumnMap.ContainsKey(bindingDataColumn))
                    return null;
                MMScrollAreaField field = _saro.DataColumnMap[bindingDataColumn];
                if (field == null)
                    return null;
                // An empty PropertyPath leaves the path pointing at the vector element itself.
                if (!string.IsNullOrEmpty(field.PropertyPath))
                    propPath.Append(".").Append(field.PropertyPath);
            }
            else
            {
                int colIndex = _saro.DataGrid.DataSource.Columns.IndexOf(cell.Column);
                // Data-source column 0 maps to no element and gets no path; the other columns are
                // shifted down by one to form the index.
                if (colIndex == 0)
                    return null;
                colIndex--;
                propPath.Append(_saro.DataProperty).Append("[").Append(colIndex.ToString(CultureInfo.InvariantCulture)).Append("]");

                var transposedRow = cell.Row as TransposedDataRow;
                if (transposedRow == null)
                    return null;
                MMScrollAreaField field = transposedRow.Label as MMScrollAreaField;
                if (field == null)
                    return null;
                if (!string.IsNullOrEmpty(field.PropertyPath))
                    propPath.Append(".").Append(field.PropertyPath);
            }

            return propPath.ToString();
        }

        /// <summary>
        /// When set, the copy gets a header row at row 0 and the metadata stream reports the header
        /// line count.
        /// </summary>
        public bool IncludeColumnHeader { get; set; }

        /// <summary>
        /// Disposes the file XML and CSV streams and forgets every per-copy cache so the next
        /// access rebuilds from new state; the selection XML, the plain-text result and the control
        /// reference are left as they are.
        /// </summary>
        private void Clear()
        {
            if (_ZALDETIAFileXml != null)
                _ZALDETIAFileXml.Dispose();
            if (_csv != null)
                _csv.Dispose();
            _DatagridMetadata = null;
            _applicationName = null;
            _ZALDETIAFileXml = null;
            _caseFullFileName = null;
            _csv = null;
            _monikers = null;
            _selectedCells = null;
            _viewModel = null;
        }

        /// <summary>
        /// Built once per copy as UTF-8 text: a single space, followed by ColumnHeaderLineCount=N
        /// when headers are included, N coming from the last header build that recorded it.
        /// Example: N of 3 gives " ColumnHeaderLineCount=3".
        /// </summary>
        public MemoryStream DatagridMetadata
        {
            get
            {
                if (_DatagridMetadata == null)
                {
                    StringBuilder metadata = new StringBuilder(" ");
                    if (this.IncludeColumnHeader)
                        metadata.Append("ColumnHeaderLineCount=").Append(_columnHeaderLineCount);
                    UTF8Encoding encoding = new UTF8Encoding();
                    _DatagridMetadata = new MemoryStream(encoding.GetBytes(metadata.ToString()));
                }

                return _DatagridMetadata;
            }
        }

        /// <summary>
        /// Reads from the stream's current position to its end and parses the text after the first
        /// '='; no stream, no '=' past the first character or a non-number gives 0. Example: "
        /// ColumnHeaderLineCount=3" gives 3 and " " gives 0. Disposing the StreamReader also
        /// disposes the stream, so it cannot be read again.
        /// </summary>
        public static int ParseHeaderLineCount(MemoryStream dataGridMetaData)
        {
            if (dataGridMetaData != null)
            {
                using (var sr = new StreamReader(dataGridMetaData))
                {
                    string s = sr.ReadToEnd();
                    if (!string.IsNullOrEmpty(s))
                    {
                        int index = s.IndexOf('=');
                        if (index > 0)
                        {
                            var number = s.Substring(index + 1);
                            int count = 0;
                            if (int.TryParse(number, out count))
                                return count;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Tabs become commas, and a value that holds a comma is quoted. If Value has not been set,
        /// the conversion throws and GetData reports null.
        /// </summary>
        private MemoryStream Csv
        {
            get
            {
                // The bytes are computed once per copy from Value and dropped by Clear.
                if (_csv == null)
                {
                    UTF8Encoding encoding = new UTF8Encoding();
                    _csv = new MemoryStream(encoding.GetBytes(GridControlClipboardHelper.GenerateCsvFormatContent(this.Value)));
                }
                return _csv;
            }
        }

        /// <summary>
        /// Built on first use; Text and UnicodeText are both listed because GetData answers both
        /// from Value.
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
                    _SupportedFormats.Add(DataFormats.UnicodeText);
                }

                return _SupportedFormats;
            }
        }

        /// <summary>
        /// Fetched together with ApplicationName by EnsureAppInfo; it stays null, and is retried on
        /// the next access, while no view model is available.
        /// </summary>
        public string CaseFullFileName
        {
            get
            {
                if (_caseFullFileName == null)
                    EnsureAppInfo();
                return _caseFullFileName;
            }
        }

        public string ApplicationName
        {
            get
            {
                if (_applicationName == null)
                    EnsureAppInfo();
                return _applicationName;
            }
        }

        /// <summary>
        /// Runs synchronously on the dispatcher of the thread that owns the control, so the view
        /// model is read there; it sets both names at once, so reading either one fills the other.
        /// </summary>
        private void EnsureAppInfo()
        {
            _saro.Dispatcher.Invoke(new Action(()=>
                {
                    if (ViewModel != null)
                    {
                        _caseFullFileName = ViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath").ToString();
                        _applicationName = ViewModel.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName").ToString();
                    }
                })
                );
        }

        /// <summary>
        /// Taken from the control's DataContext on first use and cached until Clear; it is null
        /// when there is no control or the context is not a CxvViewModel.
        /// </summary>
        private CxvViewModel ViewModel
        {
            get
            {
                if (_viewModel == null)
                {
                    if (_saro != null)
                        _viewModel = _saro.DataContext as CxvViewModel;
                }
                return _viewModel;
            }
        }

        /// <summary>
        /// Holds the text made by SetPlainTextAsCopyResult; it is null until that runs, which makes
        /// Text return null and CSV throw inside GetData.
        /// </summary>
        public string Value
        {
            get
            {
                return _plainTextAsCopyResult;
            }
        }

        /// <summary>
        /// Header text for GetValueFromSelection: null for an empty selection, an empty string when
        /// every header line is blank, otherwise the lines followed by CRLF. Passing true records
        /// the header line count on the control's clipboard object.
        /// </summary>
        private static string GetColumnHeader(List<DataCellInfo> selectedCells, CxvViewModel viewModel, MMScrollAreaMS saro)
        {
            if (selectedCells == null || selectedCells.Count == 0)
                return null;
            StringBuilder value = new StringBuilder();
            var selectedFields = GetSelectedFields(saro);
            GetLabelOfNonHeaderOnlyFields(value, selectedFields, saro, viewModel, true);

            if (value.ToString().Trim().Length > 0)
            {
                value.Append("\r\n");
                return value.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps the selection to fields. Horizontal: each selected row is found by reference among
        /// the bound rows and its position picks the field, and selecting as many rows as there are
        /// fields returns the full field list in field order. Vertical: selected columns are mapped
        /// through DataColumnMap, skipping unmapped or null entries.
        /// </summary>
        private static List<MMScrollAreaField> GetSelectedFields(MMScrollAreaMS saro)
        {
            var selectedFields = new List<MMScrollAreaField>();
            if (saro.DataOrientation == Orientation.Horizontal)
            {
                var boundRows = saro.DataGrid.BoundRows.ToArray();
                foreach (var selectedRow in saro.DataGrid.SelectedRows)
                {
                    for (int rowIndex = 0; rowIndex < boundRows.Length; rowIndex++)
                    {
                        if (ReferenceEquals(boundRows[rowIndex], selectedRow))
                        {
                            selectedFields.Add(saro.MMFields[rowIndex]);
                            break;
                        }
                    }
                }

                if (saro.DataGrid.SelectedRows.Count() == saro.MMFields.Count)
                    return saro.MMFields.ToList();
            }
            else
            {
                foreach (BindingDataColumn col in saro.DataGrid.SelectedColumns)
                {
                    if (saro.DataColumnMap.ContainsKey(col))
                    {
                        var field = saro.DataColumnMap[col];
                        if (field != null)
                            selectedFields.Add(field);
                    }
                }
            }

            return selectedFields;
        }

        internal static void GetLabelOfNonHeaderOnlyFields(StringBuilder value, IEnumerable<MMScrollAreaField> selectedFields, MMScrollAreaMS saro, CxvViewModel viewModel, bool setHeaderLineCount)
        {
            if (value == null || selectedFields == null || saro == null || viewModel == null)
                return;

            bool firstRow = true;
            // Computing the line count also refreshes each field's bound copy values, so the
            // branches below read current data.
            var maxRowId = GetMaxRowIdInColumnHeader(selectedFields);

            // The count goes to the object held by saro.ClipboardDataObject, which
            // DatagridMetadata reads when that object is this instance.
            if (setHeaderLineCount)
                saro.ClipboardDataObject._columnHeaderLineCount = maxRowId;

            for (int i = 0; i < maxRowId; i++)
            {
                firstRow = true;
                var currentRow = new StringBuilder();
                foreach (MMScrollAreaField field in selectedFields)
                {
                    if (firstRow)
                        firstRow = false;
                    else
                        currentRow.Append("\t");

                    // An explicit list of copy values fully decides the field's lines; lines past
                    // its end stay blank but keep their tab.
                    if (field.ColumnHeaderCopyValue != null)
                    {
                        if (i < field.ColumnHeaderCopyValue.Count)
                            currentRow.Append(field.ColumnHeaderCopyValue[i]);
                        continue;
                    }
                    else if (!string.IsNullOrEmpty(field.ColumnHeaderCopyValueBindingPath))
                    {
                        currentRow.Append(viewModel.ResolveViewPropertyPath(field.ColumnHeaderCopyValueBindingPath));
                        continue;
                    }
                    else if (i == 0 && field.LabelDockResolved == Dock.Top)//the first row of the column header
                    {
                        AppendLabel(currentRow, field);
                        continue;
                    }

                    int fieldHeaderLineCount = 0;
                    if (!string.IsNullOrEmpty(field.HeaderUnitsProperty))
                    {
                        string[] headers = field.HeaderUnitsProperty.Split(',');
                        string[] headertypes = null;
                        if (!string.IsNullOrEmpty(field.HeaderTypeProperty))
                            headertypes = field.HeaderTypeProperty.Split(',');

                        if (headertypes == null)
                            fieldHeaderLineCount = headers.Length;
                        else
                            fieldHeaderLineCount = headertypes.Length;

                        int propertyId = 0;
                        if (field.LabelDockResolved == Dock.Top)
                            propertyId = i - 1;
                        else
                            propertyId = i;

                        if (fieldHeaderLineCount > propertyId && propertyId >= 0)
                        {
                            AppendHeaderElementToCurrentRow(viewModel, currentRow, headers, headertypes, propertyId);
                            continue;
                        }
                    }
                    if (field.LabelDockResolved == Dock.Bottom
                        && i == fieldHeaderLineCount)//the last column header
                    {
                        AppendLabel(currentRow, field);
                    }
                }

                // Lines after the first are preceded by a newline; one trailing tab, left when the
                // last field added nothing, is cut.
                if (i > 0)
                    value.Append(Environment.NewLine);
                var temp = currentRow.ToString();
                if (temp.EndsWith("\t") && temp.Length > 0)
                    temp = temp.Substring(0, temp.Length - 1);
                value.Append(temp);
            }
        }

        /// <summary>
        /// Line count for the header block: at least 1, else the longest ColumnHeaderCopyValue
        /// list, or for fields without one the number of units entries plus one for the label line.
        /// Refreshing the ColumnHeaderCopyValue binding first makes the count use the current bound
        /// value. Example: a single field with "Flow,Temp" gives 3.
        /// </summary>
        private static int GetMaxRowIdInColumnHeader(IEnumerable<MMScrollAreaField> selectedFields)
        {
            int maxRowId = 1;
            foreach (MMScrollAreaField field in selectedFields)
            {
                var be = System.Windows.Data.BindingOperations.GetBindingExpression(field, MMScrollAreaField.ColumnHeaderCopyValueProperty);
                if (be != null)
                    be.UpdateTarget();
                if (field.ColumnHeaderCopyValue != null)
                {
                    if (field.ColumnHeaderCopyValue.Count > maxRowId)
                        maxRowId = field.ColumnHeaderCopyValue.Count;
                }
                else if (!string.IsNullOrEmpty(field.HeaderUnitsProperty))
                {
                    string[] headers = field.HeaderUnitsProperty.Split(',');
                    if (headers != null && headers.Length + 1 > maxRowId)
                        maxRowId = headers.Length + 1;
                }
            }
            return maxRowId;
        }

        /// <summary>
        /// Passes the label through LabelTextConverter when present, a null converter result
        /// keeping the raw label. A label with a line break is wrapped in double quotes so readers
        /// of quoted tab-separated text keep it in one cell; a null label adds nothing.
        /// </summary>
        private static void AppendLabel(StringBuilder currentRow, MMScrollAreaField field)
        {
            string fieldLabel = field.Label;

            if (field.LabelTextConverter != null)
            {
                var labelText = field.LabelTextConverter.Convert(fieldLabel, typeof(string),
                                                                    null, CultureInfo.CurrentCulture);
                if (labelText != null)
                {
                    fieldLabel = labelText.ToString();
                }
            }
            if (fieldLabel != null)
            {
                if (fieldLabel.Contains('\r') || fieldLabel.Contains('\n'))
                    currentRow.Append("\"").Append(fieldLabel).Append("\"");
                else
                    currentRow.Append(fieldLabel);
            }
        }

        /// <summary>
        /// Resolves one header element as path.Property: the path is the entry at headerPropertyId,
        /// clamped to the last entry, and the property comes from the type at the same index,
        /// defaulting to units. id, value and textuppercase all read Value; an unrecognized type
        /// leaves no property name. Example: header "Flow" with type "ID" resolves "Flow.Value".
        /// Only a non-empty result is appended.
        /// </summary>
        private static void AppendHeaderElementToCurrentRow(CxvViewModel viewModel, StringBuilder currentRow, string[] headers, string[] headertypes, int headerPropertyId)
        {
            string currentHeaderTypes = null;
            string currentHeaders = null;
            currentHeaders = headers.Length <= headerPropertyId ? headers[headers.Length - 1] : headers[headerPropertyId];
            currentHeaders = currentHeaders.Trim();

            currentHeaderTypes = headertypes == null ? "" : headertypes.Length > headerPropertyId ? headertypes[headerPropertyId] : "";
            currentHeaderTypes = currentHeaderTypes.Trim().ToLowerInvariant();
            if (string.IsNullOrEmpty(currentHeaderTypes))
                currentHeaderTypes = "units";

            switch (currentHeaderTypes)
            {
                case "units":
                    currentHeaderTypes = "Units";
                    break;
                case "id":
                case "value":
                case "textuppercase":
                    currentHeaderTypes = "Value";
                    break;
                case "selecteditem":
                    currentHeaderTypes = "SelectedItem";
                    break;
                case "basis":
                    currentHeaderTypes = "Basis";
                    break;
                default:
                    currentHeaderTypes = null;
                    break;
            }
            object o = viewModel.ResolveViewPropertyPath(currentHeaders + "." + currentHeaderTypes);
            if (o != null && !string.IsNullOrEmpty(o.ToString()))
                currentRow.Append(o);
        }

        /// <summary>
        /// Builds tab-separated text from cells in their given order: a cell on the same row as the
        /// previous one is preceded by a tab, a cell on a new row by CRLF, and cells with null Data
        /// add nothing. Value fields with TrimCopy have string values trimmed, and values with line
        /// breaks are quoted. Example: cells A1, B1, A2 give A1, tab, B1, CRLF, A2.
        /// </summary>
        internal static string GetValueFromSelection(List<DataCellInfo> selectedCells, CxvViewModel viewModel,
                                                        bool includeColumnHeader,
                                                        MMScrollAreaMS saro)
        {
            StringBuilder value = new StringBuilder();

            BindingDataRow currentRow = null;
            const string newLine = "\r\n";
            const string tab = "\t";
            foreach (DataCellInfo cell in selectedCells)
            {
                var engineeringDataCell = cell.Data;
                if (engineeringDataCell != null)
                {
                    var bindingDataColumn = engineeringDataCell.Column as BindingDataColumn;
                    var bindingDataRow = engineeringDataCell.Row as BindingDataRow;
                    var dataCellValue = engineeringDataCell.Value;
                    if (saro.DataColumnMap.ContainsKey(bindingDataColumn))
                    {
                        if (saro.DataColumnMap[bindingDataColumn] is MMScrollAreaValueField)
                        {
                            var valueField = saro.DataColumnMap[bindingDataColumn] as MMScrollAreaValueField;
                            if (valueField.TrimCopy && dataCellValue != null && dataCellValue.GetType() == typeof(string))
                                dataCellValue = dataCellValue.ToString().Trim();
                        }
                    }

                    var cellDelimiter = "";
                    if (bindingDataRow == currentRow)
                        cellDelimiter = tab;
                    else
                    {
                        currentRow = bindingDataRow;
                        cellDelimiter = newLine;
                    }
                    value.Append(cellDelimiter);

                    if (dataCellValue != null)
                    {
                        string x = dataCellValue.ToString();
                        if (x.Contains('\r') || x.Contains('\n'))
                            x = "\"" + x + "\"";
                        value.Append(x);
                    }
                }
            }

            // Appending CRLF before removing the leading one keeps Remove valid for an empty
            // selection, which then yields an empty string.
            value.Append(newLine);
            value.Remove(0, newLine.Length);

            if (includeColumnHeader)
            {
                value.Insert(0, GetColumnHeader(selectedCells, viewModel, saro));
            }

            // The CRLF appended above now ends the text and that one trailing pair is removed
            // here.
            if (value.Length > 1 && value[value.Length - 2] == '\r' && value[value.Length - 1] == '\n')
                value.Remove(value.Length - 2, 2);

            return value.ToString();
        }

        /// <summary>
        /// Computed once per copy on the control's dispatcher from the cells snapshotted by
        /// SetDataBatchGet, using the control's IgnoreMonikerWithoutAlternatePath setting, with no
        /// value fallback and no ID markers.
        /// </summary>
        public Collection<string> Monikers
        {
            get
            {
                if (_monikers == null)
                {
                    _saro.Dispatcher.Invoke(new Action(() =>
                    {
                        _monikers = GetMonikersFromSelection(_selectedCells, ViewModel, GetPropPath, _saro.IgnoreMonikerWithoutAlternatePath, false, false);
                    })
                        );
                }
                return _monikers;
            }
        }

        /// <summary>
        /// Resolves monikers per cell through its property path. Order: with
        /// ignoreWithoutAlternatePath an empty AlternatePath yields empty; a CxsItemMoniker is used
        /// as is, or as "ID:" plus the variable's moniker for input or output variables when
        /// indicateNonValueAttributes is set; with returnValueifMonikerMissing a parameter's value,
        /// or the cell's string value when the path resolves to nothing; then the entries of
        /// CxsItemMonikerCollection; otherwise empty.
        /// </summary>
        internal static Collection<string> GetMonikersFromSelection(List<DataCellInfo> selectedCells, CxvViewModel viewModel,
                                                    GetPropPathDelegate getPropPath, bool ignoreWithoutAlternatePath, bool returnValueifMonikerMissing = false, bool indicateNonValueAttributes = false)
        {
            Collection<string> monikers = new Collection<string>();
            foreach (DataCellInfo cell in selectedCells)
            {
                if (ignoreWithoutAlternatePath)
                {
                    //hide Monikers for fields without altPath
                    object o = viewModel.ResolveViewPropertyPath(getPropPath(cell) + ".AlternatePath");
                    if (o == null || string.IsNullOrEmpty(o.ToString()))
                    {
                        monikers.Add(string.Empty);
                        continue;
                    }
                }
                object moniker = viewModel.ResolveViewPropertyPath(getPropPath(cell) + ".CxsItemMoniker");
                if (moniker != null)
                {
                    if (indicateNonValueAttributes)
                    {
                        var cxvVariable = viewModel.ResolveViewPropertyPath(getPropPath(cell)) as CxvVariableData;
                        if (cxvVariable != null)
                        {
                            if (cxvVariable.ResolvedExposeAs == CxvVariableTypeCode.CanBeOutput
                                || cxvVariable.ResolvedExposeAs == CxvVariableTypeCode.CanBeInput)
                            {
                                monikers.Add("ID:" + cxvVariable.CxsItemMoniker);
                                continue;
                            }
                        }
                    }

                    monikers.Add(moniker.ToString());
                    continue;
                }

                if (returnValueifMonikerMissing)
                {
                    object variable = viewModel.ResolveViewPropertyPath(getPropPath(cell));
                    if (variable != null)
                    {
                        // A resolved variable that is not a parameter falls through to the
                        // collection lookup below.
                        if (variable is CxvParameterPropertyData)
                        {
                            var variableValue = variable as CxvParameterPropertyData;
                            monikers.Add(variableValue.Value != null ? variableValue.Value.ToString() : string.Empty);
                            continue;
                        }
                    }
                    else if (cell.Data != null && cell.Data.Value is string)
                    {
                        monikers.Add(cell.Data.Value as string);
                        continue;
                    }
                }

                // A moniker collection adds all its entries for this one cell, so the result can
                // be longer than the cell list.
                object monikers2 = viewModel.ResolveViewPropertyPath(getPropPath(cell) + ".CxsItemMonikerCollection");
                if (monikers2 != null)
                {
                    foreach (string m in monikers2 as Collection<string>)
                    {
                        monikers.Add(m);
                    }
                    continue;
                }

                monikers.Add(string.Empty);
                continue;
            }

            return monikers;
        }

        /// <summary>
        /// Gets monikers for every cell by selecting all, snapshotting the ordered cells and then
        /// deselecting all, so the grid ends with nothing selected. When the first-level vector
        /// counts children with a proxy row, cells whose data-source row index equals the bound row
        /// count minus one are left out. _saro is taken from sa only when not already set.
        /// </summary>
        internal Collection<string> GetMonikersForCopyVariables(MMScrollAreaMS sa)
        {
            if (_saro == null)
                _saro = sa;
            var cells = new List<DataCellInfo>();
            _saro.DataGrid.SelectAll();
            if (sa.FirstLevelVectorData != null
                && sa.FirstLevelVectorData.IndexBasis is CxvChildCountIndexBasisData
                && (sa.FirstLevelVectorData.IndexBasis as CxvChildCountIndexBasisData).HasProxyRow)
            {
                foreach (DataCellInfo cell in _saro.DataGrid.TotalOrderedSelectedCells)
                {
                    if (_saro.DataGrid.DataSource.Rows.IndexOf(cell.Row) != _saro.DataGrid.BoundRows.Count() - 1)
                    {
                        cells.Add(cell);
                    }
                }
            }
            else
                cells.AddRange(_saro.DataGrid.TotalOrderedSelectedCells);
            _saro.DataGrid.DeselectAll();

            return GetMonikersFromSelection(cells, ViewModel, GetPropPath, _saro.IgnoreMonikerWithoutAlternatePath);
        }

        /// <summary>
        /// paste clipboard data to the grid
        /// 
        /// </summary>
        /// <param name="sa"></param>
        /// <param name="cbText"></param>
        /// <param name="updateFirstRowIndependent">
        /// Some columns are dependent on others. For example, entering one specific value in Tear can set number of rows.
        /// Updating independent column first gets around the problem for cases like this. Set false for sensitivity.
        /// </param>
        internal Boolean PasteVariableDataToSelection(MMScrollAreaMS sa,IList<IList<string>> cbText, int topleftRowID, int topLeftColID, Boolean copyUnitless = false, Boolean updateFirstRowIndependent = true)
        {
            // Writes the clipboard grid cbText into the variables under the grid, starting at
            // topleftRowID and topLeftColID and stopping at the grid's last row and column. Each
            // target cell whose path resolves to a CxvVariableData becomes a request with its data
            // attribute, its units unless copyUnitless, and the text. Example: starting at row 2
            // with two clipboard rows on a three-row grid writes row 2 only.
            if (_saro == null)
                _saro = sa;
            var batchRequests = new CxsBatchRequestData();

            var dt = sa.DataGrid.DataSource;
            int topWidth = dt.Columns.Count;
            int topHeight = dt.Rows.Count;

            var cells = new List<DataCellInfo>();
            bool clipboardWithHeader = false;
            bool firstRowSent = false;
            // Counters start one before the target so the increment at the top of each loop lands
            // on it.
            int rowId = topleftRowID - 1;
            int columnId = topLeftColID - 1;
            for (int i = 0; i < cbText.Count(); i++)
            {
                rowId++;

                if (topHeight < rowId + 1)
                    break;

                columnId = topLeftColID - 1;
   
                for (int j = 0; j < cbText[i].Count(); j++)
                {
                    columnId++;

                    if (topWidth < columnId + 1)
                        break;

                    // In horizontal orientation rows are fields, so on the first cell the
                    // clipboard is checked once for a row header: it has one when the first entry
                    // of each clipboard row equals the label of the field at the same offset from
                    // topleftRowID, checked up to the end of the clipboard or the field list. A
                    // detected header column is then skipped.
                    if (sa.DataOrientation == Orientation.Horizontal)
                    {
                        // determine if clipboard has row header
                        if (i == 0 && j == 0)
                        {
                            int k = 0;
                            clipboardWithHeader = true;
                            for (;  k + topleftRowID < sa.MMFields.Count && k < cbText.Count(); k++)
                            {
                                if (cbText[k][0] != sa.MMFields[k + topleftRowID].Label)
                                {
                                    clipboardWithHeader = false;
                                    break;
                                }
                            }
                        }

                        // jump over row header column
                        if (j == 0 && clipboardWithHeader)
                            continue;

                        // A target column at display position 0 is stepped over, so the value
                        // lands in the next column; stepping past the last column ends the row.
                        if (dt.Columns[columnId].DisplayIndex == 0)
                        {
                            columnId++;
                            if (topWidth < columnId + 1)
                                break;
                        }
                    }
                    DataCellInfo cell = new DataCellInfo(dt.Rows[rowId], dt.Columns[columnId]);
                    cells.Add(cell);
                    // Cells whose path resolves to anything other than a CxvVariableData produce
                    // no request.
                    var variableToBeUpdated = ViewModel.ResolveViewPropertyPath(GetPropPath(cell)) as CxvVariableData;
                    if (variableToBeUpdated != null)
                    {
                        string attr = (variableToBeUpdated.Property as CxvVariableProperty).DataAttributeResolved;
                        // For data paths containing "VAL", text that parses as a double under the
                        // current culture is sent as a number; anything else is sent as text.
                        if (variableToBeUpdated.DataPath.Contains("VAL"))
                        {
                            double dVal;
                            if (double.TryParse(cbText[i][j].ToString(), out dVal))
                                batchRequests.AddRequest(variableToBeUpdated.DataPath, attr, copyUnitless ? null : variableToBeUpdated.Units, dVal);
                            else
                                batchRequests.AddRequest(variableToBeUpdated.DataPath, attr, copyUnitless ? null : variableToBeUpdated.Units, cbText[i][j]);
                        }
                        else
                        {
                            batchRequests.AddRequest(variableToBeUpdated.DataPath, attr, copyUnitless ? null : variableToBeUpdated.Units, cbText[i][j]);
                        }
                    }
                }

                // When updateFirstRowIndependent is set and grid row 0 has just been filled, its
                // requests are sent at once and the data cache refreshed before later rows are
                // built, so their paths resolve against the updated values. Only a paste that
                // starts at row 0 reaches this branch.
                if (rowId == 0 & updateFirstRowIndependent && batchRequests.RequestsCount > 0)
                {
                    ViewModel.ResolvedCxsProvider.StartBatchPaste();
                    ViewModel.ResolvedCxsProvider.BatchSet(batchRequests);
                    ViewModel.ResolvedCxsProvider.EndBatchPaste();
                    firstRowSent = true;
                    batchRequests = new CxsBatchRequestData();
                    sa.UpdateDataCache();
                }
            }

            // Only requests left after that early send count here; a paste that touched row 0
            // alone returns whether that early send happened.
            if (batchRequests.RequestsCount < 1)
                return firstRowSent;

            // The remaining requests go in one batch between StartBatchPaste and EndBatchPaste,
            // after which the grid selection is cleared.
            ViewModel.ResolvedCxsProvider.StartBatchPaste();
            ViewModel.ResolvedCxsProvider.BatchSet(batchRequests);
            ViewModel.ResolvedCxsProvider.EndBatchPaste();
            sa.DataGrid.DeselectAll();

            return true;
        }

        /// <summary>
        /// Monikers for the current selection with value fallback and ID markers on; the selection
        /// is left unchanged, unlike GetMonikersForCopyVariables.
        /// </summary>
        internal Collection<string> GetMonikersForSelectedCopyVariables(MMScrollAreaMS sa)
        {
            if (_saro == null)
                _saro = sa;
            var cells = new List<DataCellInfo>();
            cells.AddRange(_saro.DataGrid.TotalOrderedSelectedCells);

            return GetMonikersFromSelection(cells, ViewModel, GetPropPath, _saro.IgnoreMonikerWithoutAlternatePath, true, true);
        }

        /// <summary>
        /// Dispose(false) does nothing here; only an explicit Dispose clears the caches.
        /// </summary>
        ~MMScrollAreaMSClipboard()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the explicit path clears the per-copy state and drops the control reference.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                Clear();
                _saro = null;
            }
        }

        /// <summary>
        /// Fills Value, which backs Text, UnicodeText and CSV. In vertical orientation with at
        /// least one selected column the column header text is prepended; a blank first header line
        /// is dropped by cutting through two characters past its start, and any failure while doing
        /// so keeps the header as it was. Example: a header of CRLF then Flow, tab, Temp, CRLF
        /// becomes Flow, tab, Temp, CRLF.
        /// </summary>
        internal void SetPlainTextAsCopyResult(GridControlCopyEventArgs e, List<IGridCellData> cellData)
        {
            var copyValue = new StringBuilder();
            if (_saro.DataGrid.SelectedColumns.FirstOrDefault() != null && _saro.DataOrientation == Orientation.Vertical)
            {
                string header = GetColumnHeaderString(_saro, ViewModel);
                //Remove the singal blank column header line.
                try
                {
                    if (!string.IsNullOrWhiteSpace(header))
                    {
                        int pos = header.IndexOf(Environment.NewLine);
                        if (pos > -1 && string.IsNullOrWhiteSpace(header.Substring(0, pos))
                            && header.Length > pos + 2)
                        {
                            header = header.Substring(pos + 2);
                        }
                    }
                }
                catch (ArgumentOutOfRangeException)
                { }
                catch (NullReferenceException)
                { }
                catch (Exception)
                { }
                copyValue.Append(header);
            }

            // The grid copy mode is set to cell values before the event args render cellData into
            // the copied text.
            _saro.DataGrid.ClipboardCopyMode = GridControlClipboardCopyMode.CopyAsCellValue;
            copyValue.Append(e.GenerateTextToCopy(cellData));
            _plainTextAsCopyResult = copyValue.ToString();
        }

        /// <summary>
        /// Header text for the included columns: the label lines from
        /// GetLabelOfNonHeaderOnlyFields, then one line of LabelForCopy values joined by tabs when
        /// any field has one, then CRLF; an all-blank result becomes an empty string. Example:
        /// LabelForCopy values "" and "Q" add a line of tab, Q.
        /// </summary>
        internal static string GetColumnHeaderString(MMScrollAreaMS saro, CxvViewModel viewModel)
        {
            var value = new StringBuilder();
            var selectedFields = GetSelectionIncludedFields(saro);
            GetLabelOfNonHeaderOnlyFields(value, selectedFields, saro, viewModel, true);

            var LabelForCopyValues = new List<string>();
            var hasCopyValues = false;
            foreach (var field in selectedFields)
            {
                if (string.IsNullOrEmpty(field.LabelForCopy))
                    LabelForCopyValues.Add("");
                else
                {
                    LabelForCopyValues.Add(field.LabelForCopy);
                    hasCopyValues = true;
                }
            }
            string copyHeaders = string.Empty;
            if (hasCopyValues && LabelForCopyValues.Count > 0)
                copyHeaders = string.Join("\t", LabelForCopyValues.ToArray());

            if (copyHeaders.Trim().Length > 0)
            {
                // One trailing tab, left when the last field has no LabelForCopy, is cut. Example:
                // "Q" and "" give "Q" plus a tab, which becomes "Q".
                if (copyHeaders.EndsWith("\t"))
                    copyHeaders = copyHeaders.Substring(0, copyHeaders.Length - 1);

                if (value.ToString().Trim().Length > 0)
                {
                    value.Append("\r\n").Append(copyHeaders);
                }
                else
                {
                    value.Append(copyHeaders);
                } 
            }

            if (value.ToString().Trim().Length > 0)
            {
                value.Append("\r\n");
                return value.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Fields for the columns GridControlCopyEventArgs counts as included for the current
        /// selection of rows, columns and cells, in its order; unmapped or null-mapped columns are
        /// skipped.
        /// </summary>
        private static List<MMScrollAreaField> GetSelectionIncludedFields(MMScrollAreaMS saro)
        {
            var dataGrid = saro.DataGrid;
            var includedColumns = GridControlCopyEventArgs.GetOrderedIncludedColumns(dataGrid.DataSource,
                                                                                    dataGrid.SelectedRows.ToList(),
                                                                                    dataGrid.SelectedColumns.ToList(),
                                                                                    dataGrid.SelectedCells.ToList());
            List<MMScrollAreaField> selectedFields = new List<MMScrollAreaField>();
            foreach (BindingDataColumn col in includedColumns)
            {
                if (saro.DataColumnMap.ContainsKey(col))
                {
                    var field = saro.DataColumnMap[col];
                    if (field != null)
                        selectedFields.Add(field);
                }
            }
            return selectedFields;
        }
        #endregion
    }
}
