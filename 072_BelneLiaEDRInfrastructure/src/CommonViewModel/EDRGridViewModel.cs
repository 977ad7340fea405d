/*
 * A view model for an editable data grid whose columns are bound to IATVArray variables of the
 * container application. Refresh builds the columns from the comma-separated variable list, loads
 * the array values into the GridData table and records a status for each cell in CellsInfo, such
 * as error, required, default or disabled. Edits flow the other way through
 * CellValueUpdatedCallBack, which writes the value back to the array, restyles the cell and starts
 * a data check. The context-menu commands (cut, erase, paste, insert, delete) reuse that edit path
 * or rebuild the grid. DataSet and Stream choose which slice of every array is shown, and the
 * m_bInit and _pasting flags hold back per-cell work while bulk work runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonTools;
using Infragistics.Windows.DataPresenter;
using System.Data;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using System.Reflection;
using BelneLia.EDR.Infrastructure.Commands;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonControls;
using Clipboard = System.Windows.Forms.Clipboard;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// Concrete grid view model. The base class provides GridData, the row and column metadata and
    /// the base SetData. This class adds loading values by ATV category, per-cell status tracking
    /// in CellsInfo, locking of variables and elements, and the clipboard and row commands bound to
    /// the context menu.
    /// </summary>
    public class EDRGridViewModel : EDRBaseGridViewModel
    {
        /// <summary>
        /// the cached cells' info
        /// only for contextmenu actions
        /// </summary>
        internal DataPresenterBase.SelectedItemHolder SelectedItems;

        /// <summary>
        /// Whether support Autonuming new record
        /// </summary>
        private bool? m_bAutoAddNewRecord = null;

        /// <summary>
        /// Whether allow delete / insert rows
        /// </summary>
        private bool? m_bAllowInsertDeleteRow = null;

        /// <summary>
        /// Whether generate property grid
        /// </summary>
        private bool m_bIsPropertyGrid = false;

        /// <summary>
        /// Backing fields for the context-menu commands. Each one is created the first time its
        /// ICommand property is read and is then reused, so every binding gets the same instance.
        /// </summary>
        private RelayCommand _cutCommand;

        private RelayCommand _copyCommand;

        private RelayCommand _copyWitDescCommand;

        private RelayCommand _eraserCommand;

        private RelayCommand _pasteCommand;

        private RelayCommand _insertRowCommand;

        private RelayCommand _deleteRowCommand;

        /// <summary>
        /// use this flag to optimize paste action if paste value is error
        /// blank value should be used to replace error value in such scenario
        ///  - the input variable has elements flagged as error (i.e. status bit 16th bit is 1)
        ///  - the error value (this value seems a non-sense value like '9000' or '-1(blank)') need be paste to a cell
        /// 
        ///  the behavior of paste is different in PPE (in CheckData, PPE will set status bit from original data)
        ///  and EDR, in EDR we will validate data and set flag manually ( LayerInGridViewModel.OnDataSetCallback )
        ///  (in which we will call the method: OnDataChanged->LayerInGridViewModel.OnLayerDataChanged->LayerInGridViewModel.ChangeErrorColor)
        /// 
        ///  here is the new solution:
        ///  as the clear action will be executed after paste action (check functions Paste->Clean), we will use this flag
        ///  to mark this pasting action and prevent original validation
        /// </summary>
        private bool _pasting = false;

        /// <summary>
        /// Coordinates gathered by ResetCellStyle(ColumnInfo) and passed to SetCellsCollection as
        /// Error cells. Both error-flagged elements and values outside their bounds end up here.
        /// All three lists are cleared by ClearInformation on every Refresh, so entries from
        /// earlier columns build up until then.
        /// </summary>
        private readonly List<GridCoord> errList = new List<GridCoord>();

        /// <summary>
        /// Coordinates of elements whose data source is the default value; SetCellsCollection marks
        /// these cells Default.
        /// </summary>
        private readonly List<GridCoord> defList = new List<GridCoord>();

        /// <summary>
        /// Passed to SetCellsCollection as the coordinates to mark Highlight.
        /// </summary>
        private readonly List<GridCoord> warList = new List<GridCoord>();

        /// <summary>
        /// Identity equality: two view models are equal only when they are the same instance,
        /// whatever their property values.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        #region Properties

        /// <summary>
        /// The setter raises a change notification on every assignment, even when the value does
        /// not change; ReadProperties writes the field directly and so raises none.
        /// </summary>
        public bool? AutoAddNewRecord
        {
            get { return m_bAutoAddNewRecord; }
            set
            {
                m_bAutoAddNewRecord = value;
                NotifyPropertyChanged("AutoAddNewRecord");
            }
        }

        /// <summary>
        /// Same pattern as AutoAddNewRecord, filled from the AllowInsertDeleteRow property-bag
        /// entry.
        /// </summary>
        public bool? AllowInsertDeleteRow
        {
            get { return m_bAllowInsertDeleteRow; }
            set
            {
                m_bAllowInsertDeleteRow = value;
                NotifyPropertyChanged("AllowInsertDeleteRow");
            }
        }

        /// <summary>
        /// Filled from the IsPropertyGrid property-bag entry; the setter always notifies.
        /// </summary>
        public bool IsPropertyGrid
        {
            get { return m_bIsPropertyGrid; }
            set
            {
                m_bIsPropertyGrid = value;
                NotifyPropertyChanged("IsPropertyGrid");
            }
        }

        /// <summary>
        /// Maps each grid coordinate to a BodyCellInfo holding that cell's edit status. The view
        /// reads it to style cells, and the code here resets its Processed flag after each batch of
        /// changes.
        /// </summary>
        public CellsCollection CellsInfo { get; set; }

        /// <summary>
        /// Raised with a column variable name after a single interactive edit, and once per
        /// affected column after a clean or a paste.
        /// </summary>
        public event GridDataChanged DataChanged;

        /// <summary>
        /// Raised as the last step of SetData, with this view model and the refreshed GridData
        /// table.
        /// </summary>
        public event GridDataReset DataReset;

        /// <summary>
        /// Raised only through FireCellSeletedEvent; CanCellSelect reports whether anyone has
        /// subscribed.
        /// </summary>
        public event GridCellSelected CellSelected;

        #endregion

        #region Constructors

        /// <summary>
        /// The order matters here. CellsInfo must exist before Refresh, because ClearInformation
        /// clears it. ReadProperties must run first so the flags are known. The three callback
        /// commands let the grid route header UOM changes, cell edits and new records back to this
        /// class.
        /// </summary>
        public EDRGridViewModel(IATVApp pApp, EDRPropertyBag propBag)
            : base(pApp, propBag)
        {
            this.CellsInfo = new CellsCollection();

            ReadProperties(propBag);

            this.m_ColHeaderSelChangedCommand = new GridColHeaderSelectChangeCommand(ColumnHeaderChangedCallBack);
            this.m_CellValueChangedCommand = new GridCellValueUpdatedCommand(CellValueUpdatedCallBack);
            this.m_NewRecordAddedCommand = new GridNewRecordAddCommand(NewRecordAddCallBack);

            Refresh();
        }

        #endregion

        #region override methods
        /// <summary>
        /// get a extract string array from current selection
        /// </summary>
        /// <param name="cxsText"></param>
        /// <returns></returns>
        public override object[] Copy(out string cxsText)
        {
            // cxsText gets the current clipboard text before any check, so the caller receives it
            // even when the method then returns null.
            cxsText = Clipboard.GetText();

            object[] arrTaggedStreamText = null;

            if (this.ContainerApp == null)
                return arrTaggedStreamText;

            // use cached cell info
            if ((this.SelectedItems != null) && (this.SelectedItems.Cells.Count > 0))
            {
                // Each selected cell adds an entry of the form !AppName!Input!VName!row, followed
                // by !DataSet when a data set is selected, and then a comma. The row is the
                // record's data index plus one. Example: app Main, variable X, record 0 and
                // DataSet 2 give !Main!Input!X!1!2.
                string streamString = "";
                string applicationheader = "!" + this.ContainerApp.Name;
                foreach (Cell viewCell in this.SelectedItems.Cells)
                {
                    IATVArray iatvArray = null;
                    iatvArray = this.ContainerApp.Arrays[viewCell.Field.Name];

                    if (iatvArray != null)
                    {
                        streamString += applicationheader;
                        streamString += "!" + "Input" + "!" + iatvArray.VName + "!" + (viewCell.Record.DataItemIndex + 1);
                        if (this.DataSet != 0)
                        {
                            streamString += "!" + this.DataSet;
                        }
                    }
                    // The comma is added even when no array matches the field. Such cells leave
                    // empty entries, which the RemoveEmptyEntries split below drops, so the result
                    // can have fewer entries than selected cells.
                    streamString += ",";
                }
                string[] streams = streamString.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);

                arrTaggedStreamText = new object[streams.Length];

                for (int i = 0; i < streams.Length; ++i)
                {
                    arrTaggedStreamText[i] = streams[i];
                }
            }

            return arrTaggedStreamText;
        }

        public override void Refresh()
        {
            // A Refresh already in progress makes any nested call return at once. The same flag
            // makes CellValueUpdatedCallBack skip the data check and the DataChanged event while
            // values are being loaded.
            if (m_bInit) return;

            try
            {
                m_bInit = true;

                ClearInformation();

                SetHeadingCollection();

                List<ColumnInfo> workColumn = null;

                // only column structure based viewmodel will set gridstructure
                if (this.SetGridColumnStructure(out workColumn))
                {
                    // Headers and columns are built first, then the data set and values are loaded
                    // into them, and only after that are locks and statuses applied. When no
                    // variables are configured, only the headings are set and the grid stays
                    // cleared.
                    SetGridHeaderContent(workColumn);

                    SetColumnControlData();

                    SetAllWorkColumns();

                    InitialDataSet();
                    SetData();

                    SetColumnStatus();
                    CheckDataObj();
                }

                // The flag is reset on both the success path and the failure path, so one failed
                // Refresh does not block every later call. NeedRefresh is raised only on success.
                m_bInit = false;
                NeedRefresh = true;
            }
            catch (Exception ex)
            {
                m_bInit = false;
                // The exception is reported and not rethrown, so the caller continues with a
                // partly built grid.
                ErrorReporter.ErrorReporter.ReportError(ex, false, true, true);
            }
        }

        protected override void ClearInformation()
        {
            // All cached cell states and the three status lists are dropped as well, so
            // coordinates from an earlier column layout do not carry over into the rebuilt grid.
            base.ClearInformation();

            this.CellsInfo.Clear();

            errList.Clear();
            defList.Clear();
            warList.Clear();
        }

        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);

            // The values go to the fields and not through the properties, so no change
            // notification is raised while the object is being constructed.
            m_bAutoAddNewRecord = propertyBag.ReadProperty<bool>("AddNewRec", false);
            m_bAllowInsertDeleteRow = propertyBag.ReadProperty<bool>("AllowInsertDeleteRow", false);
            m_bIsPropertyGrid = propertyBag.ReadProperty<bool>("IsPropertyGrid", false);
        }

        /// <summary>
        /// Set column meta data
        /// </summary>
        /// <param name="workColumns">List of column meta data</param>
        /// <returns></returns>
        private bool SetGridColumnStructure(out List<ColumnInfo> workColumns)
        {
            // _variableName is a comma-separated list of the variables to show as columns; for
            // example "A,B,C" gives three candidate columns.
            List<string> ColumnHeaders = EDRControlHelper.ParseString(this._variableName, ",", null);
            workColumns = null;

            // nothing defined in the grid
            if (ColumnHeaders == null || ColumnHeaders.Count == 0)
                return false;

            // get all the columns to be shown and their AtvArray
            workColumns = GetVariableColumnSize(ColumnHeaders);

            return true;
        }

        /// <summary>
        /// SetGridHeaderContent
        /// </summary>
        /// <param name="workColumns">All columns meta data</param>
        private void SetGridHeaderContent(List<ColumnInfo> workColumns)
        {
            // set Auto numbering column data
            SetAutoNumberingData();

            // set the parent column header text
            SetOutterHeaders();

            // assemble columns
            AssembleColumns(workColumns);
        }

        /// <summary>
        /// CellSelected event defines at view model ,decorated by callback method.
        /// </summary>
        /// <returns>if there is no subscribers ,can_CellSelected is false</returns>
        public bool CanCellSelect()
        {
            if (this.CellSelected != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// a method of view model to insert other events(CellSelected) defined in view,generally driven by callback method.
        /// </summary>
        /// <param name="coord"></param>
        public void FireCellSeletedEvent(GridCoord coord)
        {
            if (this.CellSelected != null)
                this.CellSelected(coord);
        }
        /// <summary>
        /// Load language
        /// </summary>
        public override void LoadLanguage()
        {
            // Headers are relabelled only when there is at least one work column. Then list
            // columns get their cached item texts replaced from the list in the current language,
            // and criteria columns have their shown labels translated again row by row.
            if (WorkColumnsInfo.Count > 0)
            {
                ReSetGridHeaderText();
            }

            // The position in WorkColumnsInfo is used directly as the GridData column index, so
            // the two collections line up one to one.
            int GridColIndex = 0;
            foreach (var column in WorkColumnsInfo)
            {
                IATVArray Array = column.WorkData;

                if (Array != null)
                {
                    if (Array.Category == (Int16)ATVVarCategory.atvVCategoryList)
                    {
                        IATVList listarray = EDRControlHelper.GetList(this.m_Service, this.ContainerApp, Array.VType, m_nLanguage);

                        // clear cache
                        column.ColumnCellInfo.BaseCellInfo.InternalList.Clear();

                        for (int x = 0; x < listarray.Count; x++)
                        {
                            column.ColumnCellInfo.BaseCellInfo.InternalList.Add(listarray[x].Item);
                        }
                    }
                    else if (Array.Category == (Int16)ATVVarCategory.atvVCategoryCriteria)
                    {
                        // Only rows from FixedRowNumber onward are relabelled. The zero-based
                        // RowIndex is passed to get_szValues2 with 0 as the second argument.
                        for (int RowIndex = RowsInfo.FixedRowNumber; RowIndex < RowsInfo.Count; RowIndex++)
                        {
                            string val = Array.get_szValues2((short)RowIndex, (short)0);

                            GridData.Rows[RowIndex][GridColIndex] = this.m_Service.GetLabel(this.m_strAppName, val, this.m_nLanguage);
                        }
                    }
                }
                GridColIndex++;
            }
        }

        /// <summary>
        /// reset the header of grid
        /// customized solution - defered with PPE group's solution
        /// </summary>
        private void ReSetGridHeaderText()
        {
            // ColumnsInfo is used rather than WorkColumnsInfo. Sub columns are relabelled only
            // when a column has more than one.
            foreach (ColumnInfo column in this.ColumnsInfo)
            {
                // get column info
                column.ColumnHeaderInfo.Value = this.m_Service.GetLabel(this.m_strAppName, column.ColVarName, this.m_nLanguage);

                // get sub column info
                if (column.SubColumnNumber > 1)
                {
                    foreach (ColumnInfo subcolumn in column.SubColumns)
                    {
                        subcolumn.ColumnHeaderInfo.Value = this.m_Service.GetLabel(this.m_strAppName, subcolumn.ColVarName, this.m_nLanguage);
                    }
                }
            }
        }

        /// <summary>
        /// Notify grid data changes
        /// Low risk of side effect for Pipe/Tool/Trim run.
        /// </summary>
        public override void StatusNotify()
        {
            // The Status values of all bound arrays are multiplied together, so one array with
            // status 0 makes the result 0; statuses 1, 2 and 3 give 6. Columns without an array do
            // not affect the product.
            int StatusNotifyValue = 1;
            foreach (var item in WorkColumnsInfo)
            {
                if (item.WorkData != null)
                {
                    StatusNotifyValue *= item.WorkData.Status;
                }
            }

            // The browser's StatusNotify method is called by late binding with the product and
            // _parentName. If the object has no such method, InvokeMember throws.
            this.ContainerApp.ATVBrowser.GetType().InvokeMember("StatusNotify", BindingFlags.InvokeMethod
                    , null, this.ContainerApp.ATVBrowser, new object[] { StatusNotifyValue, _parentName });
        }
        #endregion

        #region  viewmodel methods
        /// <summary>
        /// Variables listed in m_lstLockVariable are disabled first. For grids that are not spread
        /// grids, each column's enabled state is then set from its array's element flags.
        /// </summary>
        private void SetColumnStatus()
        {
            short inSet = (short)DataSet;
            short inStream = (short)Stream;

            // lock the configured variables
            foreach (string varname in this.m_lstLockVariable)
            {
                this.EnableControl(false, varname);
            }

            // grid controls for channel nodes
            if (!IsSpreadGrid)
            {
                //row level disable
                foreach (ColumnInfo colInfo in WorkColumnsInfo)
                {
                    if (colInfo.WorkData != null)
                    {
                        // The loop starts at element 1 and stops before the size that
                        // GetValidStreamSetSize returns. Each call overwrites the column flag, so
                        // the element checked last decides it. With a valid size of 1 the loop
                        // does not run at all.
                        for (short Index = 1; Index < colInfo.WorkData.GetValidStreamSetSize(ref inSet, ref inStream); Index++)
                        {
                            ResetColumnStatus(colInfo, colInfo.WorkData.get_EnabledElement4(Index, inSet, inStream));
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Loads the inclusive rows staRow to endRow of one column from its array into GridData,
        /// formatting by the array's category. It then sets the column's enabled state and
        /// recomputes each cell's status. Grid row Index is read as array element Index+1 in the
        /// current DataSet and Stream, and every loop stops at the first row outside GridData.
        /// </summary>
        public override void SetCellData(ColumnInfo cInfo, int staRow, int endRow, string varName, int index)
        {
            // When index is -100, only numeric columns go on; columns of any other category return
            // with nothing changed.
            if (index == -100 && cInfo.WorkData.Category != (short)ATVVarCategory.atvVCategoryNumeric)
                return;

            // unitCls can be null for types without units; the list and text branches check for
            // that before formatting.
            IATVUOMCls unitCls = this.m_Service.GetUom(cInfo.WorkData.VType);

            switch (cInfo.WorkData.Category)
            {
                case (Int16)ATVVarCategory.atvVCategoryNumeric:
                case (Int16)ATVVarCategory.atvVCategoryPercF:
                    {
                        #region numeric
                        #region check Uom
                        // For numeric columns the header's UOM combo follows the array's unit. If
                        // they differ, the combo selection moves to that unit's index. The header
                        // UOM is then set to the array's unit in every case.
                        if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric)
                        {
                            if (cInfo.WorkData.Uom != cInfo.ColumnHeaderInfo.UOM)
                            {
                                int UomIndx = m_Service.GetUom(cInfo.WorkData.VType).GetUOMIndex(cInfo.WorkData.Uom);
                                if (UomIndx != cInfo.ColumnHeaderInfo.InternalList.SelectedIndex)
                                {
                                    cInfo.ColumnHeaderInfo.InternalList.SelectedIndex = UomIndx;
                                }
                            }
                            cInfo.ColumnHeaderInfo.UOM = cInfo.WorkData.Uom;
                        }
                        #endregion

                        #region set cell value and cell bound
                        // The current bounds are passed by reference to GetBound, which returns
                        // the bounds and their unit for this variable. They replace the rule's
                        // values, so later checks in CalculateBound and IsOutOfBound compare
                        // against them.
                        float lowerBound = (float)cInfo.ColumnCellInfo.ValidationRule.LowerBound;
                        float upperBound = (float)cInfo.ColumnCellInfo.ValidationRule.UpperBound;
                        string uomBound = cInfo.WorkData.Uom;
                        string vName = cInfo.WorkData.VName;
                        (this.ContainerApp.ATVService as IATVService).GetBound(ref this.m_strAppName, ref vName, ref upperBound, ref lowerBound, ref uomBound);
                        cInfo.ColumnCellInfo.ValidationRule.LowerBound = lowerBound;
                        cInfo.ColumnCellInfo.ValidationRule.UpperBound = upperBound;
                        cInfo.ColumnCellInfo.ValidationRule.UOMBound = uomBound;

                        for (int Index = staRow; Index <= endRow; Index++)
                        {
                            if (IsOutOfRange(Index))
                            {
                                break;
                            }

                            string cellValue = cInfo.WorkData.get_szValues3((short)(Index + 1), (short)DataSet, (short)Stream);

                            // A cell is written only when its text differs from the array value,
                            // so unchanged cells raise no column-change events on the DataRow.
                            if (GridData.Rows[Index][cInfo.ColumnIndex].ToString() != cellValue)
                            {
                                // A non-empty numeric value is converted to double and formatted
                                // by Trim_Renamed with the header's selected UOM index. Percentage
                                // values and blank strings are stored as they were read.
                                if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric && !string.IsNullOrWhiteSpace(cellValue))
                                {
                                    GridData.Rows[Index][cInfo.ColumnIndex] = unitCls.Trim_Renamed(EDRControlHelper.CDouble(cellValue),
                                                                                                        (short)cInfo.ColumnHeaderInfo.InternalList.SelectedIndex, false);
                                }
                                else
                                {
                                    GridData.Rows[Index][cInfo.ColumnIndex] = cellValue;
                                }
                            }
                        }
                        #endregion

                        break;
                        #endregion
                    }
                case (Int16)ATVVarCategory.atvVCategoryList:
                    #region list box
                    // The list is looked up by the array's type and the current language.
                    // GetListIndex then finds the position of each stored value in it.
                    IATVList options = EDRControlHelper.GetList(this.m_Service, this.ContainerApp, this.GetVType(cInfo.WorkData), this.m_nLanguage);

                    for (int Index = staRow; Index <= endRow; Index++)
                    {
                        if (IsOutOfRange(Index))
                        {
                            break;
                        }

                        int indx = options.GetListIndex(cInfo.WorkData.get_szValues3((short)(Index + 1), (short)DataSet, (short)Stream));

                        // The cell first shows the element's text, formatted through the unit
                        // class when one exists and the text is not empty.
                        if (unitCls != null && cInfo.WorkData.get_Text3((short)(Index + 1), (short)DataSet, (short)Stream) != "")
                        {
                            GridData.Rows[Index][cInfo.ColumnIndex] =
                                unitCls.Trim_Renamed(EDRControlHelper.CDouble(cInfo.WorkData.get_Text3((short)(Index + 1), (short)DataSet, (short)Stream)), unitCls.GetUOMIndex(cInfo.WorkData.Uom), false);
                        }
                        else
                        {
                            GridData.Rows[Index][cInfo.ColumnIndex] = cInfo.WorkData.get_Text3((short)(Index + 1), (short)DataSet, (short)Stream);
                        }

                        // When the stored value matches a list entry, the cached item text
                        // replaces the shown value and is also written back as the element's text.
                        // Otherwise SetMatName resolves a material name into the element's text,
                        // and the cell is filled from that text.
                        if (indx != ATVUNDEFINEDINT)
                        {
                            GridData.Rows[Index][cInfo.ColumnIndex] = cInfo.ColumnCellInfo.BaseCellInfo.InternalList[indx];
                            cInfo.WorkData.set_Text3((short)(Index + 1), (short)DataSet, (short)Stream, cInfo.ColumnCellInfo.BaseCellInfo.InternalList[indx]);
                        }
                        else
                        {
                            SetMatName(cInfo.WorkData, Index + 1);
                            if (unitCls != null && !string.IsNullOrEmpty(cInfo.WorkData.get_Text3((short)(Index + 1), (short)DataSet, (short)Stream)))
                            {
                                GridData.Rows[Index][cInfo.ColumnIndex] =
                                    unitCls.Trim_Renamed(EDRControlHelper.CDouble(cInfo.WorkData.get_Text3((short)(Index + 1), (short)DataSet, (short)Stream)), unitCls.GetUOMIndex(cInfo.WorkData.Uom), false);
                            }
                            else
                            {
                                GridData.Rows[Index][cInfo.ColumnIndex] = cInfo.WorkData.get_Text3((short)(Index + 1), (short)DataSet, (short)Stream);
                            }
                        }
                    }

                    #endregion
                    break;
                case (Int16)ATVVarCategory.atvVCategoryCriteria:
                    #region criteria set
                    for (int Index = staRow; Index <= endRow; Index++)
                    {
                        if (IsOutOfRange(Index))
                        {
                            break;
                        }

                        // The raw criteria value is shown as its label in the current language.
                        string tempCri = cInfo.WorkData.get_Values3((short)(Index + 1), (short)DataSet, "", (short)Stream).ToString();
                        GridData.Rows[Index][cInfo.ColumnIndex] = this.m_Service.GetLabel(this.m_strAppName, tempCri, this.m_nLanguage);
                    }
                    break;
                #endregion
                default:
                    #region text box
                    for (int Index = staRow; Index <= endRow; Index++)
                    {
                        if (IsOutOfRange(Index))
                        {
                            break;
                        }

                        // Each row is wrapped on its own, so a failed read or conversion is
                        // reported and the loop moves on to the next row.
                        try
                        {
                            object corValue = cInfo.WorkData.get_Values3((short)(Index + 1), (short)DataSet, "", (short)Stream);
                            string corValString = string.Empty;

                            if (corValue != null)
                            {
                                corValString = corValue.ToString();
                            }

                            if (unitCls != null && !string.IsNullOrEmpty(corValString))
                            {
                                GridData.Rows[Index][cInfo.ColumnIndex] = unitCls.Trim_Renamed(EDRControlHelper.CDouble(corValString),
                                                                                                unitCls.GetUOMIndex(cInfo.WorkData.Uom), false);
                            }
                            else
                            {
                                // Values without a unit class, and empty values, are shown trimmed
                                // of surrounding whitespace.
                                GridData.Rows[Index][cInfo.ColumnIndex] = corValString.Trim();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorReporter.ErrorReporter.ReportError("EDRGridViewModel", ErrorLevel.Error, ex.Message, false, true, true);
                        }
                    }
                    break;
                    #endregion
            }

            // With a stream selected, the column's enabled state comes from the array's stream
            // flag; otherwise EnableControl(ColumnInfo) decides it. Both are skipped when varName
            // is given.
            if (Stream > 0)
            {
                if (string.IsNullOrEmpty(varName))
                {
                    EnableControl(cInfo.WorkData.get_EnabledStream((short)Stream), cInfo.ColVarName);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(varName))
                {
                    EnableControl(cInfo);
                }
            }

            // Every loaded row has its status recomputed. ResetCellStyle adds a cell to CellsInfo
            // only when it is missing, so the assignment afterwards updates the status of cells
            // that were already there.
            for (int Index = staRow; Index <= endRow; Index++)
            {
                if (IsOutOfRange(Index))
                {
                    break;
                }

                KeyValuePair<GridCoord, BodyCellInfo> specCell;
                this.ResetCellStyle(cInfo, Index, out specCell);

                this.CellsInfo[specCell.Key].EditStatus = specCell.Value.EditStatus;
            }
        }

        /// <summary>
        /// True for negative rows and for rows at or past GridData.Rows.Count; with 10 rows, -1 and
        /// 10 are out of range and 0 to 9 are not.
        /// </summary>
        private bool IsOutOfRange(int row)
        {
            return row >= GridData.Rows.Count || row < 0 ? true : false;
        }

        /// <summary>
        /// Spread grids are enabled element by element; other grids are enabled for the whole
        /// column from the array's Enabled flag.
        /// </summary>
        public void EnableControl(ColumnInfo cInfo)
        {
            if (IsSpreadGrid)
            {
                this.EnableSpreadCtrl(cInfo);
            }
            else
            {
                this.EnableGridCtrl(cInfo.WorkData.Enabled, cInfo.WorkData.VName);
            }
        }

        /// <summary>
        /// This override always works at column level through EnableGridCtrl, whether or not the
        /// grid is a spread grid.
        /// </summary>
        public override void EnableControl(bool bEnable, string variableName)
        {
            this.EnableGridCtrl(bEnable, variableName);
        }

        /// <summary>
        /// Only spread grids use row; other grids ignore it and switch whole columns.
        /// </summary>
        public void EnableControl(bool bEnable, string variableName, int row)
        {
            if (IsSpreadGrid)
            {
                this.EnableSpreadControl(bEnable, variableName, row);
            }
            else
            {
                this.EnableGridCtrl(bEnable, variableName);
            }
        }

        /// <summary>
        /// An empty variableName with row 0 switches the whole grid. An empty name with any other
        /// row applies to that row of every work column. Otherwise only the columns named in the
        /// comma-separated list are changed.
        /// </summary>
        public void EnableSpreadControl(bool bEnable, string variableName, int row)
        {
            int fieldIndex = row;
            if (string.IsNullOrEmpty(variableName))
            {
                if (row == 0)
                {
                    this.Enabled = bEnable;
                    return;
                }

                foreach (var colInfo in this.WorkColumnsInfo)
                {
                    if (colInfo.WorkData != null)
                    {
                        // A row at or past SizePerSet is mapped into the current data set by
                        // removing the earlier sets; with SizePerSet 5, DataSet 3 and row 12,
                        // fieldIndex becomes 12 - 5*2 = 2. fieldIndex keeps that remapped value
                        // for the remaining columns.
                        if (fieldIndex >= colInfo.WorkData.SizePerSet)
                        {
                            fieldIndex = row - (colInfo.WorkData.SizePerSet * (DataSet - 1));
                        }

                        this.EnableColumn(colInfo, bEnable, fieldIndex);
                    }
                }
            }
            else
            {
                List<string> enableVars = EDRControlHelper.ParseString(variableName, ",", null);
                foreach (var colInfo in this.WorkColumnsInfo)
                {
                    if (enableVars.Contains(colInfo.ColVarName))
                    {
                        var atvArray = this.AtvApp.Arrays[colInfo.ColVarName] as IATVArray;
                        // In this branch the remapping also needs an array and a DataSet above 0.
                        if (atvArray != null && fieldIndex >= atvArray.SizePerSet && this.DataSet > 0)
                        {
                            fieldIndex = row - (atvArray.SizePerSet * (DataSet - 1));
                        }

                        this.EnableColumn(colInfo, bEnable, fieldIndex);
                    }
                }
            }
        }

        private void EnableSymmetricCtrl()
        {

        }

        /// <summary>
        /// index is the flat offset of the current set inside the array: the offset of the stream
        /// plus the offset of the set. With SetsPerStream 2, SizePerSet 4, CurrentStream 2 and
        /// CurrentSet 2, it is 1*2*4 + 1*4 = 12. Visible row ii then maps to element ii+index+1.
        /// </summary>
        private void EnableSpreadCtrl(ColumnInfo cInfo)
        {
            int index = 0;
            if (cInfo.WorkData.CurrentStream > 0)
            {
                index = (cInfo.WorkData.CurrentStream - 1) * cInfo.WorkData.SetsPerStream * cInfo.WorkData.SizePerSet + (cInfo.WorkData.CurrentSet - 1) * cInfo.WorkData.SizePerSet;
            }
            else
            {
                index = (cInfo.WorkData.CurrentSet - 1) * cInfo.WorkData.SizePerSet;
            }
            // StartRow is included and EndRow is not. Rows whose element lies past GetSize are
            // disabled.
            for (int ii = this.StartRow; ii < this.EndRow; ++ii)
            {
                if (cInfo.WorkData.GetSize() > ii + index)
                {
                    this.EnableControl(cInfo.WorkData.get_EnabledElement((short)(ii + index + 1)), cInfo.WorkData.VName, ii);
                }
                else
                {
                    this.EnableControl(false, cInfo.WorkData.VName, ii);
                }
            }
        }

        /// <summary>
        /// An empty name sets the grid's Enabled flag and every header control in ColumnsInfo. A
        /// list of names changes only the matching work columns.
        /// </summary>
        private void EnableGridCtrl(bool bEnable, string variableName)
        {
            if (string.IsNullOrEmpty(variableName))
            {
                this.Enabled = bEnable;
                foreach (ColumnInfo colInfo in this.ColumnsInfo)
                {
                    ResetGridHeaderControlStatus(colInfo, bEnable);
                }
            }
            else
            {
                List<string> enableVars = EDRControlHelper.ParseString(variableName, ",", null);
                foreach (var colInfo in this.WorkColumnsInfo)
                {
                    if (enableVars.Contains(colInfo.ColVarName))
                    {
                        this.EnableColumn(colInfo, bEnable);
                    }
                }
            }
        }

        /// <summary>
        /// Handle variable level lock
        /// </summary>
        /// <param name="varName">variable name</param>
        public override void LockVariable(string varName, bool doLock)
        {
            // An empty name is ignored, because EnableControl treats an empty name as the whole
            // grid.
            if (string.IsNullOrEmpty(varName))
            {
                return;
            }
            this.EnableControl(!doLock, varName);
        }

        /// <summary>
        /// Lock a specified element
        /// </summary>
        /// <param name="varName">variable name</param>
        /// <param name="element">element</param>
        /// <param name="doLock">lock flag</param>
        public void LockVariableElement(string varName, int element, bool doLock)
        {
            // An empty name is ignored here too, for the same reason as in LockVariable.
            if (string.IsNullOrEmpty(varName))
            {
                return;
            }
            this.EnableControl(!doLock, varName, element);
        }

        /// <summary>
        /// Lock a specific element of all array properties
        /// </summary>
        /// <param name="element"></param>
        /// <param name="doLock"></param>
        public void LockElement(int element, bool doLock)
        {
            // The name is left empty on purpose. In spread grids the element is locked in every
            // work column, and element 0 switches the whole grid; in other grids the whole grid is
            // switched.
            this.EnableControl(!doLock, string.Empty, element);
        }

        /// <summary>
        /// Looks up the work column by a case-insensitive name match; names that match no column
        /// are ignored.
        /// </summary>
        public void ChangeColor(string varName, int index, int newStatus)
        {
            IATVArray Array = null;
            foreach (var columnInfo in this.WorkColumnsInfo)
            {
                if (string.Compare(varName, columnInfo.ColVarName, true) == 0)
                {
                    Array = columnInfo.WorkData;
                    break;
                }
            }

            if (Array == null)
            {
                return;
            }

            // When the array has no per-stream sets, indices outside the current data set are
            // ignored; with SizePerSet 5 and DataSet 2, only 6 to 10 get past this check.
            if ((Array.SizePerSet * (this.DataSet - 1) >= index || Array.SizePerSet * DataSet < index) && Array.ActualSetsPerStream == 0)
            {
                return;
            }

            // An element flagged as an error marks the grid incomplete at once, without a full
            // check.
            if (Array.get_ErrorElement((short)index))
            {
                this.NotifyCompleteness(false);
                return;
            }

            // Arrays that are complete and whose element did not come from a default value trigger
            // a full completeness check. During a paste this is skipped, because Paste runs one
            // check at the end.
            if (Array.get_Source((short)index) != ATVDataSource.atvSourceDefaultValue
                && Array.IsComplete && !this._pasting)
            {
                CheckDataIncompleteness();
            }
        }

        /// <summary>
        /// Nothing happens until a cell has been edited, because CurEditCell is set by
        /// CellValueUpdatedCallBack.
        /// </summary>
        public void Delete()
        {
            if (this.CurEditCell == null)
            {
                return;
            }

            // Vertical grids remove the element for the edited row, horizontal grids the element
            // for the edited column, numbered from 1. It is removed from every column's array in
            // the current data set, and SetData reloads the values.
            short Indx = (short)((this.GridOrientation == DataOrientation.Vertical) ? (this.CurEditCell.Coordinate.RowIndex + 1) : (this.CurEditCell.Coordinate.ColIndex + 1));

            foreach (var colInfo in this.WorkColumnsInfo)
            {
                if (colInfo.WorkData != null)
                {
                    colInfo.WorkData.CurrentSet = (short)DataSet;
                    colInfo.WorkData.Remove(Indx, 0);
                }
            }

            SetData();
        }

        public void Insert()
        {
            if (this.CurEditCell == null)
            {
                return;
            }

            // Same index rule as Delete. An empty element is inserted instead, and a full Refresh
            // follows rather than SetData.
            short Indx = (short)((this.GridOrientation == DataOrientation.Vertical) ? (this.CurEditCell.Coordinate.RowIndex + 1) : (this.CurEditCell.Coordinate.ColIndex + 1));

            foreach (var colInfo in this.WorkColumnsInfo)
            {
                if (colInfo.WorkData != null)
                {
                    colInfo.WorkData.CurrentSet = (short)DataSet;
                    colInfo.WorkData.Insert(string.Empty, Indx);
                }
            }

            Refresh();
        }

        #endregion

        #region utilities methods
        /// <summary>
        /// Enabling restyles every row of the column first. Disabling only changes the column flag.
        /// The header UOM control follows the state only for numeric columns.
        /// </summary>
        private void EnableColumn(ColumnInfo cinfo, bool bEnable)
        {
            if (bEnable)
            {
                this.ResetCellStyle(cinfo);
            }

            ResetColumnStatus(cinfo, bEnable);

            if (cinfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric)
            {
                ResetGridHeaderControlStatus(cinfo, bEnable);
            }
        }

        /// <summary>
        /// Row-level variant. Enabling recomputes that cell's style; disabling stores a Disable
        /// entry for it, replacing any earlier status. Rows out of range do nothing.
        /// </summary>
        private void EnableColumn(ColumnInfo cinfo, bool bEnable, int row)
        {
            if (IsOutOfRange(row))
            {
                return;
            }

            var specCell = new KeyValuePair<GridCoord, BodyCellInfo>(new GridCoord(-1, -1), null);

            if (bEnable)
            {
                this.ResetCellStyle(cinfo, row, out specCell);
            }
            else
            {
                GridCoord coor = new GridCoord(row, cinfo.ColumnIndex);
                specCell = new KeyValuePair<GridCoord, BodyCellInfo>(coor, new BodyCellInfo() { Coordinate = coor, EditStatus = ControlStatus.Disable });
            }

            // The value stays null when no entry was produced, so the placeholder key (-1,-1) is
            // never written.
            if (specCell.Value != null)
            {
                this.CellsInfo[specCell.Key] = specCell.Value;
            }
        }

        /// <summary>
        /// Reset cell style for all columns
        /// </summary>
        /// <param name="cinfo"></param>
        private void ResetCellStyle(ColumnInfo cinfo)
        {
            // Walks every row up to RowsInfo.RowsNumber. Error-flagged and out-of-bound cells go
            // into errList without duplicates, and default-sourced cells go into defList.
            // CellsInfo is then rebuilt through SetCellsCollection.
            for (int rowIndex = 0; rowIndex < this.RowsInfo.RowsNumber; ++rowIndex)
            {
                List<GridCoord> tempErrList = this.ChangeErrorColor(cinfo.ColumnIndex, rowIndex, cinfo.WorkData.get_ErrorElement3((short)(rowIndex + 1), (short)this.DataSet, (short)this.Stream));
                List<GridCoord> tempWarnList = this.RecheckBound(cinfo, rowIndex);

                foreach (GridCoord pos in tempErrList)
                {
                    if (!errList.Contains(pos))
                    {
                        errList.Add(pos);
                    }
                }


                foreach (GridCoord pos in tempWarnList)
                {
                    if (!errList.Contains(pos))
                    {
                        errList.Add(pos);
                    }
                }

                //make it as Default when the value is default value
                if (cinfo.WorkData.get_Source3((short)(rowIndex + 1), (short)this.DataSet, (short)this.Stream) == ATVDataSource.atvSourceDefaultValue)
                {
                    defList.Add(new GridCoord(rowIndex, (short)cinfo.ColumnIndex));
                }
            }

            SetCellsCollection(errList, warList, defList);
        }


        /// <summary>
        /// Reset cell color 
        /// Called by EC Grid
        /// </summary>
        /// <param name="cinfo"></param>
        private void ResetCellStyle(ColumnInfo cinfo, int row, out KeyValuePair<GridCoord, BodyCellInfo> specCell)
        {
            // When WorkData is null, specCell keeps the key (-1,-1) with a null value, and callers
            // test for that value before they store anything.
            GridCoord defaultCoor = new GridCoord(-1, -1);
            //initialize to unavailable value
            specCell = new KeyValuePair<GridCoord, BodyCellInfo>(defaultCoor, null);

            if (cinfo.WorkData != null)
            {
                // Order of priority: an error or a required-but-empty element comes first, then a
                // value out of bound, and only then the status from GetCellEditStatus.
                bool bIsError = this.ChangeErrorColor(cinfo, row, out specCell);

                bool bBoundMatch = false;

                if (!bIsError)
                {
                    bBoundMatch = this.RecheckBound(cinfo, row, out specCell);
                }

                if (!bIsError && !bBoundMatch)
                {
                    GridCoord coord = new GridCoord(row, cinfo.ColumnIndex);
                    specCell = new KeyValuePair<GridCoord, BodyCellInfo>(coord, new BodyCellInfo() { Coordinate = coord, EditStatus = this.GetCellEditStatus(cinfo, row) });
                }

                // The cell is added only when its coordinate is missing; an existing entry is left
                // for the caller to replace.
                if (!this.CellsInfo.ContainsKey(specCell.Key))
                {
                    this.CellsInfo.Add(specCell.Key, specCell.Value);
                }
            }
        }

        /// <summary>
        /// Spread grids use the element's enabled flag and other grids the array-wide Enabled flag.
        /// An enabled cell takes its status from the data source: default, user-entered or
        /// calculated, and otherwise Normal.
        /// </summary>
        private ControlStatus GetCellEditStatus(ColumnInfo cinfo, int row)
        {
            ControlStatus esTemp = ControlStatus.Normal;

            if ((!cinfo.WorkData.get_EnabledElement4((short)(row + 1), (short)DataSet, (short)Stream) && IsSpreadGrid) ||
                (!this.IsSpreadGrid && !cinfo.WorkData.Enabled))
            {
                esTemp = ControlStatus.Disable;
            }
            else
            {
                if (cinfo.WorkData.get_Source3((short)(row + 1), (short)DataSet, (short)Stream) == ATVDataSource.atvSourceDefaultValue)
                {
                    esTemp = ControlStatus.Default;
                }
                else if (cinfo.WorkData.get_Source3((short)(row + 1), (short)DataSet, (short)Stream) == ATVDataSource.atvSourceUserEntered)
                {
                    esTemp = ControlStatus.UserEntered;
                }
                else if (cinfo.WorkData.get_Source3((short)(row + 1), (short)DataSet, (short)Stream) == ATVDataSource.atvSourceCalculated)
                {
                    esTemp = ControlStatus.Calculated;
                }
            }
            return esTemp;
        }

        /// <summary>
        /// First takes a snapshot of the entries whose coordinate is in none of the three lists. It
        /// then adds an Error entry for each coordinate in errList, a Highlight entry for warnList
        /// and a Default entry for defList, in that order, and finally adds the snapshot entries
        /// again.
        /// </summary>
        private void SetCellsCollection(List<GridCoord> errList, List<GridCoord> warnList, List<GridCoord> defList)
        {
            List<KeyValuePair<GridCoord, BodyCellInfo>> editList = new List<KeyValuePair<GridCoord, BodyCellInfo>>();
            foreach (var pair in this.CellsInfo)
            {
                if (!errList.Contains(pair.Key) && !warnList.Contains(pair.Key) && !defList.Contains(pair.Key))
                {
                    editList.Add(pair);
                }
            }

            foreach (GridCoord pos in errList)
            {
                this.CellsInfo.Add(pos, new BodyCellInfo() { Coordinate = pos, EditStatus = ControlStatus.Error });
            }

            foreach (GridCoord pos in warnList)
            {
                this.CellsInfo.Add(pos, new BodyCellInfo() { Coordinate = pos, EditStatus = ControlStatus.Highlight });
            }

            foreach (GridCoord pos in defList)
            {
                this.CellsInfo.Add(pos, new BodyCellInfo() { Coordinate = pos, EditStatus = ControlStatus.Default });
            }

            foreach (var edit in editList)
            {
                this.CellsInfo.Add(edit.Key, edit.Value);
            }
        }

        /// <summary>
        /// Only numeric and percentage columns whose cell text is a number are checked.
        /// CalculateBound first converts the bounds into the array's current unit. The returned
        /// list holds at most one coordinate.
        /// </summary>
        private List<GridCoord> RecheckBound(ColumnInfo cinfo, int row)
        {
            List<GridCoord> warnList = new List<GridCoord>();

            string textValue = this.GridData.Rows[row][cinfo.ColumnIndex].ToString();

            if (cinfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric
            || cinfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryPercF)
            {
                if (EDRControlHelper.IsNum(textValue) == true)
                {
                    double value = Convert.ToDouble(textValue);
                    CalculateBound(cinfo);
                    if (IsOutOfBound(value, cinfo))
                    {
                        warnList.Add(new GridCoord(row, cinfo.ColumnIndex));
                    }
                }
            }

            return warnList;
        }

        /// <summary>
        /// Same test as the list version, but an out-of-bound cell is returned through specCell
        /// with status Error and the result is true.
        /// </summary>
        private bool RecheckBound(ColumnInfo cinfo, int row, out KeyValuePair<GridCoord, BodyCellInfo> specCell)
        {
            specCell = new KeyValuePair<GridCoord, BodyCellInfo>(new GridCoord(-1, -1), null);

            bool bIsOutOfBound = false;
            string textValue = this.GridData.Rows[row][cinfo.ColumnIndex].ToString();

            if (cinfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric
            || cinfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryPercF)
            {
                if (EDRControlHelper.IsNum(textValue) == true)
                {
                    double value = Convert.ToDouble(textValue);
                    CalculateBound(cinfo);
                    if (IsOutOfBound(value, cinfo))
                    {
                        bIsOutOfBound = true;
                        GridCoord coord = new GridCoord(row, cinfo.ColumnIndex);
                        BodyCellInfo info = new BodyCellInfo() { Coordinate = coord, EditStatus=ControlStatus.Error };
                        specCell = new KeyValuePair<GridCoord, BodyCellInfo>(coord, info);
                    }
                }
            }

            return bIsOutOfBound;
        }

        /// <summary>
        /// A bound below -1E+34, or equal lower and upper bounds, turns the check off. Otherwise
        /// both bounds count as inside: with bounds 0 and 100, a value of 100 passes and 100.1
        /// fails.
        /// </summary>
        private bool IsOutOfBound(double value, ColumnInfo cinfo)
        {
            bool bIsOutOfBound = false;
            //deferred: optimization: move the validation of bound in "ColumnInfo" class
            //because this field is used by some type of grid control only, but need in other modules
            if (cinfo.ColumnCellInfo.ValidationRule.UpperBound < -1E+34
            || cinfo.ColumnCellInfo.ValidationRule.LowerBound < -1E+34
            || cinfo.ColumnCellInfo.ValidationRule.UpperBound == cinfo.ColumnCellInfo.ValidationRule.LowerBound)   //some variable, such as "channel dims" is behaving as this situation
            {
                bIsOutOfBound = false;
            }
            else if (value > cinfo.ColumnCellInfo.ValidationRule.UpperBound || value < cinfo.ColumnCellInfo.ValidationRule.LowerBound)
            {
                bIsOutOfBound = true;
            }
            else
            {
                bIsOutOfBound = false;
            }

            return bIsOutOfBound;
        }

        /// <summary>
        /// Returns a one-element list holding (row, col) when bError is true, and an empty list
        /// otherwise.
        /// </summary>
        private List<GridCoord> ChangeErrorColor(int col, int row, bool bError)
        {
            List<GridCoord> errList = new List<GridCoord>();

            if (bError)
            {
                errList.Add(new GridCoord(row, col));
            }

            return errList;
        }



        /// <summary>
        /// change the color of error cells
        /// </summary>
        /// <param name="variableName">variable name which is discriminator</param>
        /// <param name="row">actual index in UI grid</param>
        /// <param name="newStatus">new status</param>
        public void ChangeErrorColor(string variableName, int row, bool newStatus)
        {
            // Restyles one row of the column whose name matches exactly, which is case-sensitive
            // unlike ChangeColor. It stores the result, reruns the completeness check and marks
            // the grid for redrawing.
            var specCell = new KeyValuePair<GridCoord, BodyCellInfo>(new GridCoord(-1, -1), null);

            int fieldIndex = row;
            foreach (var colInfo in this.WorkColumnsInfo)
            {
                if (colInfo.ColVarName.Equals(variableName) && colInfo.WorkData != null)
                {
                    // As in EnableSpreadControl, a row past the first set is mapped into the
                    // current data set when DataSet is above 1; with SizePerSet 4, DataSet 2 and
                    // row 6, fieldIndex becomes 2.
                    if (fieldIndex >= colInfo.WorkData.SizePerSet && this.DataSet > 1)
                    {
                        fieldIndex = row - (colInfo.WorkData.SizePerSet * (DataSet - 1));
                    }

                    // A row out of range returns before the completeness check and the redraw
                    // flags.
                    if (IsOutOfRange(fieldIndex))
                    {
                        return;
                    }

                    this.ResetCellStyle(colInfo, fieldIndex, out specCell);
                }
            }

            if (specCell.Value != null)
            {
                this.CellsInfo[specCell.Key] = specCell.Value;
            }

            this.CheckDataIncompleteness();
            this.CellsInfo.Processed = false;
            this.NeedRefresh = true;
        }

        /// <summary>
        /// change the color marker for error or required cell
        /// EC Grid
        /// </summary>
        /// <param name="cinfo"></param>
        /// <param name="row"></param>
        private bool ChangeErrorColor(ColumnInfo cinfo, int row, out KeyValuePair<GridCoord, BodyCellInfo> specCell)
        {
            //the current array set
            int index = 0;

            specCell = new KeyValuePair<GridCoord, BodyCellInfo>(new GridCoord(-1, -1), null);


            // index is the flat zero-based position of row across streams and sets, used for the
            // required and status lookups. With no stream, CurrentSet 3, SizePerSet 4 and row 1,
            // it is 2*4 + 1 = 9, so element 10 is read.
            if (cinfo.WorkData.CurrentStream > 0 && cinfo.WorkData.SetsPerStream > 0)
            {
                index = (cinfo.WorkData.CurrentStream - 1) * cinfo.WorkData.SetsPerStream * cinfo.WorkData.SizePerSet + (cinfo.WorkData.CurrentSet - 1) * cinfo.WorkData.SizePerSet + row;
            }
            else
            {
                index = (cinfo.WorkData.CurrentSet - 1) * cinfo.WorkData.SizePerSet + row;
            }

            // The error lookup uses the accessor for set and stream with element row+1 instead of
            // the flat index.
            bool isError = cinfo.WorkData.get_ErrorElement3((short)(row + 1), (short)DataSet, (short)(Stream));
            if (isError)
            {
                GridCoord coord = new GridCoord() { ColIndex = cinfo.ColumnIndex, RowIndex = row };
                BodyCellInfo info = new BodyCellInfo() { Coordinate = coord, EditStatus = ControlStatus.Error };
                specCell = new KeyValuePair<GridCoord, BodyCellInfo>(coord, info);
            }
            else
            {
                // A required element whose status is 0 is marked Required and reported as true, so
                // ResetCellStyle skips the bound check for it, just as it does for an error.
                if (cinfo.WorkData.get_RequiredElement((short)(index + 1)) && cinfo.WorkData.get_StatusElement((short)(index + 1)) == 0)
                {
                    specCell = new KeyValuePair<GridCoord, BodyCellInfo>(new GridCoord(row, cinfo.ColumnIndex)
                                        , new BodyCellInfo() { EditStatus = ControlStatus.Required });

                    isError = true;
                }

            }

            return isError;
        }

        private void ResetColumnStatus(ColumnInfo cinfo, bool bEnable)
        {
            // A locked variable is always disabled, whatever bEnable asks for.
            if (!this.m_lstLockVariable.Contains(cinfo.ColVarName))
            {
                cinfo.Enabled = bEnable;
            }
            else
            {
                cinfo.Enabled = false;
            }
        }

        private void ResetGridHeaderControlStatus(ColumnInfo cinfo, bool bEnable)
        {
            //Mal RF180(Fouled Tube Strip Chart) - fixed
            if (!this.IsSpreadGrid)
            {
                // Only grids that are not spread grids change the header control. For numeric
                // columns the UOM combo also needs UOMEnabled.
                if (cinfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric)
                {
                    cinfo.ColumnHeaderInfo.ContrlEnabled = bEnable && this.UOMEnabled;
                }
                else
                {
                    cinfo.ColumnHeaderInfo.ContrlEnabled = bEnable;
                }
            }
        }
        private void SetMatName(IATVArray atvArray, int row)
        {
            // Maps VType to a material kind: 1 for the generic material types, 2 for the gasket
            // types and 0 for all others. It then looks up the material name for the raw value at
            // element row, with 0 as the second argument, and stores it as that element's text.
            int typ = 0;
            if (atvArray.VType == "MatGeneric" || atvArray.VType == "MatGenericNoTeams" || atvArray.VType == "HTFSMatGeneric" || atvArray.VType == "HTFSMatGenericNoTeams")
            {
                typ = 1;
            }
            else if (atvArray.VType == "GasketMtl" || atvArray.VType == "HTFSGasketMtl")
            {
                typ = 2;
            }
            else
            {
                typ = 0;
            }
            string matName = this.m_Service.GetMaterialName(atvArray.get_szValues2((short)row, (short)0), (short)typ);
            atvArray.set_Text((short)row, matName);
        }

        private void SetParentColumns(List<string> ColVariables)
        {
            string parentName = string.Empty;

            foreach (string var in ColVariables)
            {
                ColumnInfo parentColumn = new ColumnInfo();
                if (parentName == var)
                {
                    parentColumn.SubColumnNumber++;
                }
                parentName = var;
                parentColumn.ColVarName = var;
                ColumnsInfo.Add(parentColumn);
            }
        }

        /// <summary>
        /// Turns each non-empty name into a ColumnInfo with its array. Whether m_DataType is Real
        /// decides the second argument to GetArray. Names that do not resolve are dropped, so the
        /// result can hold fewer columns than there are names.
        /// </summary>
        private List<ColumnInfo> GetVariableColumnSize(List<string> ColumnHeaders)
        {
            List<ColumnInfo> workArray = new List<ColumnInfo>();
            foreach (string var in ColumnHeaders)
            {
                if (!string.IsNullOrEmpty(var))
                {
                    ColumnInfo cInfo = new ColumnInfo();
                    cInfo.ColVarName = var;

                    if (this.m_DataType == DataType.Real)
                    {
                        cInfo.WorkData = this.ContainerApp.GetArray(var, false);
                    }
                    else
                    {
                        cInfo.WorkData = this.ContainerApp.GetArray(var, true);
                    }

                    //for certain utility cases:  the arrays are in temporary arrays.
                    if (cInfo.WorkData == null && cInfo.ColVarName.StartsWith("MalArray", StringComparison.Ordinal))
                    {
                        // Names starting with MalArray that are not found among the regular arrays
                        // are looked up in TempArrays.
                        cInfo.WorkData = this.ContainerApp.TempArrays[var];
                    }

                    if (cInfo.WorkData != null)
                    {
                        // Each array is switched to the grid's DataSet. Numeric columns get a
                        // combo header for the unit, and list columns get combo cells.
                        cInfo.WorkData.CurrentSet = (short)DataSet;
                        if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric)
                        {
                            cInfo.ColumnHeaderInfo.ControlType = GridControlInfo.ComboBoxCtrl;
                        }
                        else if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryList)
                        {
                            cInfo.ColumnCellInfo.BaseCellInfo.ControlType = GridControlInfo.ComboBoxCtrl;
                        }

                        // RowsNumber grows to the largest SizePerSet among the columns; it is
                        // never reduced here.
                        if (this.RowsInfo.RowsNumber < cInfo.WorkData.SizePerSet)
                        {
                            this.RowsInfo.RowsNumber = cInfo.WorkData.SizePerSet;
                        }

                        workArray.Add(cInfo);
                    }
                }
            }

            if (IsSymmetric())
            {
                // A symmetric grid has one row fewer than it has columns, for example 4 columns
                // give 3 rows.
                this.RowsInfo.RowsNumber = workArray.Count - 1;
            }
            return workArray;
        }

        private GridControlInfo GetComboBoxType(ColumnInfo cInfo)
        {
            // These three material types use the mixture control; every other list column uses a
            // plain combo box.
            if (cInfo.WorkData.VType == "MatGeneric" || cInfo.WorkData.VType == "MatGenericNoTeams" || cInfo.WorkData.VType == "GasketMtl")
            {
                return GridControlInfo.MixtureCtrl;
            }
            else
            {
                return GridControlInfo.ComboBoxCtrl;
            }
        }

        /// <summary>
        /// Set atv data to ui grid
        /// </summary>
        public override void SetData()
        {
            // After the base class loads the values, completeness is checked again and the cached
            // cell states are marked for reprocessing.
            base.SetData();

            this.CheckDataIncompleteness();

            this.CellsInfo.Processed = false;

            if (IsSymmetric())
            {
                foreach (ColumnInfo col in this.WorkColumnsInfo)
                {
                    for (int rowIndex = StartRow; rowIndex < EndRow; ++rowIndex)
                    {
                        // In symmetric grids the diagonal cell is disabled: column c disables row
                        // c-1, so column 3 disables row 2.
                        if (rowIndex == ((int)col.ColumnIndex - 1))
                        {
                            this.CellsInfo[new GridCoord(rowIndex, (short)col.ColumnIndex)] = new BodyCellInfo() { Coordinate = new GridCoord(rowIndex, (short)col.ColumnIndex), EditStatus = ControlStatus.Disable };
                        }
                    }
                }
            }

            if (this.DataReset != null)
            {
                this.DataReset(this, this.GridData);
            }
        }

        /// <summary>
        /// Returns true, and notifies nothing, while TabViewModel is null. Otherwise each
        /// configured variable is checked in the grid's DataSet and Stream, and names with no array
        /// are skipped.
        /// </summary>
        public bool CheckDataIncompleteness()
        {
            bool isComplete = true;

            //skip when the datacontext not initialized
            if (this.TabViewModel == null)
            {
                return isComplete;
            }

            foreach (string varName in this._variableName.Split(new char[] { ',' }))
            {
                IATVArray pArray = this.ContainerApp.GetArray(varName.Trim(), false);

                if (pArray != null)
                {
                    // Each array's own CurrentSet and CurrentStream are saved and restored around
                    // the check, so other users of the array see them unchanged.
                    short currentSet = pArray.CurrentSet;
                    short curStr = pArray.CurrentStream;
                    pArray.CurrentSet = (short)DataSet;
                    pArray.CurrentStream = (short)Stream;
                    if (!pArray.IsComplete)
                    {
                        isComplete = false;
                    }

                    pArray.CurrentSet = (short)currentSet;
                    pArray.CurrentStream = (short)curStr;
                }
            }

            // The combined result is reported through NotifyCompleteness even when every array is
            // complete.
            NotifyCompleteness(isComplete);
            return isComplete;
        }

        protected override bool SetColumnInfo(ColumnInfo cInfo)
        {
            // Numeric columns fill the header combo with every unit name from the entries at [1,
            // i] of the Coef array, and get a numeric cell editor. They fail when the type has no
            // unit class.
            if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric)
            {
                IATVUOMCls uoms = this.m_Service.GetUom(cInfo.WorkData.VType);
                if (uoms == null)
                {
                    return false;
                }

                for (int rowIndex = 0; rowIndex < uoms.Count; ++rowIndex)
                {
                    string tempUom = SpecialCharacterHelper.ReplaceUnitSpecialCode((((object[,])uoms.Coef)[1, rowIndex]).ToString(), false);

                    cInfo.ColumnHeaderInfo.InternalList.Add(tempUom);
                }

                cInfo.ColumnHeaderInfo.ContrlEnabled = this.m_bUOMEnabled;
                cInfo.ColumnCellInfo.BaseCellInfo.ControlType = GridControlInfo.NumericBoxCtrl;
            }
            else if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryList)
            {
                // List columns fill their cell combo with the items of the list in the current
                // language, and fail when no list is found.
                cInfo.ColumnCellInfo.BaseCellInfo.ControlType = GetComboBoxType(cInfo);

                IATVList list = EDRControlHelper.GetList(this.m_Service, this.ContainerApp, this.GetVType(cInfo.WorkData), this.m_nLanguage);
                if (list == null)
                {
                    return false;
                }

                for (int rowIndex = 0; rowIndex < list.Count; ++rowIndex)
                {
                    cInfo.ColumnCellInfo.BaseCellInfo.InternalList.Add(list[rowIndex].Item);
                }
            }
            else if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryPercF)
            {
                cInfo.ColumnCellInfo.BaseCellInfo.ControlType = GridControlInfo.NumericBoxCtrl;
            }
            else if (cInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryText)
            {
                cInfo.ColumnCellInfo.BaseCellInfo.ControlType = GridControlInfo.TextBoxCtrl;
            }
            else
            {
                cInfo.ColumnCellInfo.BaseCellInfo.ControlType = GridControlInfo.TextBoxCtrl;
            }

            return true;
        }

        /// <summary>
        /// Set Column Header after grid column generated
        /// </summary>
        protected override void SetColumnHeaderLabel(IATVArray symmData, ColumnInfo cInfo)
        {
            // Column 0 is left untouched. Other columns take their header from the symmetric
            // array's value at the column index in the current DataSet.
            if (cInfo.ColumnIndex > 0)
            {
                object headerTxt = symmData.get_Values2((short)cInfo.ColumnIndex, (short)DataSet, "");
                if (headerTxt != null)
                {
                    cInfo.ColumnHeaderInfo.Value = headerTxt.ToString();
                }
            }
        }

        /// <summary>
        /// Set Column Header after grid column generated
        /// </summary>
        protected override void SetColumnHeaderLabel(ColumnInfo cInfo)
        {
            if (!string.IsNullOrEmpty(cInfo.ColVarName))
            {
                // Names longer than seven characters that start with MalArray get an empty header.
                // Any other name gets its caption in the current language.
                if (cInfo.ColVarName.Length > 7 && cInfo.ColVarName.Substring(0, 8) == "MalArray")
                {
                    cInfo.ColumnHeaderInfo.Value = "";
                }
                else
                {
                    cInfo.ColumnHeaderInfo.Value = this.m_Service.GetCaption(this.m_strAppName, cInfo.ColVarName, this.m_nLanguage, false);
                }
            }
            else
            {
                // A column without a name takes its header from its array's value at the column
                // index, whether or not AutoNumbering is set.
                if (cInfo.WorkData != null)
                {
                    //Called when the AutoNumbering column is changed in SetData..
                    if (AutoNumbering)
                    {
                        cInfo.ColumnHeaderInfo.Value = cInfo.WorkData.get_szValues2((short)cInfo.ColumnIndex, (short)0);
                    }
                    else
                    {
                        //Set back to col header
                        cInfo.ColumnHeaderInfo.Value = cInfo.WorkData.get_szValues2((short)cInfo.ColumnIndex, (short)0);
                    }
                }
            }
        }

        #endregion

        #region callback methods
        /// <summary>
        /// Appends an empty element at position RowsNumber to every work array and reads that
        /// element's enabled flag, then counts the new row. With 5 rows, the element is inserted at
        /// 5 and RowsNumber becomes 6.
        /// </summary>
        private void NewRecordAddCallBack(GridNewRecordAddArgs args)
        {
            foreach (var pair in this.WorkColumnsInfo)
            {
                var array = pair.WorkData;
                if (array != null)
                {
                    array.Insert(string.Empty, (short)RowsInfo.RowsNumber);
                    array.get_EnabledElement2((short)RowsInfo.RowsNumber);
                }
            }

            ++RowsInfo.RowsNumber;
        }

        private void ColumnHeaderChangedCallBack(ColumnHeaderComboSelectChangeArgs args)
        {
            // FieldIndex selects the work column. The header UOM takes the new value at once, and
            // PreSelectedIndex records where the old value was in the list.
            ColumnInfo changeColumn = this.WorkColumnsInfo[args.FieldIndex];
            changeColumn.ColumnHeaderInfo.UOM = args.oldArgs.NewValue.ToString();
            int oldIndex = 0;
            int newIndex = 0;
            if (changeColumn.ColumnHeaderInfo.InternalList != null)
            {
                if (args.oldArgs.OldValue != null)
                {
                    oldIndex = changeColumn.ColumnHeaderInfo.InternalList.IndexOf(args.oldArgs.OldValue.ToString());
                }
                if (args.oldArgs.NewValue != null)
                {
                    newIndex = changeColumn.ColumnHeaderInfo.InternalList.IndexOf(args.oldArgs.NewValue.ToString());
                }
                changeColumn.ColumnHeaderInfo.InternalList.PreSelectedIndex = oldIndex;
            }

            // Nothing more happens when the new index equals the old one or when the array already
            // uses the chosen unit.
            if ((changeColumn.ColumnHeaderInfo.InternalList != null
                && changeColumn.ColumnHeaderInfo.InternalList.PreSelectedIndex == newIndex)
            || changeColumn.WorkData.Uom == changeColumn.ColumnHeaderInfo.UOM)
            {
                return;
            }

            // When the service's ConvertPQValue is set, the stored values are converted to the new
            // unit. Otherwise only the array's unit label is changed.
            if (this.m_Service.ConvertPQValue)
            {
                changeColumn.WorkData.ConvertUom(changeColumn.ColumnHeaderInfo.UOM);
            }
            else
            {
                changeColumn.WorkData.Uom = changeColumn.ColumnHeaderInfo.UOM;
            }
        }

        /// <summary>
        /// The central edit handler; UpdateCellValue also drives it for clean and paste. It writes
        /// the value to the array, works out the cell's status, and stores the cell both as
        /// CurEditCell and in CellsInfo.
        /// </summary>
        private void CellValueUpdatedCallBack(GridCellValueUpdatedArgs args)
        {
            ColumnInfo colInfo = null;
            BodyCellInfo editCell = GetEditCellInfo(args, out colInfo);

            if (colInfo.WorkData == null)
            {
                return;
            }

            //update atv arrays
            this.SetBackValueToATVDataServer(editCell, colInfo);

            // set new style
            if (colInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric
            || colInfo.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryPercF)
            {
                //value is not null or empty,then check bound
                if (!string.IsNullOrEmpty(editCell.BaseCellInfo.Value))
                {
                    // A non-empty numeric value is checked against its bounds; an empty one is
                    // checked for being required. Other categories keep the status the cell was
                    // built with.
                    CheckBound(editCell, colInfo);
                }
                else
                {
                    //value is null  or empty,then check requirement
                    CheckRequirement(editCell, colInfo);
                }
            }

            //#291366:people pare the default value to the cell then delete, the default value color can not change to black 
            //if paste/ clear these kind of action then make the cell editstatus as not "default"
            if (args.IsPasteOrClean)
            {
                // For paste and clean, the status read from the array replaces the one set by the
                // bound or requirement check above.
                editCell.EditStatus = this.GetCellEditStatus(colInfo, editCell.Coordinate.RowIndex);
            }

            this.CurEditCell = editCell;
            this.CellsInfo[editCell.Coordinate] = editCell;

            // Only single interactive edits made outside Refresh start the data check, the
            // DataChanged event, a base reload and the completeness check. Clean and Paste do
            // these once for the whole batch.
            if (!m_bInit && this.ContainerApp != null && !args.IsPasteOrClean)
            {
                this.ContainerApp.AsyncCheckData(false);

                //Notify data change
                if (this.DataChanged != null && colInfo != null)
                {
                    this.DataChanged(colInfo.ColVarName);
                }

                base.SetData();

                this.CheckDataIncompleteness();

                this.CellsInfo.Processed = false;
            }
            // EndEdit commits the pending edit on the affected DataRow.
            this.GridData.Rows[editCell.Coordinate.RowIndex].EndEdit();
        }

        /// <summary>
        /// set value back to atv arrays
        /// </summary>
        /// <param name="editCell"></param>
        /// <param name="editColumn"></param>
        private void SetBackValueToATVDataServer(BodyCellInfo editCell, ColumnInfo editColumn)
        {
            string curValue = editCell.BaseCellInfo.Value;
            if (editColumn.WorkData == null)
            {
                return;
            }

            // Numeric, percentage and text columns with MatType 0 store the text at element row+1
            // of the current set and stream. Material columns check the ID, store it through
            // SetField, mark the application dirty and show the material name.
            if (editColumn.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryNumeric
                || editColumn.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryPercF
                || editColumn.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryText)
            {
                if (editColumn.MatType == 0)
                {
                    editColumn.WorkData.set_Values3((short)(editCell.Coordinate.RowIndex + 1), (short)DataSet, "", (short)Stream, curValue);

                    // A value in a MalArray column is also copied into the related flow array
                    // through FlowMaldistributionValueSetBack.
                    if (!string.IsNullOrEmpty(editColumn.WorkData.VName) && editColumn.WorkData.VName.Contains("MalArray"))
                    {
                        FlowMaldistributionValueSetBack(editColumn.WorkData.VName, editCell.Coordinate.RowIndex, curValue);
                    }
                }
                else
                {
                    //MaterialID cannot be greater than 100,000
                    //it will makes the "Material_No.[1]" the biggest value, which will error materialName
                    if (!string.IsNullOrEmpty(curValue) && System.Convert.ToSingle(curValue) > 99999)
                    {
                        // A rejected ID puts back the cell text from the array and leaves the
                        // array unchanged.
                        this.GridData.Rows[editCell.Coordinate.RowIndex][editCell.Coordinate.ColIndex] =
                                            editColumn.WorkData.get_szValues3((short)(editCell.Coordinate.RowIndex + 1), (short)DataSet, (short)Stream);
                        return;
                    }

                    editColumn.WorkData.SetField(curValue, (short)editCell.Coordinate.RowIndex);
                    this.ContainerApp.IsDirty = true;

                    string matName = this.GetMatName(curValue, editColumn);
                    this.GridData.Rows[editCell.Coordinate.RowIndex][editCell.Coordinate.ColIndex] = matName;
                }
            }
            else if (editColumn.WorkData.Category == (Int16)ATVVarCategory.atvVCategoryList)
            {
                bool valid = false;
                string tempVarType = editColumn.WorkData.VType;

                // A VType containing ';' holds one list type per data set; with "A;B;C" and
                // DataSet 2, type B is used. When DataSet is larger than the number of parts, the
                // whole string is used.
                if (editColumn.WorkData.VType.Contains(";"))
                {
                    var listItems = editColumn.WorkData.VType.Split(new char[] { ';' });
                    if (this.DataSet <= listItems.Length)
                    {
                        tempVarType = listItems[this.DataSet - 1];
                    }
                }

                IATVList itemlist = this.m_Service.GetList(tempVarType, this.m_nLanguage, ref valid);
                int indx = ATVUNDEFINEDINT;
                if (itemlist != null)
                {
                    indx = itemlist.GetIndexFromItem(editCell.BaseCellInfo.Value);
                }

                // When the text is not an item of the list, the index of the edited cell's combo
                // selection is stored instead.
                if (indx == ATVUNDEFINEDINT)
                {
                    indx = editCell.BaseCellInfo.InternalList.SelectedIndex;
                }

                editColumn.WorkData.set_szValues3((short)(editCell.Coordinate.RowIndex + 1), (short)DataSet, (short)Stream, indx.ToString());

                // The list index is stored as text, and the cached cell states are marked for
                // reprocessing.
                this.CellsInfo.Processed = false;
            }
        }

        /// <summary>
        ///when modifying a maldist distribution value in grid, relevant value in flow maldist should be modified as well
        /// </summary>
        /// <param name="tempVarName">varible name of flow maldist arrays </param>
        /// <param name="rowIndex"></param>
        private void FlowMaldistributionValueSetBack(string tempVarName, int rowIndex, string val)
        {
            // Row 0 is ignored. The layer number is taken from the characters after the first
            // eight of the name, so MalArray3 gives 3; a name whose suffix is not a number is
            // ignored.
            if (rowIndex == 0)
            {
                return;
            }

            int layerIndex;

            if (int.TryParse(tempVarName.Substring(8), out layerIndex) == false)
            {
                return;
            }

            // The target element is (layer-1)*11 + row + 1; layer 3 and row 4 give 2*11 + 5 = 27.
            short flowsIndex = (Int16)((layerIndex - 1) * 11 + rowIndex + 1);
            this.AtvApp.Arrays["Calc_RelativeLayerFlowS"].set_Values(flowsIndex, "", val);
        }

        private string GetMatName(string val, ColumnInfo col)
        {
            int matIndx = 0;
            string matName = string.Empty;

            // Text that is not a number gives an empty name, and so does an integer above 30000.
            if (!EDRControlHelper.IsNum(val))
            {
                matName = string.Empty;
                return matName;
            }
            int matId = 0;
            if (int.TryParse(val, out matId))
            {
                if (matId > 30000)
                {
                    matName = string.Empty;
                    return matName;
                }
            }

            // The value is first looked up in the list for the column's variable name; when it is
            // not found there, the service resolves it using the column's MatType.
            IATVList matNameList = EDRControlHelper.GetList(this.m_Service, this.ContainerApp, col.ColVarName, this.m_nLanguage);

            matIndx = matNameList.GetListIndex(val);

            if (matIndx != ATVUNDEFINEDINT)
            {
                matName = matNameList[matIndx].Item;
            }
            else
            {
                matName = this.m_Service.GetMaterialName(val, (short)col.MatType);
            }

            return matName;
        }

        private void CheckBound(BodyCellInfo editCell, ColumnInfo editColumn)
        {
            // The bounds are converted into the array's current unit before comparing. An
            // out-of-bound number becomes Error and returns at once.
            CalculateBound(editColumn);
            if (EDRControlHelper.IsNum(editCell.BaseCellInfo.Value))
            {
                double tempValue = Convert.ToDouble(editCell.BaseCellInfo.Value);
                if (IsOutOfBound(tempValue, editColumn))
                {
                    editCell.EditStatus = ControlStatus.Error;
                    return;
                }
            }

            // Otherwise an element whose source is the default value becomes Default; any other
            // element keeps the status it already had.
            if (editColumn.WorkData.get_Source3((short)(editCell.Coordinate.RowIndex + 1), (short)DataSet, (short)Stream) == ATVDataSource.atvSourceDefaultValue)
            {
                // set as default color

                editCell.EditStatus = ControlStatus.Default;
            }
        }

        private void CheckRequirement(BodyCellInfo editCell, ColumnInfo editColumn)
        {
            // Only required elements are marked; the status of any other element is left as it
            // was.
            if (editColumn.WorkData.get_RequiredElement((short)(editCell.Coordinate.RowIndex + 1)) == true)
            {
                editCell.EditStatus = ControlStatus.Required;
            }
        }

        private void CalculateBound(ColumnInfo editColumn)
        {
            if (editColumn.WorkData.Category != (Int16)ATVVarCategory.atvVCategoryNumeric)
            {
                return;
            }

            // Only numeric columns are handled. When the bounds' unit is known and differs from
            // the array's unit, both bounds are converted from the old unit index to the new one
            // and UOMBound is updated, so repeated calls convert only once per unit change.
            if (editColumn.WorkData.Uom != editColumn.ColumnCellInfo.ValidationRule.UOMBound
            && !string.IsNullOrEmpty(editColumn.ColumnCellInfo.ValidationRule.UOMBound))
            {
                IATVUOMCls units = (this.ContainerApp.ATVService as IATVService).GetUom(editColumn.WorkData.VType);
                short currentUomIndx = (short)units.GetUOMIndex(editColumn.WorkData.Uom);
                short preUomIndx = (short)units.GetUOMIndex(editColumn.ColumnCellInfo.ValidationRule.UOMBound);
                editColumn.ColumnCellInfo.ValidationRule.LowerBound = units.ConvertUnit(editColumn.ColumnCellInfo.ValidationRule.LowerBound, preUomIndx, currentUomIndx);
                editColumn.ColumnCellInfo.ValidationRule.UpperBound = units.ConvertUnit(editColumn.ColumnCellInfo.ValidationRule.UpperBound, preUomIndx, currentUomIndx);
                editColumn.ColumnCellInfo.ValidationRule.UOMBound = editColumn.WorkData.Uom;
            }
        }

        private BodyCellInfo GetEditCellInfo(GridCellValueUpdatedArgs args, out ColumnInfo colInfo)
        {
            BodyCellInfo editCell = new BodyCellInfo();
            editCell.Coordinate = ((GridCellValueUpdatedArgs)args).Coord;
            editCell.BaseCellInfo.InternalList = new InternalList();
            editCell.BaseCellInfo.InternalList.SelectedIndex = args.SelectIndx;
            // The value comes from GridData when the row exists, and from args.NewValue for rows
            // that do not exist; the combo selection comes from args.SelectIndx.
            if (((GridCellValueUpdatedArgs)args).Coord.RowIndex < this.GridData.Rows.Count)
            {
                editCell.BaseCellInfo.Value = this.GridData.Rows[((GridCellValueUpdatedArgs)args).Coord.RowIndex][((GridCellValueUpdatedArgs)args).Coord.ColIndex].ToString();
            }
            else
            {
                editCell.BaseCellInfo.Value = args.NewValue;
            }

            // The column is found by using the coordinate's column index in WorkColumnsInfo.
            colInfo = this.WorkColumnsInfo[((GridCellValueUpdatedArgs)args).Coord.ColIndex];
            return editCell;
        }
        #endregion

        #region New design

        #region custom properties

        /// <summary>
        /// Cut clears the cells it copies, so it uses the same enable test as erase.
        /// </summary>
        public ICommand CutCommand
        {
            get
            {
                if (_cutCommand == null)
                {
                    _cutCommand = new RelayCommand(CutCommandExe, CanEraseCmd);
                }

                return _cutCommand;
            }
        }

        /// <summary>
        /// Copying changes no data, so only a non-empty rectangular selection is needed, with no
        /// check that cells are enabled.
        /// </summary>
        public ICommand CopyCommand
        {
            get
            {
                if (_copyCommand == null)
                {
                    _copyCommand = new RelayCommand(CopyCmdExe, CanEditCmd);
                }

                return _copyCommand;
            }
        }

        /// <summary>
        /// Uses the same rule as CopyCommand; the only difference is that the copy adds header
        /// captions and units.
        /// </summary>
        public ICommand CopyWithDescCommand
        {
            get
            {
                if (_copyWitDescCommand == null)
                {
                    _copyWitDescCommand = new RelayCommand(CopyWithDescCmdExe, CanEditCmd);
                }

                return _copyWitDescCommand;
            }
        }

        public ICommand EraserCommand
        {
            get
            {
                if (_eraserCommand == null)
                {
                    _eraserCommand = new RelayCommand(EraserCmdExe, CanEraseCmd);
                }

                return _eraserCommand;
            }
        }

        /// <summary>
        /// CanPasteCmd also requires text on the clipboard.
        /// </summary>
        public ICommand PasteCommand
        {
            get
            {
                if (_pasteCommand == null)
                {
                    _pasteCommand = new RelayCommand(PasteCmdExe, CanPasteCmd);
                }

                return _pasteCommand;
            }
        }

        /// <summary>
        /// Insert and delete change the arrays of all columns at once, so their checks look at
        /// every column for the selected row.
        /// </summary>
        public ICommand InsertRowCommand
        {
            get
            {
                if (_insertRowCommand == null)
                {
                    _insertRowCommand = new RelayCommand(InsertCmdExe, CanInsertCmd);
                }

                return _insertRowCommand;
            }
        }

        public ICommand DeleteRowCommand
        {
            get
            {
                if (_deleteRowCommand == null)
                {
                    _deleteRowCommand = new RelayCommand(DeleteCmdExe, CanDeleteCmd);
                }

                return _deleteRowCommand;
            }
        }

        #endregion 

        #region action

        /// <summary>
        /// Can erase (if the selected cells includes disabled cells, the action should not be allowed)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool CanEraseCmd(object param)
        {
            GridContextMenuEditGroupParam actionParam = param as GridContextMenuEditGroupParam;

            if (actionParam == null)
            {
                return false;
            }

            // Any disabled or heading cell in the selection blocks the command.
            foreach (GridCoord cellpos in actionParam.SelectedCells)
            {
                if (!IsCellEnabled(cellpos) || IsHeadingCell(cellpos))
                {
                    return false;
                }
            }

            // An empty selection, or one that is not rectangular, blocks it as well.
            if (actionParam.SelectedCells.Count != 0 && actionParam.IsRectagleSelection)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// canedit
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool CanEditCmd(object param)
        {
            // Allows copying for any non-empty rectangular selection.
            GridContextMenuEditGroupParam actionParam = param as GridContextMenuEditGroupParam;

            if (actionParam == null)
            {
                return false;
            }

            if (actionParam.SelectedCells.Count != 0 && actionParam.IsRectagleSelection)
            {
                return true;
            }

            return false;
        }

        private bool CanPasteCmd(object param)
        {
            GridContextMenuEditGroupParam actionParam = param as GridContextMenuEditGroupParam;

            if (actionParam == null)
            {
                return false;
            }

            if (actionParam.SelectedCells.Count == 0)
            {
                return false;
            }

            foreach (GridCoord cellpos in actionParam.SelectedCells)
            {
                if (!IsCellEnabled(cellpos) || IsHeadingCell(cellpos))
                {
                    return false;
                }
            }

            // Even with all cells enabled, the paste needs text on the clipboard and a rectangular
            // selection.
            if (Clipboard.GetDataObject().GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                return actionParam.IsRectagleSelection;
            }

            return false;
        }

        private bool CanInsertCmd(object param)
        {
            GridContextMenuEditGroupParam actionParam = param as GridContextMenuEditGroupParam;

            if (actionParam == null)
            {
                return false;
            }

            if (actionParam.SelectedCells.Count == 0)
            {
                return false;
            }

            // Only a selection within a single row may insert.
            if (actionParam.SelectedRows.Count > 1)
            {
                return false;
            }

            short sDataSet = (short)this.DataSet;
            short rowIndx = (short)(actionParam.SelectedCells[0].RowIndex + 1);

            bool bDisable = true;
            foreach (var info in this.ColumnsInfo)
            {
                if (info.WorkData == null)
                    continue;

                // Insertion is refused as soon as any array has no room left, meaning its valid
                // size in this data set has reached SizePerSet.
                if (info.WorkData.GetValidSize(ref sDataSet) >= info.WorkData.SizePerSet)
                {
                    return false;
                }

                // The selected 1-based element must be enabled in at least one column, or the
                // insert is refused.
                if (info.WorkData.get_EnabledElement3(rowIndx, sDataSet) == true)
                {
                    bDisable = false;
                }
            }

            if (bDisable)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Can delete row
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool CanDeleteCmd(object param)
        {
            // Allowed only for a single row that holds a valid element in at least one array and
            // is enabled in at least one. If row 4 is selected, element 5 is checked; with valid
            // sizes 3 and 4 the row counts as empty and deleting is refused.
            GridContextMenuEditGroupParam actionParam = param as GridContextMenuEditGroupParam;

            if (actionParam == null)
            {
                return false;
            }

            if (actionParam.SelectedCells.Count == 0)
            {
                return false;
            }

            if (actionParam.SelectedRows.Count > 1)
            {
                return false;
            }

            short sDataSet = (short)this.DataSet;
            short rowIndx = (short)(actionParam.SelectedCells[0].RowIndex + 1);

            bool bEmpty = true;
            bool bDisable = true;
            foreach (var info in this.ColumnsInfo)
            {
                if (info.WorkData == null)
                    continue;

                if (info.WorkData.GetValidSize(ref sDataSet) >= rowIndx)
                {
                    bEmpty = false;
                }

                if (info.WorkData.get_EnabledElement3(rowIndx, sDataSet) == true)
                {
                    bDisable = false;
                }
            }

            if (bEmpty || bDisable)
            {
                return false;
            }

            return true;
        }

        private void CutCommandExe(object param)
        {
            // Cut is a copy without descriptions followed by Clean of the same selection.
            this.Copy(param as GridContextMenuEditGroupParam, false);
            this.Clean(param as GridContextMenuEditGroupParam);
        }

        private void CopyCmdExe(object param)
        {
            // The plain copy also hands the grid to EDRControlBase.CopyForCXS, which the copy with
            // description does not do.
            this.Copy(param as GridContextMenuEditGroupParam, false);
            EDRControlBase.CopyForCXS(this);
        }

        private void CopyWithDescCmdExe(object param)
        {
            this.Copy(param as GridContextMenuEditGroupParam, true);
        }

        private void EraserCmdExe(object param)
        {
            this.Clean(param as GridContextMenuEditGroupParam);
        }

        private void PasteCmdExe(object param)
        {
            this.Paste(param as GridContextMenuEditGroupParam);
        }

        private void InsertCmdExe(object param)
        {
            this.InsertRow(param as GridContextMenuEditGroupParam);
        }

        private void DeleteCmdExe(object param)
        {
            this.DeleteRow(param as GridContextMenuEditGroupParam);
        }

        #endregion

        #region private METHODs

        /// <summary>
        /// Builds tab-separated text and puts it on the clipboard. A vertical grid copies the
        /// bounding rectangle row by row; a horizontal grid writes one line per selected column,
        /// skipping column 0.
        /// </summary>
        private void Copy(GridContextMenuEditGroupParam param, bool withDescription)
        {
            // The clipboard is cleared even when nothing ends up being copied.
            Clipboard.Clear();

            StringBuilder copyResult = new StringBuilder();

            if (this.GridOrientation == DataOrientation.Vertical)
            {
                param.SortCellByRow();

                bool bIncludeUom = false;

                //copy headers
                if (param.ContainedColumns.Count == 0 && param.ContainedRows.Count == 0)
                {
                    return;
                }

                // With descriptions, a line of header captions comes first, then a line of units
                // if any selected column has a unit. When InOneColumn is set, the fields are
                // joined without tabs.
                if (withDescription)
                {
                    int loop = 0;
                    string[] values = new string[param.ContainedColumns.Count];
                    string[] uoms = new string[param.ContainedColumns.Count];
                    foreach (int index in param.ContainedColumns)
                    {
                        values[loop] = this.WorkColumnsInfo[index].ColumnHeaderInfo.Value;
                        uoms[loop] = this.WorkColumnsInfo[index].ColumnHeaderInfo.UOM;
                        if (!string.IsNullOrEmpty(uoms[loop]))
                        {
                            bIncludeUom = true;
                        }
                        loop++;
                    }

                    loop = 0;
                    foreach (string str in values)
                    {
                        if (loop > 0 && !param.InOneColumn)
                        {
                            copyResult.Append("\t");
                        }
                        copyResult.Append(str);
                        loop++;
                    }
                    copyResult.Append("\r\n");

                    if (bIncludeUom)
                    {
                        loop = 0;
                        foreach (string str in uoms)
                        {
                            if (loop > 0 && !param.InOneColumn)
                            {
                                copyResult.Append("\t");
                            }
                            copyResult.Append(str);
                            loop++;
                        }
                        copyResult.Append("\r\n");
                    }
                }

                //copy content

                int colStart = param.ContainedColumns[0] < param.ContainedColumns[param.ContainedColumns.Count - 1] ? param.ContainedColumns[0] : param.ContainedColumns[param.ContainedColumns.Count - 1];
                // Start and end are the smaller and larger of the first and last entries, so
                // columns [2,3,4] and [4,3,2] both give 2 to 4.
                int rowStart = param.ContainedRows[0] < param.ContainedRows[param.ContainedRows.Count - 1] ? param.ContainedRows[0] : param.ContainedRows[param.ContainedRows.Count - 1];
                int colEnd = param.ContainedColumns[0] > param.ContainedColumns[param.ContainedColumns.Count - 1] ? param.ContainedColumns[0] : param.ContainedColumns[param.ContainedColumns.Count - 1];
                int rowEnd = param.ContainedRows[0] > param.ContainedRows[param.ContainedRows.Count - 1] ? param.ContainedRows[0] : param.ContainedRows[param.ContainedRows.Count - 1];
                for (int rIndex = rowStart; rIndex <= rowEnd; ++rIndex)
                {
                    for (int cIndex = colStart; cIndex <= colEnd; ++cIndex)
                    {
                        // A cell inside the rectangle that is not selected leaves an empty field
                        // but keeps its tab, so the text keeps the rectangle's shape.
                        if (param.SelectedCells.Contains(new GridCoord(rIndex, cIndex)))
                        {
                            copyResult.Append(this.GridData.Rows[rIndex][cIndex]);
                        }
                        if (cIndex != colEnd)
                        {
                            copyResult.Append("\t");
                        }
                    }

                    copyResult.Append("\r\n");
                }
            }
            else
            {
                param.SortCellByCol();

                // newLine stays -1 until the first column has been written; after that, each
                // further column starts on a new line.
                int newLine = -1;
                int lastRow = -1;
                //copy content

                bool bIncludeUom = false;
                foreach (var col in param.ContainedColumns)
                {
                    if (!string.IsNullOrEmpty(this.WorkColumnsInfo[col].ColumnHeaderInfo.UOM))
                    {
                        bIncludeUom = true;
                        break;
                    }
                }

                int colIndex = -1;

                foreach (DataColumn column in this.GridData.Columns)
                {
                    ++colIndex;
                    if (colIndex == 0 || !param.ContainedColumns.Contains(colIndex))
                    {
                        continue;
                    }

                    if (newLine != -1)
                    {
                        copyResult.Append("\r\n");
                    }

                    // With descriptions, each column's line begins with its caption, and its unit
                    // when any selected column has one, each followed by a tab.
                    if (withDescription)
                    {
                        copyResult.Append(this.WorkColumnsInfo[colIndex].ColumnHeaderInfo.Value).Append("\t");
                        if (bIncludeUom)
                        {
                            copyResult.Append(this.WorkColumnsInfo[colIndex].ColumnHeaderInfo.UOM).Append("\t");
                        }

                    }

                    int rowIndex = 0;
                    lastRow = -1;
                    int valueIndx = 0;
                    foreach (DataRow row in this.GridData.Rows)
                    {
                        if (param.SelectedCells.Contains(new GridCoord(rowIndex, colIndex)))
                        {
                            if (valueIndx == 0)
                            {
                                copyResult.Append(row[column]);
                                valueIndx = 1;
                            }
                            else
                            {
                                // Values after the first on a line are separated by tabs unless
                                // the selection lies within one row.
                                if (lastRow != -1 && !param.InOneRow)
                                {
                                    copyResult.Append("\t");
                                }

                                copyResult.Append(row[column]);
                            }
                        }
                        lastRow = rowIndex;
                        ++rowIndex;
                    }
                    newLine = colIndex;
                }
            }

            // The clipboard is written only when some text was built; Clipboard.SetText does not
            // accept an empty string.
            if (!string.IsNullOrEmpty(copyResult.ToString()))
            {
                Clipboard.SetText(copyResult.ToString());
            }
        }

        private void Clean(GridContextMenuEditGroupParam param)
        {
            foreach (GridCoord coor in param.SelectedCells)
            {
                // Column 0 and elements disabled in the array are skipped. Each other cell is
                // blanked in the table and then sent through UpdateCellValue as a paste-or-clean
                // edit, which skips the per-cell data check.
                if (coor.ColIndex == 0 || WorkColumnsInfo[coor.ColIndex].WorkData.get_EnabledElement4((short)(coor.RowIndex + 1), (short)DataSet, (short)Stream) == false)
                {
                    continue;
                }

                GridData.Rows[coor.RowIndex][coor.ColIndex] = "";
                UpdateCellValue(coor, "", true);
            }

            // DataChanged is raised once for each selected column, then one data check and one
            // completeness check run for the whole selection.
            if (DataChanged != null)
            {
                foreach (int colIndex in param.SelectedColumns)
                {
                    DataChanged(GridData.Columns[colIndex].ColumnName);
                }
            }

            ContainerApp.AsyncCheckData(false);

            this.CheckDataIncompleteness();
            this.CellsInfo.Processed = false;
        }

        /// <summary>
        /// this method simulate value changed event of every editor control,just like value changed by user
        /// so see it as a routine to use event related methods(value changed)
        /// </summary>
        /// <param name="coor"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool UpdateCellValue(GridCoord coor, string value, bool isPasteOrClean = false)
        {
            // Builds the arguments the grid would send for an edit. Numeric and text cells take
            // value directly. Combo cells take it only when it is one of the list items, and
            // SelectIndx is set to its position.
            bool success = true;
            GridCellValueUpdatedArgs args = new GridCellValueUpdatedArgs();

            if (isPasteOrClean == true)
            {
                args.IsPasteOrClean = true;
            }

            // success records a disabled column, an unknown combo value or an unknown control. The
            // callback below still runs in those cases; the callers here do not read the result.
            if (WorkColumnsInfo[coor.ColIndex].Enabled == false)
            {
                success = false;
            }


            args.Control = (GridControlInfo)WorkColumnsInfo[coor.ColIndex].ColumnCellInfo.BaseCellInfo.ControlType;


            if (args.Control == GridControlInfo.NumericBoxCtrl || args.Control == GridControlInfo.TextBoxCtrl)
            {
                args.NewValue = value;
            }
            else if (args.Control == GridControlInfo.ComboBoxCtrl)
            {
                if (WorkColumnsInfo[coor.ColIndex].ColumnCellInfo.BaseCellInfo.InternalList.Contains(value))
                {
                    args.NewValue = value;
                    args.SelectIndx = WorkColumnsInfo[coor.ColIndex].ColumnCellInfo.BaseCellInfo.InternalList.IndexOf(value);
                }
                else
                {
                    success = false;
                }
            }
            else if ((int)args.Control == (int)GridControlInfo.UnknowCtrl)
            {
                success = false;
            }

            args.Coord = coor;

            this.CellValueUpdatedCallBack(args);

            return success;
        }

        private void Paste(GridContextMenuEditGroupParam param)
        {
            // Parses the clipboard text into lines and tab-separated fields and writes them from
            // the top-left selected cell onward, whatever the size of the selection.
            if (param.ContainedColumns.Count == 0 || param.ContainedRows.Count == 0 || param.SelectedCells.Count == 0)
            {
                return;
            }

            // While this flag is set, ChangeColor skips its completeness check for each cell; a
            // single check runs near the end of the paste.
            _pasting = true;

            //the pasting start column and row is always the start column and row of the selected cells, others are ignored.
            int colStart = param.ContainedColumns[0] < param.ContainedColumns[param.ContainedColumns.Count - 1] ? param.ContainedColumns[0] : param.ContainedColumns[param.ContainedColumns.Count - 1];

            string[] lineSeperate = new string[] { "\r\n" };
            string[] colSeperate = new string[] { "\t" };

            int maxLength = 0;

            List<string[]> resultLines = new List<string[]>();
            if (Clipboard.GetDataObject().GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                foreach (string line in Clipboard.GetDataObject().GetData(System.Windows.Forms.DataFormats.Text).ToString().Split(lineSeperate, StringSplitOptions.None))
                {
                    string[] cols = line.Split(colSeperate, StringSplitOptions.None);

                    // Parsing stops at the first line that has fewer fields than the widest line
                    // so far, so lines with 3, 3 and 2 fields keep only the first two.
                    if (cols.Length < maxLength)
                    {
                        break;
                    }
                    resultLines.Add(cols);
                    if (cols.Length > maxLength)
                    {
                        maxLength = cols.Length;
                    }
                }

                //ignore the last empty line, if column empty, then value empty
                if (resultLines[resultLines.Count - 1].Length == 0 || resultLines[resultLines.Count - 1][0].Length == 0)
                {
                    resultLines.RemoveAt(resultLines.Count - 1);
                }
            }
            int setEndCol = colStart;
            if (this.GridOrientation == DataOrientation.Vertical)
            {
                param.SortCellByRow();
                // A vertical grid maps lines to rows and fields to columns, starting at the first
                // selected cell after sorting by row.
                int insertRow = param.SelectedCells[0].RowIndex;
                foreach (string[] cols in resultLines)
                {
                    setEndCol = colStart;
                    //Paste value in each col, cells out of boundary are skipped.
                    foreach (var value in cols)
                    {
                        if (GridData.Rows.Count > insertRow && GridData.Columns.Count > setEndCol)
                        {
                            GridCoord cellpos = new GridCoord(insertRow, setEndCol);
                            // Cells outside the table, disabled cells and heading cells are not
                            // written, but they still use up a position, so the fields after them
                            // keep their places.
                            if (IsCellEnabled(cellpos) && !IsHeadingCell(cellpos))
                            {

                                GridData.Rows[insertRow][setEndCol] = value;
                                UpdateCellValue(new GridCoord(insertRow, setEndCol), value, true);
                            }
                        }

                        //Disable cell is treated as a empty column.
                        ++setEndCol;
                    }
                    ++insertRow;
                }
            }
            else
            {
                param.SortCellByCol();
                foreach (string[] cols in resultLines)
                {
                    // A horizontal grid maps lines to columns and fields to rows; each line starts
                    // again at the first selected row and moves one column to the right.
                    int insertIndex = param.SelectedCells[0].RowIndex;
                    foreach (var value in cols)
                    {
                        if (GridData.Rows.Count > insertIndex && GridData.Columns.Count > setEndCol)
                        {
                            GridCoord cellpos = new GridCoord(insertIndex, setEndCol);
                            if (IsCellEnabled(cellpos) && !IsHeadingCell(cellpos))
                            {
                                GridData.Rows[insertIndex][setEndCol] = value;
                                UpdateCellValue(new GridCoord(insertIndex, setEndCol), value, true);
                            }
                        }
                        ++insertIndex;
                    }
                    ++setEndCol;
                }
            }

            // DataChanged is raised for each column from colStart up to setEndCol-1, limited to
            // the table's columns. In vertical grids setEndCol is where the last line's fields
            // ended.
            if (DataChanged != null)
            {
                for (int i = colStart; i < setEndCol && i < GridData.Columns.Count; ++i)
                {
                    DataChanged(GridData.Columns[i].ColumnName);
                }
            }

            this.ContainerApp.AsyncCheckData(false);

            this.CheckDataIncompleteness();

            // The flag is cleared only after the data check and the completeness check, so
            // ChangeColor calls made during them still skip their own check.
            _pasting = false;

            this.CellsInfo.Processed = false;
        }

        private void InsertRow(GridContextMenuEditGroupParam param)
        {
            // The first contained row, counted from 1, is the position used in every array of the
            // current data set.
            short index = (short)(param.ContainedRows[0] + 1);
            foreach (ColumnInfo col in this.ColumnsInfo)
            {
                if (col.WorkData != null)
                {
                    // Layer_ElementType arrays get "16" with an extra flag and the value "0". If
                    // their last valid element then equals "16", it is marked as default-sourced.
                    // All other arrays get an empty element.
                    if (col.ColVarName == "Layer_ElementType")
                    {
                        col.WorkData.Insert2("16", index, (short)this.DataSet, true, "0");
                        DefaultLastElement(col.WorkData, (short)this.DataSet, "16");
                    }
                    else
                    {
                        col.WorkData.Insert2("", index, (short)this.DataSet, false, "");
                    }
                }
            }

            // A data check and a full Refresh follow, since the number of rows may have changed.
            AtvApp.AsyncCheckData(false);
            this.Refresh();
        }

        private void DeleteRow(GridContextMenuEditGroupParam param)
        {
            short index = (short)(param.ContainedRows[0] + 1);
            foreach (ColumnInfo col in this.ColumnsInfo)
            {
                if (col.WorkData != null)
                {
                    // Layer_ElementType arrays are removed with the extra flag set and then have
                    // their last valid element checked as in InsertRow.
                    if (col.ColVarName == "Layer_ElementType")
                    {
                        col.WorkData.Remove2(index, (short)this.DataSet, false, true);
                        DefaultLastElement(col.WorkData, (short)this.DataSet, "16");
                    }
                    else
                    {
                        col.WorkData.Remove2(index, (short)this.DataSet, false, false);
                    }
                }
            }

            AtvApp.AsyncCheckData(false);
            this.Refresh();
        }

        private void DefaultLastElement(IATVArray array, short sDataSet, string lastElemString)
        {
            // GetValidSize gives the position of the last valid element, counted from 1, in the
            // given data set. That element is marked default-sourced only when its text equals
            // lastElemString.
            short validSize = array.GetValidSize(ref sDataSet);
            if (array.get_szValues2(validSize, sDataSet) == lastElemString)
            {
                array.set_Source2(validSize, sDataSet, ATVDataSource.atvSourceDefaultValue);
            }
        }

        private bool IsHeadingCell(GridCoord coord)
        {
            // A cell is a heading when its column's variable is one of the row-heading, index,
            // default-header or auto-number names; columns past the work columns are never
            // headings.
            if (this.WorkColumnsInfo.Count > coord.ColIndex)
            {
                string varName = this.WorkColumnsInfo[coord.ColIndex].ColVarName;
                if (varName == ROWHEADINGVAR1
                || varName == ROWHEADINGVAR2
                || varName == INDXCOLUMNHEAD
                || varName == DEFAULTHEADER
                || varName == AUTONUMBERVAR)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsCellEnabled(GridCoord coord)
        {
            bool bRet = true;

            // A Disable entry in CellsInfo decides first. Otherwise the column's Enabled flag is
            // checked, then the array's element flag for row+1 in the current set and stream.
            // Coordinates past the work columns count as enabled.
            if (CellsInfo.ContainsKey(coord) && CellsInfo[coord].EditStatus == ControlStatus.Disable)
            {
                bRet = false;
            }
            else if (WorkColumnsInfo.Count > coord.ColIndex)
            {
                if (!WorkColumnsInfo[coord.ColIndex].Enabled)
                {
                    bRet = false;
                }
                else if (WorkColumnsInfo[coord.ColIndex].WorkData != null
                && WorkColumnsInfo[coord.ColIndex].WorkData.get_EnabledElement4((short)(coord.RowIndex + 1), (short)DataSet, (short)Stream) == false)
                {
                    bRet = false;
                }
            }

            return bRet;
        }

        #endregion

        #endregion
    }
}
