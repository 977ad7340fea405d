/*
 * Presents EDR arrays as rows of a data grid. Each row is bound to one result, input, temporary or
 * recap array, and each anonymous column is bound to one element of the row's current data set and
 * stream. InitializeData finds each RowDataInfo's array in the application and builds its
 * read-only unit view model. CreateSource then makes one source item and one row header per record
 * name and forwards unit changes to RowUOMChanged, and RefreshRow fills an item's columns from its
 * array. ChangeDataSet and ChangeStream move rows to another set or stream and refresh through
 * UpdateData, while GetCellValue2, Copy and DisplayHelp read the same dictionary, and Dispose
 * undoes the unit subscriptions and array registrations made during setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Infrastructure.CommonTools;
using System.Windows;
using System.Windows.Input;
using System.Runtime.InteropServices;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// EDRResultsRowDataGridViewModel
    /// </summary>
    public class EDRResultsRowDataGridViewModel : EDRResultsRowDataGridViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EDRResultsRowDataGridViewModel class.
        /// </summary>
        /// <param name="args">Interface EDRRowDataGridViewModelArgs</param>
        public EDRResultsRowDataGridViewModel(EDRRowDataGridViewModelArgs args) : base(args)
        {
        }

        #endregion

        #region Private Members

        /// <summary>
        /// The EDR Data Dictionary
        /// </summary>
        protected internal Dictionary<string, RowDataInfo> _ATVArrayData = new Dictionary<string, RowDataInfo>();

        #endregion

        #region Internal Events

        /// <summary>
        /// Row UOM Changed Event
        /// </summary>
        public override event EventHandler<RowUOMChangedEventArgs> RowUOMChanged;

        /// <summary>
        /// Data Changed Event
        /// </summary>
        public event EventHandler<DataChangedEventArgs> DataChanged;

        #endregion

        #region Internal Functions

        /// <summary>
        /// Change all the data to another data set
        /// </summary>
        /// <param name="dataSet">the new data set</param>
        public void ChangeDataSet(short dataSet)
        {
            // Rows whose array was never found are skipped. For the rest, a set number above the
            // array's Sets count first raises Sets to that number, so asking for set 4 on a 3-set
            // array turns it into a 4-set array.
            foreach (RowDataInfo info in this._ATVArrayData.Values)
            {
                if (info.Data == null)
                {
                    continue;
                }

                if (dataSet > info.Data.Sets)
                {
                    info.Data.Sets = dataSet;
                }

                info.DataSet = dataSet;
            }

            // UpdateData runs once, after every row has been moved, rather than once per row.
            this.UpdateData();
        }

        /// <summary>
        /// Change all the data to another data stream
        /// </summary>
        /// <param name="newStream">the new data stream</param>
        public void ChangeStream(short newStream)
        {
            foreach (RowDataInfo info in this._ATVArrayData.Values)
            {
                if (info.Data == null)
                {
                    continue;
                }

                // Unlike ChangeDataSet, a missing stream is never created. A row whose array has
                // fewer streams keeps its current stream, so rows can end up on different streams.
                if (newStream > info.Data.Streams)
                {
                    continue;
                }

                info.StreamNumber = newStream;
            }
            UpdateData();
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Release that managed and unmanaged objects control by this class
        /// </summary>
        /// <param name="dispose">Indicates whether to release managed and unmanaged objects</param>
        protected override void Dispose(bool dispose)
        {
            // A second Dispose call does nothing.
            if (_disposed)
            {
                return;
            }

            if (dispose)
            {
                // Each record key is used to detach the handler that CreateSource stored under the
                // same key in RowUOMChangedDelegates, so the unit view model stops calling back
                // into this view model.
                for (int iRecord = 0; iRecord < this.RecordNames.Count; iRecord++)
                {
                    string key = this.RecordNames.ElementAt(iRecord);
                    EDRReadOnlyUOMViewModel uomViewModel = this._ATVArrayData[key].UOMViewModel;
                    if (uomViewModel != null)
                    {
                        uomViewModel.UnitChanged -= this.RowUOMChangedDelegates[key];
                    }

                    // This also runs for arrays that were never registered with AddControl, so
                    // RemoveControl is expected to accept them. Rows without array data are skipped.
                    this._ATVArrayData[key].Data?.RemoveControl(this);
                }

                if (this.TabViewModel != null)
                {
                    // The tab view model is told through RemoveIncomplete to drop this view model,
                    // but only when there is one.
                    this.TabViewModel.RemoveIncomplete(this);
                }
            }

            // The base class releases its own resources whether or not managed cleanup ran here.
            base.Dispose(dispose);
        }

        /// <summary>
        /// Create the row dictionary
        /// </summary>
        /// <param name="args">Row arguments</param>
        protected override void InitializeData(EDRRowDataGridViewModelArgs args)
        {
            // Each entry's Key selects its array from the application collection that matches its
            // DataType. An entry of any other type keeps whatever Data it arrived with.
            foreach (RowDataInfo info in args.Info)
            {
                if (info.DataType == ArrayDataType.Result)
                {
                    info.Data = this._app.ResultArrays[info.Key];
                }
                else if (info.DataType == ArrayDataType.Input)
                {
                    info.Data = this._app.Arrays[info.Key];
                    // Only input row view models register with input and temp arrays, so result
                    // and recap rows are never added as controls of their arrays.
                    if (this is EDRInputRowDataGridViewModel)
                    {
                        info.Data.AddControl(this);
                    }
                }
                else if (info.DataType == ArrayDataType.Temp)
                {
                    info.Data = this._app.TempArrays[info.Key];
                    if (this is EDRInputRowDataGridViewModel)
                    {
                        info.Data.AddControl(this);
                    }
                }
                else if (info.DataType == ArrayDataType.Recap)
                {
                    // Recap arrays are found under the name EDRRecapHelper derives from the key,
                    // not under the key itself.
                    info.Data = this._app.RecapArrays[EDRRecapHelper.GetArrayName(info.Key)];
                }

                // A unit view model is built only when one is requested and none was supplied, so
                // a view model passed in by the caller is kept unchanged.
                if (info.CreateUOM && info.UOMViewModel == null)
                {
                    var propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("HashKey", info.Key + TabViewModel.TabCaptionDefault);
                    // IsResult is true for temp and recap arrays as well as result arrays, because
                    // only Input counts as non-result here.
                    propertyBag.WriteProperty("IsResult", info.DataType != ArrayDataType.Input);
                    propertyBag.WriteProperty("Category", info.Data.VType);
                    info.UOMViewModel = EDRReadOnlyUOMViewModel.GetEDRReadOnlyViewModel(this.ContainerApp, propertyBag);

                    // The action reports the array's stored unit as an index in the service's unit
                    // table for the array's category. It returns -1 when there is no ATV service
                    // or no unit class, or when a null is hit along the way.
                    info.UOMViewModel.AppUOMChangedAction += () =>
                    {
                        try
                        {
                            IATVService atvService = this._app.ATVService as IATVService;
                            if (atvService == null)
                            {
                                return -1;
                            }

                            IATVUOMCls uomCls = atvService.GetUom(info.Data.VType);
                            if (uomCls == null)
                            {
                                return -1;
                            }

                            return uomCls.GetUOMIndex(info.Data.Uom);
                        }
                        catch (NullReferenceException)
                        {
                            return -1;
                        }
                    };
                    // When the view model's unit differs from the array's stored unit, it is
                    // switched to that unit, so the row first shows values in the unit they are
                    // stored in.
                    if (info.UOMViewModel.UnitString != info.Data.Uom)
                    {
                        info.UOMViewModel.Unit = info.UOMViewModel.UOMTable.GetUOMIndex(info.Data.Uom);
                    }
                }

                // Dictionary.Add throws on a duplicate key, so each key may appear only once in
                // args.Info.
                this._ATVArrayData.Add(info.Key, info);
            }
        }
        
        /// <summary>
        /// Create data source to be displayed in grid
        /// </summary>
        protected override void CreateSource()
        {
            // One source item is made per record name, in RecordNames order. Every name must
            // already be a key of _ATVArrayData, or the lookup below throws.
            for (int iRecord = 0; iRecord < this.RecordNames.Count; iRecord++)
            {
                string key = this.RecordNames.ElementAt(iRecord);
                // DataType must have a parameterless constructor and implement IOnPropertyChanged,
                // or the cast fails.
                IOnPropertyChanged newInstance = (IOnPropertyChanged)Activator.CreateInstance(this.DataType);
                RowDataInfo info = this._ATVArrayData[key];
                bool isResult = info.DataType == ArrayDataType.Result;
                // The Name property holds the record key. RefreshRow, ChangeRowUOM, Copy and
                // DisplayHelp read it back to find the row's entry.
                this.GetSpecialPropertySetter("Name")(newInstance, key);
                this.GetSpecialPropertySetter("Description")(newInstance, this._app.GetDescriptionByValue(info.Key, isResult) as string);
                if (info.UOMViewModel != null)
                {
                    EDRReadOnlyUOMViewModel.UnitChangedHandler unitChangedHandler;

                    // If CreateSource runs again for a key, the old handler is detached and
                    // replaced. A unit change then raises RowUOMChanged only once, and it carries
                    // the new item.
                    if (this.RowUOMChangedDelegates.ContainsKey(key))
                    {
                        unitChangedHandler = this.RowUOMChangedDelegates[key];
                        info.UOMViewModel.UnitChanged -= unitChangedHandler;
                        this.RowUOMChangedDelegates.Remove(key);
                    }

                    // The handler captures newInstance, so listeners receive the item of the row
                    // whose unit changed.
                    unitChangedHandler = item =>
                    {
                        if (this.RowUOMChanged != null)
                        {
                            this.RowUOMChanged(this, new RowUOMChangedEventArgs(newInstance));
                        }
                    };
                    this.RowUOMChangedDelegates.Add(key, unitChangedHandler);
                    info.UOMViewModel.UnitChanged += unitChangedHandler;

                    // Records that at least one row has a unit selector.
                    this._hasUOM = true;
                }

                // Dispatcher.Invoke adds the header on the UI thread and waits for it to finish,
                // so the header exists before the item reaches Source.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    this.RowHeaders.Add(key, new EDRDataGridRowHeader
                    {
                        HeaderCaption = info.Header,
                        UOMDataContext = info.UOMViewModel,
                        HeaderCaptionWidth = this.RowHeaderWidth,
                        RowCellValueType = info.ValueType,
                        HideUOM = info.HideUOM,
                        ATVArrayData = info.Data,
                        IsResult = info.DataType == ArrayDataType.Result
                    });
                });
                this.Source.Add(newInstance);
            }
        }

        /// <summary>
        /// Refresh row item with updated value
        /// </summary>
        /// <param name="item">The specific item</param>
        public override void RefreshRow(IOnPropertyChanged item)
        {
            // The row's entry is found through the Name property that CreateSource wrote.
            string key = this.GetSpecialPropertyGetter("Name")(item);
            RowDataInfo info = this._ATVArrayData[key];
            IATVArray data = info.Data;
            CellValueType valueType = info.ValueType;
            short sizePerSet = data.SizePerSet;
            short offset = 0;
            // Elements are numbered from 1 and laid out stream by stream, then set by set. With
            // SizePerSet 10, SetsPerStream 3, stream 2 and set 2, the offset is 1*10*3 + 1*10 =
            // 40, so column 0 reads element 41.
            if (info.StreamNumber > 1)
            {
                offset = (short)((info.StreamNumber - 1) * info.Data.SizePerSet * info.Data.SetsPerStream);
            }
            offset += (short)((info.DataSet - 1) * sizePerSet);
            // Every column up to TotalRecords is rewritten. An empty element, or a value type not
            // handled below, leaves an empty string or no new value.
            for (int index = 0; index < this.TotalRecords; index++)
            {
                object val = string.Empty;
                if (valueType == CellValueType.Value)
                {
                    // With a unit view model, the element is converted into the unit currently
                    // shown. Without one, it is read through get_Values with an empty unit.
                    if (info.UOMViewModel != null)
                    {
                        if (!data.IsElementEmpty((short)(index + 1 + offset)))
                        {
                            val = data.GetElement((short)(index + 1 + offset)).GetValue(info.UOMViewModel.UnitString, true);
                            if (val == null)
                            {
                                val = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        if (!data.IsElementEmpty((short)(index + 1 + offset)))
                        {
                            val = data.get_Values((short)(index + 1 + offset), "");
                            if (val == null)
                            {
                                val = string.Empty;
                            }
                        }
                    }

                    this.PropertySetters[index](item, val.ToString());
                }
                else if (valueType == CellValueType.Text)
                {
                    // Text cells are read directly, with no empty-element check.
                    this.PropertySetters[index](item, data.get_Text((short)(index + 1 + offset)));
                }
                else if (valueType == CellValueType.ListValue || valueType == CellValueType.CheckBox)
                {
                    // List and checkbox cells pass the unshifted element number together with the
                    // set and stream, so the array finds the element itself instead of using the
                    // offset.
                    val = data.get_Text3((short)(index + 1), info.DataSet, info.StreamNumber);
                    if (val == null)
                    {
                        val = string.Empty;
                    }

                    this.PropertySetters[index](item, val.ToString());
                }
                else if (valueType == CellValueType.Vocab)
                {
                    string key2 = string.Empty;
                    IATVService atvService = this._app.ATVService as IATVService;
                    // For vocab cells, the stored value is used as a key, and the text is looked
                    // up in the application's language. Empty elements show an empty string.
                    if (data.IsElementEmpty((short)(offset + index + 1)))
                    {
                        this.PropertySetters[index](item, string.Empty);
                    }
                    else
                    {
                        key2 = data.get_Values((short)(offset + index + 1), "").ToString();
                        val = atvService.GetVocab(this._app.Name, key2, this._app.Language);
                        this.PropertySetters[index](item, val.ToString());
                    }
                }

                // The change notification is raised for every column, even when its value did not
                // change.
                item.OnPropertyChanged("AnonProperty" + index);
            }
        }

        /// <summary>
        /// Change row unit of the given row
        /// </summary>
        /// <param name="item">The specific item</param>
        public override void ChangeRowUOM(IOnPropertyChanged item)
        {
            // Converts the array's stored data, not only its display, into the unit now selected
            // for the row. Rows without a unit view model are left alone.
            string key = this.GetSpecialPropertyGetter("Name")(item);
            IATVArray data = this._ATVArrayData[key].Data;
            if (this._ATVArrayData[key].UOMViewModel != null)
            {
                string unitString = this._ATVArrayData[key].UOMViewModel.UnitString;
                data.ConvertUom(unitString);
            }
        }
        #endregion

        #region CS 5 Code

        /// <summary>
        /// Raises the DataChanged event.
        /// </summary>
        public virtual void InitiateDataChangedEvent(string key, IOnPropertyChanged item)
        {
            // Raised only when there are subscribers, with the given key and item.
            if (this.DataChanged != null)
            {
                this.DataChanged(this, new DataChangedEventArgs(key, item));
            }
        }

        /// <summary>
        /// The extra parameters are ignored here. The call binds to the two-argument overload,
        /// because C# prefers the candidate that needs no default arguments, so it does not
        /// recurse.
        /// </summary>
        public virtual string GetCellValue2(int row, int col, bool bSpecialValue = false, string strFormViewModelName = "", List<bool> lstIsFormatText = null)
        {
            return this.GetCellValue2(row, col);
        }

        /// <summary>
        /// Returns the cell value of a given cell.
        /// </summary>
        /// <param name="row">Row index.</param>
        /// <param name="col">Column index.</param>
        public string GetCellValue2(int row, int col)
        {
            // Row indexes Source and col indexes an element within the set. The value comes
            // straight from the array, so it can differ from what the grid shows if RefreshRow has
            // not run since the array changed.
            object item = this.Source[row];
            string itemName = this.GetSpecialPropertyGetter("Name")(item);
            IATVArray data = this._ATVArrayData[itemName].Data;
            CellValueType valueType = this._ATVArrayData[itemName].ValueType;
            short sizePerSet = data.SizePerSet;
            // Like RefreshRow, this offset includes the stream, so it reads the element the grid
            // shows.
            short offset = (short)((this._ATVArrayData[itemName].DataSet - 1) * sizePerSet);
            if (this._ATVArrayData[itemName].StreamNumber > 1)
            {
                offset += (short)((this._ATVArrayData[itemName].StreamNumber - 1) * sizePerSet * data.SetsPerStream);
            }
            object val = string.Empty;

            // Mirrors the Value branch of RefreshRow, except that without a unit the element is
            // read through GetValue with an empty unit string.
            if (valueType == CellValueType.Value)
            {
                if (this._ATVArrayData[itemName].UOMViewModel != null)
                {
                    if (!data.GetElement((short)(col + 1 + offset)).IsEmpty())
                    {
                        val = data.GetElement((short)(col + 1 + offset)).GetValue(this._ATVArrayData[itemName].UOMViewModel.UnitString, true);
                        if (val == null)
                        {
                            val = string.Empty;
                        }
                    }
                }
                else
                {
                    if (!data.IsElementEmpty((short)(col + 1 + offset)))
                    {
                        val = data.GetElement((short)(col + 1 + offset)).GetValue("", false);
                        if (val == null)
                        {
                            val = string.Empty;
                        }
                    }
                }

                // Value cells return here, and every other type goes through the null check below.
                return val.ToString();
            }
            else if (valueType == CellValueType.Text)
            {
                val = data.GetElement((short)(col + 1 + offset)).Text;
            }
            else if (valueType == CellValueType.ListValue || valueType == CellValueType.CheckBox)
            {
                // As in RefreshRow, list and checkbox cells let the array place the element from
                // the set and stream.
                val = data.get_Text3((short)(col + 1), this._ATVArrayData[itemName].DataSet, this._ATVArrayData[itemName].StreamNumber);
            }
            else if (valueType == CellValueType.Vocab)
            {
                string key = string.Empty;
                IATVService atvService = this._app.ATVService as IATVService;
                if (data.IsElementEmpty((short)(offset + col + 1)))
                {
                    val = string.Empty;
                }
                else
                {
                    key = data.GetElement((short)(offset + col + 1)).GetValue("", false).ToString();
                    val = atvService.GetVocab(this._app.Name, key, this._app.Language);
                }
            }

            // A null from Text, get_Text3 or GetVocab becomes an empty string, as does a value
            // type that matches no branch.
            if (val == null)
            {
                val = string.Empty;
            }

            return val.ToString();
        }

        /// <summary>
        /// The get cell value.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <param name="col">
        /// The col.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public string GetCellValue(object item, int col)
        {
            // Reads the item's column property rather than the array, so the result reflects the
            // last RefreshRow.
            object val = this.PropertyGetters[col](item);
            if (val == null)
            {
                return string.Empty;
            }

            return val.ToString();
        }

        /// <summary>
        /// Called to get a list  of data.
        /// </summary>
        /// <returns>
        /// A list of RowDataInfo objects.
        /// </returns>
        public override object GetData()
        {
            // ToList returns a new list, but it holds the same RowDataInfo objects, so changes
            // made through it reach this view model.
            return this._ATVArrayData.Values.ToList();
        }

        /// <summary>
        /// Display help for the row item.
        /// </summary>
        /// <param name="cell">The DataGridCellInfo cell</param>
        public void DisplayHelp(DataGridCellInfo cell)
        {
            string key = this.GetSpecialPropertyGetter("Name")(cell.Item);
            // Unknown keys do nothing. The array's help ID is used, and the scalar's ID is used
            // only when the row has no array.
            if (this._ATVArrayData.ContainsKey(key))
            {
                IATVArray arrayData = this._ATVArrayData[key].Data;
                if (arrayData != null)
                {
                    (arrayData.App.ATVService as IATVService).DisplayHtmlHelpLink(arrayData.HelpID.ToString());
                }
                else
                {
                    IATVScalar scalarData = this._ATVArrayData[key].ScalarData;
                    if (scalarData != null)
                    {
                        (scalarData.App.ATVService as IATVService).DisplayHtmlHelpLink(scalarData.HelpID.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// called to copy selected item
        /// </summary>
        /// <param name="cxsText">out text string</param>
        /// <returns>array of results</returns>
        public override object[] Copy(out string cxsText)
        {
            object[] copyItems = null;
            cxsText = string.Empty;
            string variables = string.Empty;

            try
            {
                // cxsText receives the clipboard text as it already was. This method builds
                // references only and never writes to the clipboard.
                cxsText = Clipboard.GetText();

                // Without a container application, the method returns null before looking at the
                // selection.
                if (this.ContainerApp == null)
                {
                    return copyItems;
                }

                if (this.SelectedCells != null && this.SelectedCells.Count > 0)
                {
                    variables = string.Empty;
                    // Each reference has the form !App!Result!VName!index!set. For example, an
                    // application A, array V, display column 2 and set 3 give "!A!Result!V!3!3".
                    string appid = "!" + this.ContainerApp.Name;

                    foreach (DataGridCellInfo cell in this.SelectedCells)
                    {
                        IATVArray arrayData = null;
                        string key = this.GetSpecialPropertyGetter("Name")(cell.Item);
                        if (this._ATVArrayData.ContainsKey(key))
                        {
                            arrayData = this._ATVArrayData[key].Data;
                        }

                        if (arrayData != null)
                        {
                            string shape = "!Result!";
                            if (this is EDRInputRowDataGridViewModel)
                            {
                                shape = "!Input!";
                            }

                            int dataSet = this._ATVArrayData[key].DataSet;
                            // A data set of 0 leaves out the trailing set part.
                            if (dataSet != 0)
                            {
                                // When SelectedIndex has a value, it replaces the cell's column
                                // position for every selected cell.
                                if (!this.SelectedIndex.HasValue)
                                {
                                    variables += appid + shape + arrayData.VName + "!" + (cell.Column.DisplayIndex + 1) + "!" + dataSet;
                                }
                                else
                                {
                                    variables += appid + shape + arrayData.VName + "!" + (this.SelectedIndex + 1) + "!" + dataSet;
                                }
                            }
                            else
                            {
                                if (!this.SelectedIndex.HasValue)
                                {
                                    variables += appid + shape + arrayData.VName + "!" + (cell.Column.DisplayIndex + 1);
                                }
                                else
                                {
                                    variables += appid + shape + arrayData.VName + "!" + (this.SelectedIndex + 1);
                                }
                            }
                        }

                        // A comma is appended for every cell. Cells without an array only add a
                        // comma and produce empty entries, which the split below drops.
                        variables += ",";
                    }

                    // The result holds one string per selected cell that has an array, in
                    // selection order.
                    string[] retval = variables.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    copyItems = new object[retval.Length];
                    for (int i = 0; i < retval.Length; i++)
                    {
                        copyItems[i] = retval[i];
                    }
                }
            }
            catch (COMException)
            {
                // ignore clipboard errors
            }

            // Stays null when nothing is selected or no container application exists. A
            // COMException also leaves it as it was when the error happened.
            return copyItems;
        }
        #endregion
    }
}
