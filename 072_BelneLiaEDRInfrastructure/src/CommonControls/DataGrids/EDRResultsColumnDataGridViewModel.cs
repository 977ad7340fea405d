using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// A grid whose columns are arrays of the application: each column shows one array (one
    /// DataInfo of the arguments) and each row one element of the current data set and stream.
    /// The rows are objects of a type generated for the grid with one string property per column.
    /// </summary>
    public class EDRResultsColumnDataGridViewModel : EDRDataGridControlViewModel, IDisposable
    {
        #region Fields

        protected IATVApp _app;
        protected bool _disposed;
        protected bool _useNonEmpty;
        protected bool _checkCompletenessAllSets;
        protected double _headerCaptionHeight;
        protected Dictionary<string, object> _propertySetterActions = new Dictionary<string, object>();
        protected Dictionary<string, object> _propertyGetterActions = new Dictionary<string, object>();

        private readonly string _sizeKey;
        private readonly ObservableCollection<IOnPropertyChanged> _source = new ObservableCollection<IOnPropertyChanged>();
        private Task _currentTask;
        private bool _recallUpdateData;
        private readonly object _updateLock = new object();
        private int _selectedIndex = -1;

        #endregion Fields

        #region Constructors

        public EDRResultsColumnDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app)
        {
            _app = app;
            ContainerApp = app;
            TabViewModel = args.TabViewModel;
            Name = args.GridName;
            HideEmptyColumns = args.HideEmptyColumns;
            _sizeKey = args.GridHasSizeKey ? args.SizeKey : string.Empty;
            _useNonEmpty = args.UseNonEmptySize;
            _checkCompletenessAllSets = args.CheckCompletenessAllSets;
            _headerCaptionHeight = args.HeaderCaptionHeight;
            Columns = new List<DataGridColumn>();
            ColumnUOMChangedDelegates = new Dictionary<string, EDRReadOnlyUOMViewModel.UnitChangedHandler>();
            Descriptions = new Dictionary<string, string>();

            InitializeData(args);
            GenerateType(args);
            CreateSource();
            CreateColumns();
            ContainerApp.RunFinished += new IATVApp.RunFinishedEventHandler(ContainerApp_RunFinished);
        }

        #endregion Constructors

        #region Events

        public event EventHandler<ColumnUOMChangedEventArgs> ColumnUOMChanged;

        public event EventHandler<SelectedIndexChangedEventArgs> SelectedIndexChanged;

        #endregion Events

        #region Properties

        public string Name { get; private set; }

        public IATVApp App { get { return _app; } }

        public bool HideEmptyColumns { get; set; }

        /// <summary>
        /// True when the grid shows the record numbers as its first column.
        /// </summary>
        public bool NumberRecords { get; set; }

        /// <summary>
        /// The arrays shown, by column property name.
        /// </summary>
        public Dictionary<string, DataInfo> ATVArrayData { get; } = new Dictionary<string, DataInfo>();

        /// <summary>
        /// The description of each column's array, shown as the tool tip of its cells.
        /// </summary>
        public Dictionary<string, string> Descriptions { get; private set; }

        /// <summary>
        /// The column properties of the row type, in column order.
        /// </summary>
        public PropertyInfo[] Properties { get; private set; }

        public ObservableCollection<IOnPropertyChanged> Source { get { return _source; } }

        public List<DataGridColumn> Columns { get; private set; }

        public IList<DataGridCellInfo> SelectedCells { get; set; }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex == value)
                {
                    return;
                }

                _selectedIndex = value;
                NotifyPropertyChanged("SelectedIndex");
                SelectedIndexChanged?.Invoke(this, new SelectedIndexChangedEventArgs(value));
            }
        }

        protected Dictionary<string, EDRReadOnlyUOMViewModel.UnitChangedHandler> ColumnUOMChangedDelegates { get; private set; }

        protected Type DataType { get; set; }

        #endregion Properties

        #region Public Methods

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Reads the arrays again: at once when asked to, else on a background task (a call made
        /// while a refresh runs is repeated once that refresh ends).
        /// </summary>
        public void UpdateData(bool immediate = false)
        {
            if (immediate)
            {
                RefreshSource();
                return;
            }

            lock (_updateLock)
            {
                if (_currentTask != null && !_currentTask.IsCompleted)
                {
                    _recallUpdateData = true;
                    return;
                }

                _currentTask = new Task(() =>
                {
                    RefreshSource();
                    bool recall;
                    lock (_updateLock)
                    {
                        recall = _recallUpdateData;
                        _recallUpdateData = false;
                        _currentTask = null;
                    }
                    if (recall)
                    {
                        UpdateData();
                    }
                });
                _currentTask.Start();
            }
        }

        /// <summary>
        /// Shows another data set of every array, growing the arrays' sets when needed.
        /// </summary>
        public void ChangeDataSet(short dataSet)
        {
            foreach (DataInfo info in ATVArrayData.Values)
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

            UpdateData(true);
        }

        /// <summary>
        /// Points the columns at another stream; arrays with fewer streams keep theirs.
        /// </summary>
        public void ChangeStream(short newStream)
        {
            foreach (DataInfo info in ATVArrayData.Values)
            {
                if (info.Data == null || newStream > info.Data.Streams)
                {
                    continue;
                }

                info.StreamNumber = newStream;
            }

            UpdateData(true);
        }

        /// <summary>
        /// Converts the stored values of the column's array to the unit its selector shows.
        /// </summary>
        public virtual void ChangeColumnUOM(int i)
        {
            DataInfo info = ATVArrayData[Properties[i].Name];
            if (info.UOMViewModel != null)
            {
                info.Data.ConvertUom(info.UOMViewModel.UnitString);
            }
        }

        /// <summary>
        /// Writes the elements of the column's array, in the current set and stream, into the rows.
        /// </summary>
        public virtual void RefreshColumnSource(int i)
        {
            PropertyInfo property = Properties[i];
            DataInfo info = ATVArrayData[property.Name];
            dynamic setter = GetPropertySetter(property.Name);

            short dataSet = info.DataSet;
            short stream = info.StreamNumber;
            int size = _useNonEmpty ? info.Data.GetValidStreamSetSize(ref stream, ref dataSet) : info.Data.SizePerSet;
            ResizeSource(Math.Max(size, GetRecordCount()));

            for (int row = 0; row < Source.Count; row++)
            {
                string value = row < size ? EDRDataGridHelper.GetATVData(info, (short)(row + 1)) : string.Empty;
                setter(Source[row], value ?? string.Empty);
                Source[row].OnPropertyChanged(property.Name);
            }
        }

        public string GetCellValue(object item, int col)
        {
            dynamic getter = GetPropertyGetter(Properties[col].Name);
            object value = getter((dynamic)item);
            return value == null ? string.Empty : value.ToString();
        }

        public virtual string GetCellValue2(int row, int col, List<bool> lstIsFormatText = null)
        {
            if (row < 0 || row >= Source.Count)
            {
                return string.Empty;
            }

            return GetCellValue(Source[row], col);
        }

        public void DisplayHelp(DataGridCellInfo cell)
        {
            if (cell.Column == null || !ATVArrayData.ContainsKey(cell.Column.SortMemberPath))
            {
                return;
            }

            IATVArray arrayData = ATVArrayData[cell.Column.SortMemberPath].Data;
            if (arrayData != null)
            {
                (arrayData.App.ATVService as IATVService).DisplayHtmlHelpLink(arrayData.HelpID.ToString());
            }
        }

        public override object GetData()
        {
            return ATVArrayData.Values.ToList();
        }

        #endregion Public Methods

        #region Protected Methods

        protected dynamic GetPropertySetter(string propertyName)
        {
            object setter;
            return _propertySetterActions.TryGetValue(propertyName, out setter) ? setter : null;
        }

        protected dynamic GetPropertyGetter(string propertyName)
        {
            object getter;
            return _propertyGetterActions.TryGetValue(propertyName, out getter) ? getter : null;
        }

        protected void OnColumnUOMChanged(ColumnUOMChangedEventArgs args)
        {
            ColumnUOMChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Finds each column's array and gives numeric columns a unit selector.
        /// </summary>
        protected virtual void InitializeData(EDRDataGridViewModelArgs args)
        {
            foreach (KeyValuePair<string, DataInfo> pair in args.Info)
            {
                DataInfo info = pair.Value;
                string key = string.IsNullOrEmpty(info.Key) ? pair.Key : info.Key;
                bool isResult = info.DataType == ArrayDataType.Result;
                if (info.Data == null)
                {
                    if (info.DataType == ArrayDataType.Result)
                    {
                        info.Data = _app.ResultArrays[key];
                    }
                    else if (info.DataType == ArrayDataType.Temp)
                    {
                        info.Data = _app.TempArrays[key];
                    }
                    else if (info.DataType == ArrayDataType.Recap)
                    {
                        info.Data = _app.RecapArrays[EDRRecapHelper.GetArrayName(key)];
                    }
                    else
                    {
                        info.Data = _app.Arrays[key];
                    }
                }

                if (info.DataType != ArrayDataType.Result && info.Data != null)
                {
                    info.Data.AddControl(this);
                }

                if (info.CreateUOM && info.UOMViewModel == null && info.Data != null)
                {
                    EDRPropertyBag propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("HashKey", key + (TabViewModel != null ? TabViewModel.TabCaptionDefault : string.Empty));
                    propertyBag.WriteProperty("IsResult", isResult);
                    propertyBag.WriteProperty("Category", info.Data.VType);
                    info.UOMViewModel = EDRReadOnlyUOMViewModel.GetEDRReadOnlyViewModel(ContainerApp, propertyBag);
                }

                ATVArrayData.Add(pair.Key, info);
                Descriptions[pair.Key] = _app.GetDescriptionByValue(key, isResult) as string;
            }
        }

        /// <summary>
        /// The number of rows: the size scalar named by SizeKey, else the largest array set.
        /// </summary>
        protected int GetRecordCount()
        {
            if (!string.IsNullOrEmpty(_sizeKey) && _app.Scalars[_sizeKey] != null)
            {
                int size;
                if (int.TryParse(_app.Scalars[_sizeKey].szValue, out size))
                {
                    return Math.Max(size, 0);
                }
            }

            int max = 0;
            foreach (DataInfo info in ATVArrayData.Values)
            {
                if (info.Data != null && info.Data.SizePerSet > max)
                {
                    max = info.Data.SizePerSet;
                }
            }

            return max;
        }

        /// <summary>
        /// Adds or removes rows at the end so that the grid has the given number of rows.
        /// </summary>
        protected void ResizeSource(int size)
        {
            Action resize = () =>
            {
                while (_source.Count > size)
                {
                    _source.RemoveAt(_source.Count - 1);
                }

                while (_source.Count < size)
                {
                    _source.Add((IOnPropertyChanged)Activator.CreateInstance(DataType));
                }
            };

            if (Application.Current != null && !Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(resize);
            }
            else
            {
                resize();
            }
        }

        protected virtual void CreateSource()
        {
            ResizeSource(GetRecordCount());
            RefreshSource();
        }

        protected virtual void RefreshSource()
        {
            for (int i = 0; i < Properties.Length; i++)
            {
                RefreshColumnSource(i);
            }
        }

        protected virtual void CreateColumns()
        {
            Columns.Clear();
            for (int i = 0; i < Properties.Length; i++)
            {
                string col = Properties[i].Name;
                DataInfo info = ATVArrayData[col];
                DataGridTextColumn column = new DataGridTextColumn();
                column.Binding = new Binding(col);
                column.SortMemberPath = col;
                column.Width = info.Width;
                column.Header = new EDRDataGridColumnHeader
                {
                    SuperHeaderCaption = info.SuperHeader,
                    HeaderCaption = info.Header,
                    UOMDataContext = info.UOMViewModel,
                    ColumnNumber = i,
                    HeaderCaptionHeight = _headerCaptionHeight,
                    ColumnCellValueType = info.ValueType,
                    HideUOM = info.HideUOM,
                    ATVArrayData = info.Data,
                    IsResult = info.DataType == ArrayDataType.Result,
                };
                if (HideEmptyColumns && info.Data != null && info.Data.IsEmpty())
                {
                    column.Visibility = Visibility.Collapsed;
                }

                if (info.UOMViewModel != null)
                {
                    int columnNumber = i;
                    EDRReadOnlyUOMViewModel.UnitChangedHandler handler;
                    if (ColumnUOMChangedDelegates.TryGetValue(col, out handler))
                    {
                        info.UOMViewModel.UnitChanged -= handler;
                        ColumnUOMChangedDelegates.Remove(col);
                    }

                    handler = viewModel => OnColumnUOMChanged(new ColumnUOMChangedEventArgs(columnNumber));
                    ColumnUOMChangedDelegates.Add(col, handler);
                    info.UOMViewModel.UnitChanged += handler;
                }

                Columns.Add(column);
            }
        }

        protected virtual void ContainerApp_RunFinished()
        {
            UpdateData();
        }

        /// <summary>
        /// Row types are shared by grids of the same application, name and columns.
        /// </summary>
        protected virtual void GenerateType(EDRDataGridViewModelArgs args)
        {
            string key = "Column" + _app.Name + args.GridName + string.Join("_", args.Info.Keys);
            if (TypeExists(key))
            {
                DataType = DynamicTypes[key];
            }
            else
            {
                DataType = BuildType(key, args).CreateType();
                DynamicTypes.Add(key, DataType);
            }

            GeneratePropertyAccessors(args);
        }

        protected virtual TypeBuilder BuildType(string typeName, EDRDataGridViewModelArgs args)
        {
            TypeBuilder typeBuilder = DynamicGridModule.DefineType(typeName, TypeAttributes.Public);
            typeBuilder.AddInterfaceImplementation(typeof(INotifyPropertyChanged));
            typeBuilder.AddInterfaceImplementation(typeof(IOnPropertyChanged));
            FieldBuilder propertyChanged = RowDataBuilder.AddPropertyChangedEvent(typeBuilder);
            RowDataBuilder.AddOnPropertyChangedMethod(typeBuilder, propertyChanged);
            foreach (string key in args.Info.Keys)
            {
                RowDataBuilder.AddProperty(typeBuilder, key, typeof(string));
            }

            return typeBuilder;
        }

        protected virtual void GeneratePropertyAccessors(EDRDataGridViewModelArgs args)
        {
            Type setterType = typeof(Action<,>).MakeGenericType(DataType, typeof(string));
            Type getterType = typeof(Func<,>).MakeGenericType(DataType, typeof(string));
            Properties = args.Info.Keys.Select(key => DataType.GetProperty(key)).ToArray();
            foreach (string key in args.Info.Keys)
            {
                _propertySetterActions[key] = Delegate.CreateDelegate(setterType, null, DataType.GetMethod("Set" + key + "Value"));
                _propertyGetterActions[key] = Delegate.CreateDelegate(getterType, null, DataType.GetMethod("Get" + key + "Value"));
            }
        }

        protected virtual void Dispose(bool dispose)
        {
            if (_disposed)
            {
                return;
            }

            if (dispose)
            {
                foreach (KeyValuePair<string, DataInfo> pair in ATVArrayData)
                {
                    EDRReadOnlyUOMViewModel.UnitChangedHandler handler;
                    if (pair.Value.UOMViewModel != null && ColumnUOMChangedDelegates.TryGetValue(pair.Key, out handler))
                    {
                        pair.Value.UOMViewModel.UnitChanged -= handler;
                    }

                    if (pair.Value.Data != null)
                    {
                        pair.Value.Data.RemoveControl(this);
                    }
                }

                ColumnUOMChangedDelegates.Clear();
                if (TabViewModel != null)
                {
                    TabViewModel.RemoveIncomplete(this);
                }

                ContainerApp.RunFinished -= new IATVApp.RunFinishedEventHandler(ContainerApp_RunFinished);
            }

            _disposed = true;
        }

        #endregion Protected Methods
    }
}
