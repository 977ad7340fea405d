/*
 * A view model for a data grid in which each row shows one scalar value (input, result or temp)
 * taken from the container application. InitializeData resolves each row's scalar from the
 * application and indexes it by key. CreateSource then builds one dynamic row object per record
 * name, attaches a unit-change handler per row and registers a row header. RefreshRow,
 * GetCellValue2, SetCellValue and ChangeRowUOM find their row through its Name property in that
 * dictionary, so InitializeData must fill it before they run. Copy turns the selected cells into
 * reference strings, and Dispose detaches the per-row unit handlers.
 */
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class EDRResultsScalarRowDataGridViewModel : EDRResultsRowDataGridViewModelBase
    {
        #region Declarations
        /// <summary>
        /// Row info keyed by RowDataInfo.Key, which CreateSource and every lookup treat as the
        /// row's Name; a duplicate key makes the Add in InitializeData throw.
        /// </summary>
        private readonly Dictionary<string, RowDataInfo> _ATVScalarData = new Dictionary<string, RowDataInfo>();

        #endregion

        #region Constructors

        public EDRResultsScalarRowDataGridViewModel(EDRRowDataGridViewModelArgs args) : base(args)
        {
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Raised only by the per-row handlers that CreateSource attaches to each row's unit view
        /// model.
        /// </summary>
        public override event EventHandler<RowUOMChangedEventArgs> RowUOMChanged;
        #endregion

        #region IRowDataGridViewModel
        /// <summary>
        /// Returns null when there is no container app or no selection; otherwise each selected
        /// cell with a scalar becomes "!App!Result!VName!column[!dataset]". For example, app
        /// "Calc", VName "P1", column display index 2 and DataSet 3 give "!Calc!Result!P1!3!3".
        /// When SelectedIndex is set, SelectedIndex + 1 replaces the column number.
        /// </summary>
        public override object[] Copy(out string cxsText)
        {
            object[] clipboardStrings = null;
            cxsText = string.Empty;

            try
            {
                // The current clipboard text is read first, so the caller receives it even when
                // the method returns null.
                cxsText = System.Windows.Clipboard.GetText();

                if (ContainerApp == null)
                {
                    return clipboardStrings;
                }

                if (SelectedCells != null && SelectedCells.Count > 0)
                {
                    var str = "";
                    var appName = "!" + ContainerApp.Name;
                    foreach (var cell in SelectedCells)
                    {
                        IATVScalar result = null;
                        // The row object is dynamic, so its Name is read at run time and used as
                        // the dictionary key.
                        dynamic name = ((dynamic)cell.Item).Name;

                        if (_ATVScalarData.ContainsKey(name))
                        {
                            result = _ATVScalarData[name].ScalarData;
                        }

                        if (result != null)
                        {
                            int indexValue = -1;
                            indexValue = _ATVScalarData[name].DataSet;

                            // A DataSet of 0 leaves the trailing data set index off the reference.
                            if (indexValue != 0)
                            {
                                if (SelectedIndex == null)
                                    str = str + appName + "!Result!" + result.VName + "!" + (cell.Column.DisplayIndex + 1) + "!" + indexValue;
                                else
                                    str = str + appName + "!Result!" + result.VName + "!" + (SelectedIndex + 1) + "!" + indexValue;
                            }
                            else
                            {
                                if (SelectedIndex == null)
                                    str = str + appName + "!Result!" + result.VName + "!" + (cell.Column.DisplayIndex + 1);
                                else
                                    str = str + appName + "!Result!" + result.VName + "!" + (SelectedIndex + 1);
                            }
                        }

                        // A comma is appended even for cells without a scalar; the Split with
                        // RemoveEmptyEntries drops those empty pieces, leaving one entry per cell
                        // that produced a reference.
                        str = str + ",";
                    }

                    string[] copiedString = str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    clipboardStrings = new object[copiedString.Length];

                    for (int index = 0; index < copiedString.Length; index++)
                        clipboardStrings[index] = copiedString[index];
                }
            }
            catch (COMException)
            {
            }

            // A COMException is swallowed; if it is raised before the array is built, null is
            // returned.
            return clipboardStrings;
        }

        #endregion

        #region Helper

        /// <summary>
        /// Rows whose ScalarDataType matches none of the three branches keep their existing
        /// ScalarData but are still added to the dictionary.
        /// </summary>
        protected override void InitializeData(EDRRowDataGridViewModelArgs args)
        {
            foreach (var rowDataInfo in args.Info)
            {
                if (rowDataInfo.ScalarDataType == ScalarDataType.Result)
                {
                    rowDataInfo.ScalarData = _app.ResultScalars[rowDataInfo.Key];
                }
                else if (rowDataInfo.ScalarDataType == ScalarDataType.Input)
                {
                    rowDataInfo.ScalarData = _app.Scalars[rowDataInfo.Key];
                }
                else if (rowDataInfo.ScalarDataType == ScalarDataType.Temp)
                {
                    rowDataInfo.ScalarData = _app.TempScalars[rowDataInfo.Key];
                }
                _ATVScalarData.Add(rowDataInfo.Key, rowDataInfo);
            }
        }

        /// <summary>
        /// Every entry in RecordNames must be a key in _ATVScalarData, or the lookup throws;
        /// DataType is instantiated through Activator, so it needs a parameterless constructor.
        /// </summary>
        protected override void CreateSource()
        {
            for (int i = 0; i < RecordNames.Count; i++)
            {
                var recordName = RecordNames.ElementAt(i);
                dynamic dynamicDataRow = Activator.CreateInstance(DataType);
                var info = _ATVScalarData[recordName];
                dynamicDataRow.Name = recordName;
                // Any DataType other than Result is treated as input when looking up the
                // description.
                var isInput = info.DataType != ArrayDataType.Result;
                dynamicDataRow.Description = _app.GetDescriptionByValue(info.Key, isInput) as string;

                if (info.UOMViewModel != null)
                {
                    BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel.UnitChangedHandler uomChanged; // handler (UOMViewModel is a shared resource) for each row, add to Dictionary
                    // Removing a handler left by an earlier CreateSource call prevents double
                    // subscription and keeps the following Add from throwing on a duplicate key.
                    if (RowUOMChangedDelegates.ContainsKey(recordName))
                    {
                        uomChanged = RowUOMChangedDelegates[recordName];
                        info.UOMViewModel.UnitChanged -= uomChanged;
                        RowUOMChangedDelegates.Remove(recordName);
                    }
                    // The lambda captures this iteration's row object, so the event reports the
                    // row whose unit view model changed.
                    uomChanged = (uomViewModel) =>
                    {
                        if (RowUOMChanged != null)
                          RowUOMChanged(this, new RowUOMChangedEventArgs(dynamicDataRow));
                    };
                    RowUOMChangedDelegates.Add(recordName, uomChanged);
                    info.UOMViewModel.UnitChanged += uomChanged;
                    // Set as soon as any row has a unit view model.
                    _hasUOM = true;
                }
                // The header carries the caption, unit context, value type and scalar for the row
                // named recordName.
                RowHeaders.Add(recordName, new EDRDataGridRowHeader()
                                               {
                                                   HeaderCaption = info.Header,
                                                   UOMDataContext = info.UOMViewModel,
                                                   HeaderCaptionWidth = RowHeaderWidth,
                                                   RowCellValueType = info.ValueType,
                                                   HideUOM = info.HideUOM,
                                                    ATVArrayData = info.Data,
                                                    ATVScalarData = info.ScalarData,
                                                    IsResult = info.DataType ==  ArrayDataType.Result,
                                               });
                Source.Add(dynamicDataRow);
            }
        }
        /// <summary>
        /// Chooses the value by ValueType and writes it into the first anonymous property. Default
        /// type: formatted in the view model's current unit when one exists, and left as "" for an
        /// empty scalar. Text, list and checkbox rows use the scalar's Text. Any other type writes
        /// nothing but still raises the notification.
        /// </summary>
        public override void RefreshRow(IOnPropertyChanged item)
        {
            string name = GetSpecialPropertyGetter("Name")(item);
            IATVScalar targetATVScalar = _ATVScalarData[name].ScalarData;
            CellValueType targetScalarType = _ATVScalarData[name].ValueType;
            object val = string.Empty;
            if (targetScalarType == default(CellValueType))
            {
                if (_ATVScalarData[name].UOMViewModel != null)
                {
                    if (!targetATVScalar.IsEmpty())
                    {
                        val = targetATVScalar.GetValue(_ATVScalarData[name].UOMViewModel.UnitString, true);
                        if (val == null)
                        {
                            val = string.Empty;
                        }
                    }
                }
                else
                {
                    val = targetATVScalar.GetValue("", false);
                    if (val == null)
                    {
                        val = string.Empty;
                    }
                }
                PropertySetters[0](item, val.ToString());
            }
            else if (targetScalarType == CellValueType.Text)
            {
                PropertySetters[0](item, targetATVScalar.Text);
            }
            else if (targetScalarType == CellValueType.ListValue || targetScalarType == CellValueType.CheckBox)
            {
                PropertySetters[0](item, targetATVScalar.Text);
            }
            // The notified name matches the property that PropertySetters[0] writes, so the grid
            // rereads that cell.
            item.OnPropertyChanged("AnonProperty0");
        }

        /// <summary>
        /// Converts the stored scalar to the unit currently chosen in the row's view model; rows
        /// without a unit view model are left unchanged.
        /// </summary>
        public override void ChangeRowUOM( IOnPropertyChanged item)
        {
            string name = GetSpecialPropertyGetter("Name")(item);
            IATVScalar targetATVScalar = _ATVScalarData[name].ScalarData;
            if (_ATVScalarData[name].UOMViewModel != null)
            {
                string unitString = _ATVScalarData[name].UOMViewModel.UnitString;
                targetATVScalar.ConvertUom(unitString);
            }
        }

        /// <summary>
        /// Each row with a unit view model has a handler in RowUOMChangedDelegates from
        /// CreateSource, so the indexer finds one to detach.
        /// </summary>
        protected override void Dispose(bool dispose)
        {
            if (_disposed)
                return;
            if (dispose)
            {
                for (int i = 0; i < RecordNames.Count; i++)
                {
                    string recordName = RecordNames.ElementAt(i);
                    EDRReadOnlyUOMViewModel cuomvm = _ATVScalarData[recordName].UOMViewModel;
                    if (cuomvm != null)
                    {
                        cuomvm.UnitChanged -= RowUOMChangedDelegates[recordName];
                    }
                }
            }
            base.Dispose(dispose);
        }

        public override object GetData()
        {
            // Returns a new list of the row infos in the dictionary's enumeration order.
            return _ATVScalarData.Values.ToList();
        }

        /// <summary>
        /// Follows the same branches as RefreshRow, but reads the row by its index in Source and
        /// returns the text instead of setting it; unmatched value types give "".
        /// </summary>
        public string GetCellValue2(int row)
        {
            object item = Source[row];
            string name = GetSpecialPropertyGetter("Name")(item);
            var targetATVScalar = _ATVScalarData[name].ScalarData;
            var targetScalarType = _ATVScalarData[name].ValueType;
            object val = string.Empty;

            if (targetScalarType == default(CellValueType))
            {
                if (_ATVScalarData[name].UOMViewModel != null)
                {
                    if (!targetATVScalar.IsEmpty())
                    {
                        val = targetATVScalar.GetValue(_ATVScalarData[name].UOMViewModel.UnitString, true);
                        if (val == null)
                        {
                            val = string.Empty;
                        }
                    }
                }
                else
                {
                    val = targetATVScalar.GetValue("", false);
                    if (val == null)
                    {
                        val = string.Empty;
                    }
                }
            }
            else if (targetScalarType == CellValueType.Text)
            {
                val = targetATVScalar.Text;
            }
            else if (targetScalarType == CellValueType.ListValue || targetScalarType == CellValueType.CheckBox)
            {
                val = targetATVScalar.Text;
            }
            return val.ToString();
        }

        /// <summary>
        /// The col argument is not used; the target depends only on the row's ValueType.
        /// </summary>
        public void SetCellValue(IOnPropertyChanged item, int col, string value)
        {
            string name = GetSpecialPropertyGetter("Name")(item);
            var rowInfo = _ATVScalarData[name];
            var targetATVScalar = rowInfo.ScalarData;
            var targetScalarType = rowInfo.ValueType;
            if (targetScalarType == CellValueType.szValueText)
            {
                // Numeric input is entered in the displayed unit and converted to the scalar's
                // stored unit before being written; blank or non-numeric text is stored as typed.
                if (rowInfo.UOMViewModel != null)
                {
                    IATVUOMCls uomcls = rowInfo.UOMViewModel.UOMTable;
                    double tryGetDouble;
                    if (!string.IsNullOrWhiteSpace(value))
                        if (double.TryParse(value, out tryGetDouble))
                            value = uomcls.ConvertUnit(tryGetDouble, uomcls.GetUOMIndex(rowInfo.UOMViewModel.UnitString), uomcls.GetUOMIndex(targetATVScalar.Uom)).ToString();
                }
                targetATVScalar.szValue = value;
            }
            else if (targetScalarType == CellValueType.ListValue || targetScalarType == CellValueType.CheckBox)
            {

                // Fetches the item list for the scalar's VType in the application language, used
                // to map the displayed text back to an index.
                var list = EDRControlHelper.GetList(targetATVScalar.App.ATVService as IATVService, targetATVScalar.App, targetATVScalar.VType, targetATVScalar.App.Language);
                var index = list.GetIndexFromItem(value);
                // When the lookup returns -30000 and the list has an item keyed "0", the index
                // falls back to 0.
                if (index == -30000 && list["0"] != null)
                {
                    index = 0;
                }
                // List and checkbox scalars store the item index as text, not the item itself.
                targetATVScalar.szValue = index.ToString();

            }
            else if (targetScalarType == CellValueType.Text)
            {
                targetATVScalar.Text = value;
            }
            else if (targetScalarType == CellValueType.Vocab)
            {
                // Vocab rows store the text directly in szValue without any lookup.
                targetATVScalar.szValue = value;
            }
        }

        /// <summary>
        /// Reads the value straight from column col's property getter; null gives "".
        /// </summary>
        public string GetCellValue(object item, int col)
        {
            var val = PropertyGetters[col](item);
            if (val == null)
                return string.Empty;
            return val.ToString();
        }
        #endregion Helper
    }
}
