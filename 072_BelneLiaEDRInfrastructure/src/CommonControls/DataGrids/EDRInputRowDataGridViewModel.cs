/*
 * Presents input array records as an editable WPF grid: each row is one record and each column is
 * one position inside the records, bound to generated properties named "AnonProperty" plus the
 * column index. GenerateTypes builds or reuses a row type and its accessors. CreateColumns and
 * CreateSource then build headers and one row object per record. Cell edits go back to the array
 * data through EDRDataGridHelper at a 1-based position, and the follow-up refresh waits for the
 * container's next CheckDataAction. Unit changes are forwarded through RowUOMChanged, and
 * completeness of all records is reported to TabViewModel.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using ATVInterfacesVB;
using System.Collections.ObjectModel;
using System.Windows.Data;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class EDRInputRowDataGridViewModel : EDRResultsRowDataGridViewModel
    {
        #region Constructors

        public EDRInputRowDataGridViewModel(EDRRowDataGridViewModelArgs args)
            : base(args)
            { }
		
		#endregion


        #region Events

        /// <summary>
        /// Raised from the unit-changed handlers attached in CreateSource, with the affected row
        /// object as its argument.
        /// </summary>
        public override event EventHandler<RowUOMChangedEventArgs> RowUOMChanged;

        #endregion

        #region Methods

        protected override void CreateColumns()
        {
            // Columns are rebuilt from scratch, so calling this again replaces the previous set
            // rather than appending to it.
            Columns.Clear();
            // Column and header objects are WPF elements, so they are built on the UI thread;
            // Invoke is synchronous, so Columns is full when the method returns.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                for (int i = 0; i < _totalRecords; i++)
                {
                    // The binding path and sort path must match the property names the generated
                    // row type exposes for each column.
                    var column = new DataGridTemplateColumn()
                    {
                        ClipboardContentBinding = new Binding("AnonProperty" + i),
                        SortMemberPath = "AnonProperty" + i,
                        Width = _columnWidth,
                        HeaderStyle = ResultsDataGridStyles.ColumnHeaderStyle
                    };
                    var header = new EDRDataGridColumnHeader()
                    {
                        ColumnNumber = i,
                        HeaderCaptionHeight = ColumnHeaderHeight
                    };
                    // Column i takes the array data of the record at position i in RecordNames.
                    // IsResult is overwritten on each pass, so it ends with the type of the last
                    // such record; with 5 columns and 3 records, that is record 2.
                    if (i < RecordNames.Count)
                    {
                        var recordName = RecordNames.ElementAt(i);
                        RowDataInfo args = _ATVArrayData[recordName];
                        header.ATVArrayData = args.Data;
                        IsResult = args.DataType == ArrayDataType.Result;
                    }

                    // Captions are optional, and columns beyond the caption lists keep empty
                    // captions.
                    if (ColumnHeaders.Count > i)
                    {
                        header.HeaderCaption = ColumnHeaders[i];
                    }

                    if (SuperColumnHeaders.Count > i)
                    {
                        header.SuperHeaderCaption = SuperColumnHeaders[i];
                    }

                    column.Header = header;
                    Columns.Add(column);
                }
            });
        }

        protected override void CreateSource()
        {
            // One row object per record name, added to Source in RecordNames order.
            for (int i = 0; i < RecordNames.Count; i++)
            {
                var key = RecordNames.ElementAt(i);
                // DataType must already have been built by GenerateTypes, because the row object
                // is an instance of that generated type.
                IOnPropertyChanged item = (IOnPropertyChanged)Activator.CreateInstance(DataType);
                RowDataInfo rowData = _ATVArrayData[key];

                var isResult = rowData.DataType == ArrayDataType.Result ? true : false;

                // One font entry per column, keyed by the same "AnonProperty" names; GetCellStatus
                // and CanUserSetCellData look cells up by these keys.
                var fonts = new Dictionary<string, CellFontStruct>();
                for (int j = 0; j < _totalRecords; j++)
                {
                    fonts.Add("AnonProperty" + j, new CellFontStruct());
                }

                GetSpecialPropertySetter("Name")(item, key);
                GetSpecialPropertySetter("Description")(item, _app.GetDescriptionByValue(rowData.Key, isResult) as string);
                GetSpecialPropertySetter("CellValueType")(item, rowData.ValueType);
                GetSpecialPropertySetter("Font")(item, fonts);
                // Only list and check-box cells get a choice list; other rows leave List unset.
                if (rowData.ValueType == CellValueType.ListValue || rowData.ValueType == CellValueType.CheckBox)
                {
                    GetSpecialPropertySetter("List")(item, EDRDataGridHelper.CreateList(rowData));
                }
                if (rowData.UOMViewModel != null)
                {
                    // A handler left from an earlier build is detached first, so rebuilding the
                    // source never leaves two handlers on the same unit view model.
                    if (RowUOMChangedDelegates.ContainsKey(key))
                    {
                        var oldItem = RowUOMChangedDelegates[key];
                        rowData.UOMViewModel.UnitChanged -= oldItem;
                        RowUOMChangedDelegates.Remove(key);
                    }
                    // The lambda captures this row's object, so RowUOMChanged reports the row
                    // whose unit changed; that object is what ChangeRowUOM expects.
                    var delegateItem = new EDRReadOnlyUOMViewModel.UnitChangedHandler((args) =>
                    {
                        if (RowUOMChanged != null)
                        {
                            this.RowUOMChanged(this, new RowUOMChangedEventArgs(item));
                        }
                    });
                    RowUOMChangedDelegates.Add(key, delegateItem);

                    rowData.UOMViewModel.UnitChanged += delegateItem;
                    _hasUOM = true;
                }

                // Row headers are WPF elements too, so they are created on the UI thread before
                // the row object joins Source.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    RowHeaders.Add(key, new EDRDataGridRowHeader
                    {
                        HeaderCaption = rowData.Header,
                        UOMDataContext = rowData.UOMViewModel,
                        HeaderCaptionWidth = RowHeaderWidth,
                        RowCellValueType = rowData.ValueType,
                        HideUOM = rowData.HideUOM,
                        ATVArrayData = rowData.Data,
                        IsResult = rowData.DataType == ArrayDataType.Result
                    });
                });
                Source.Add(item);
            }

            // Completeness is re-evaluated once all rows exist.
            this.CheckDataIncompleteness();
        }

        public override void SetData()
        {
            // The flag collapses repeated requests into one update. Removing the handler before
            // adding it keeps it subscribed once even if the flag and the subscription drift
            // apart.
            if (!_requestedSetData)
            {
                _requestedSetData = true;

                this.ContainerApp.CheckDataAction -= this.OnSetData;
                this.ContainerApp.CheckDataAction += this.OnSetData;
            }
        }

        /// <summary>
        /// Runs on the next CheckDataAction, then unsubscribes and clears the flag so that a later
        /// SetData call can arm it again.
        /// </summary>
        private void OnSetData()
        {
            UpdateData();

            this.ContainerApp.CheckDataAction -= this.OnSetData;
            _requestedSetData = false;
        }

        public void RefreshGridStatus()
        {
            // BeginInvoke queues the work, so the method returns before any cell status is
            // updated. For 3 rows and 4 columns, GetCellStatus runs 12 times.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                foreach (var item in Source)
                {
                    for (int i = 0; i < _totalRecords; i++)
                    {
                        GetCellStatus(i, item);
                    }
                }

                CheckDataIncompleteness();
            }));
        }

        public override bool CheckDataIncompleteness()
        {
            bool isComplete = true;
            // Without a tab to report to, the grid counts as complete and nothing is registered.
            if (TabViewModel == null)
            {
                return isComplete;
            }
            foreach (var rowData in _ATVArrayData.Values)
            {
                // Each record's data object is pointed at the record's own set and stream to read
                // IsComplete. The previous set and stream are restored on both paths, so callers
                // see the data object unchanged.
                short currentSet = rowData.Data.CurrentSet;
                short currentStream = rowData.Data.CurrentStream;
                rowData.Data.CurrentSet = rowData.DataSet;
                rowData.Data.CurrentStream = rowData.StreamNumber;
                if (!rowData.Data.IsComplete)
                {
                    isComplete = false;
                    rowData.Data.CurrentSet = currentSet;
                    rowData.Data.CurrentStream = currentStream;
                    // The first incomplete record decides the result, and the remaining records
                    // are not checked.
                    break;
                }
                rowData.Data.CurrentSet = currentSet;
                rowData.Data.CurrentStream = currentStream;
            }
            // Registering with or removing from the tab keeps the tab's list of incomplete grids
            // in step with this result.
            if (isComplete)
            {
                TabViewModel.RemoveIncomplete(this);
            }
            else
            {
                TabViewModel.AddIncomplete(this);
            }
            return isComplete;
        }

        public void GetCellStatus(int index, IOnPropertyChanged item)
        {
            // Works on the row's font dictionary, so the status computed by SetCellStatus ends up
            // in the entry for this column.
            var fonts = (Dictionary<string, CellFontStruct>)this.GetSpecialPropertyGetter("Font")(item);
            var key = (string)this.GetSpecialPropertyGetter("Name")(item);

            RowDataInfo rowData = _ATVArrayData[key]; 
            // The array position is 1-based, so column 0 maps to position 1. The row parity flag
            // is true for the first row (index 0). The bounds check uses the cell's current string
            // value.
            EDRDataGridHelper.SetCellStatus(
                fonts,
                "AnonProperty" + index,
                rowData,
                (short)(index + 1),
                Source.IndexOf(item) % 2 == 0,
                EDRDataGridHelper.IsOutOfBounds(rowData, (string)(PropertyGetters[index])(item)));
        }

        public override void RefreshSource()
        {
            // After the base refresh, completeness is checked now, and checked again once the
            // queued status refresh has run.
            base.RefreshSource();
            RefreshGridStatus();
            CheckDataIncompleteness();
        }

        public override void ChangeRowUOM(IOnPropertyChanged item)
        {
            var rowDataLabel = (string)this.GetSpecialPropertyGetter("Name")(item);
            var data = _ATVArrayData[rowDataLabel].Data;
            // Rows without a unit view model are left unchanged.
            if (_ATVArrayData[rowDataLabel].UOMViewModel != null)
            {
                string uOM = _ATVArrayData[rowDataLabel].UOMViewModel.UnitString;

                // Depending on the service setting, the stored values are either converted to the
                // new unit, or only relabelled with it. In the second case the control's data is
                // reset and a check and input-changed notification are triggered here.
                if ((AtvApp.ATVService as IATVService).ConvertPQValue)
                {
                    data.ConvertUom(uOM);
                }
                else
                {
                    data.Uom = uOM;
                    var controlRefresh = data.Control as ICControls;
                    if (controlRefresh != null)
                    {
                        controlRefresh.SetData(string.Empty, 0);
                    }
                    AtvApp.AsyncCheckData(false);
                    AtvApp.RaiseSimulatorInputChanged();
                }
            }
        }


        protected override void GenerateTypes(EDRRowDataGridViewModelArgs args)
        {
            // A negative record count is treated as zero columns.
            if (args.TotalRecords < 0)
            {
                args.TotalRecords = 0;
            }

            // The type name depends only on the column count (4 records gives
            // "InputRowRecordSize4"), so grids with the same count reuse one generated type from
            // DynamicTypes.
            string dynamicTypeNameToCreate = "InputRowRecordSize" + args.TotalRecords;

            if (TypeExists(dynamicTypeNameToCreate))
            {
                DataType = DynamicTypes[dynamicTypeNameToCreate];
            }
            else
            {
                DataType = BuildType(dynamicTypeNameToCreate, args).CreateType();
                DynamicTypes.Add(dynamicTypeNameToCreate, DataType);
            }

            // Accessors are regenerated for DataType whether the type was reused or newly built.
            GeneratePropertyAccessors(args);
        }

        protected override System.Reflection.Emit.TypeBuilder BuildType(string typeName, EDRRowDataGridViewModelArgs args)
        {
            // Adds the cell type, font and list properties that input rows need on top of the base
            // row properties.
            System.Reflection.Emit.TypeBuilder typeBuilder = base.BuildType(typeName, args);
            RowDataBuilder.AddProperty(typeBuilder, "CellValueType", typeof(CellValueType), System.Reflection.PropertyAttributes.None);
            RowDataBuilder.AddProperty(typeBuilder, "Font", typeof(Dictionary<string, CellFontStruct>), System.Reflection.PropertyAttributes.None);
            RowDataBuilder.AddProperty(typeBuilder, "List", typeof(ObservableCollection<string>), System.Reflection.PropertyAttributes.None);
            return typeBuilder;
        }

        protected override void GeneratePropertyAccessors(EDRRowDataGridViewModelArgs args)
        {
            base.GeneratePropertyAccessors(args);

            //Generate List property accessor (it is a special property accessor since it is not a DataInfo returned like the rest of the records)
            Type[] typeArgs = { DataType, typeof(ObservableCollection<string>) };
            Type[] typeArgs2 = { DataType, typeof(ObservableCollection<string>) };

            // Each accessor delegate takes the row object as its first argument, so one delegate
            // serves every row of the generated type.
            var actionGeneric1 = typeof(Action<,>).MakeGenericType(typeArgs);
            var funcGeneric1 = typeof(Func<,>).MakeGenericType(typeArgs2);

            _specialPropertySetterActions.Add("List", Delegate.CreateDelegate(actionGeneric1, null, DataType.GetMethod("SetListValue")));
            _specialPropertyGetterActions.Add("List", Delegate.CreateDelegate(funcGeneric1, null, DataType.GetMethod("GetListValue")));

            //Generate Font property acessors (it is a special property accessor since it is not a DataInfo returned like the rest of the records)
            typeArgs = new Type[] { DataType, typeof(Dictionary<string, CellFontStruct>) };
            typeArgs2 = new Type[] { DataType, typeof(Dictionary<string, CellFontStruct>) };

            actionGeneric1 = typeof(Action<,>).MakeGenericType(typeArgs);
            funcGeneric1 = typeof(Func<,>).MakeGenericType(typeArgs2);

            _specialPropertySetterActions.Add("Font", Delegate.CreateDelegate(actionGeneric1, null, DataType.GetMethod("SetFontValue")));
            _specialPropertyGetterActions.Add("Font", Delegate.CreateDelegate(funcGeneric1, null, DataType.GetMethod("GetFontValue")));

            //Generate CellValueType property acessors (it is a special property accessor since it is not a DataInfo returned like the rest of the records)
            typeArgs = new Type[] { DataType, typeof(CellValueType) };
            typeArgs2 = new Type[] { DataType, typeof(CellValueType) };

            actionGeneric1 = typeof(Action<,>).MakeGenericType(typeArgs);
            funcGeneric1 = typeof(Func<,>).MakeGenericType(typeArgs2);

            _specialPropertySetterActions.Add("CellValueType", Delegate.CreateDelegate(actionGeneric1, null, DataType.GetMethod("SetCellValueTypeValue")));
            _specialPropertyGetterActions.Add("CellValueType", Delegate.CreateDelegate(funcGeneric1, null, DataType.GetMethod("GetCellValueTypeValue")));
        }

        public void SetSourceItemPropertyValue(IOnPropertyChanged item, int propertyIndex, string value)
        {
            // The typed value is resolved against the row's choice list and the column's current
            // value before it is stored.
            var itemList = (ObservableCollection<string>)GetSpecialPropertyGetter("List")(item);
            value = EDRDataGridHelper.GetValueFromCollection(
                itemList,
                (PropertyGetters[propertyIndex])(item),
                value);
            PropertySetters[propertyIndex](item, value);
        }

        public void SetCellValue(IOnPropertyChanged item, int columnNumber, bool checkData = true)
        {
            string dataKey = (string)this.GetSpecialPropertyGetter("Name")(item);
            // The new value is read from the row object, so the grid must already have written the
            // edited cell into the property.
            string newValue = (string)(PropertyGetters[columnNumber])(item);
            var itemRow = _ATVArrayData[dataKey];
            
            // The delegate is declared before it is assigned so that the lambda can unsubscribe
            // itself and run only once.
            Action delgate = null;
            delgate = new Action(() =>
            {
                this.ContainerApp.CheckDataAction -= delgate;
                var propName = "AnonProperty" + columnNumber;
                item.OnPropertyChanged(propName);
                InitiateDataChangedEvent(propName, item);
                this.CheckDataIncompleteness();
            });

            // Compares with the value held in the array data at the 1-based position for this
            // column.
            string currentValue = EDRDataGridHelper.GetATVData(this, itemRow, (short)(columnNumber + 1));
            if(string.IsNullOrEmpty(currentValue) && string.IsNullOrEmpty(newValue))
            {
                // avoid transfer of data when nothing has changed
                return;
            }
            // Writing happens only on a real change; for example, "1.5" against an empty edit
            // differs and is written.
            if (currentValue != newValue)
            {
                EDRDataGridHelper.SetATVData(itemRow, newValue, (short)(columnNumber + 1));

                // The property-changed and data-changed notifications wait for the next
                // CheckDataAction. With checkData false, nothing here starts that check, so they
                // run whenever the container next raises it.
                this.ContainerApp.CheckDataAction += delgate;
                
                
                if (checkData)
                {
                    this.ContainerApp.AsyncCheckData(false);
                    this.ContainerApp.RaiseSimulatorInputChanged();
                }
            }
        }

        public bool CanUserSetCellData(IOnPropertyChanged item, string key)
        {
            // The key is a column property name such as "AnonProperty2", and the cell is editable
            // unless its font entry is marked read-only.
            return !this.GetSpecialPropertyGetter("Font")(item)[key].IsReadOnly;
        }

        #endregion

        #region private Variables
		/// <summary>
		/// Set while an OnSetData handler is waiting for the next CheckDataAction; cleared once it
		/// has run.
		/// </summary>
		private bool _requestedSetData;
        #endregion
    }
}
