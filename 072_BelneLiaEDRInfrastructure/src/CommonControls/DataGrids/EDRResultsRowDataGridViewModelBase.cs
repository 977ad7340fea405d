using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ATVIV = ATVInterfacesVB;
using System.ComponentModel;
using System.Linq;
using System.Reflection.Emit;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Threading.Tasks;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// This is a generic DataGrid implementation with all of the MVVM features and events
    /// calculation triggers built in.  From this implementation, this class can easily 
    /// be used for Rows, Columns, or even other data implementations with differing view 
    /// controls(DataGrid, Grid, etc)
    /// </summary>
    public abstract class EDRResultsRowDataGridViewModelBase : EDRDataGridControlViewModel, IDisposable
    {
        #region Constructor
        /// <summary>
        /// Builds the row type, the data, the source and the columns of the grid.
        /// </summary>
        /// <param name="args">the arguments describing the grid to create</param>
        public EDRResultsRowDataGridViewModelBase(EDRRowDataGridViewModelArgs args)
        {
            TabViewModel = args.TabViewModel;
            Eventaggregator = TabViewModel.EventAggregator;
            Columns = new List<DataGridColumn>();
            
            RowHeaders = new Dictionary<string, EDRDataGridRowHeader>();
            RowUOMChangedDelegates = new Dictionary<string, EDRReadOnlyUOMViewModel.UnitChangedHandler>();
            
            ColumnHeaders = args.ColumnHeaders;
            SuperColumnHeaders = args.SuperColumnHeaders;
            _app = args.App;
            ContainerApp = args.App;
            _totalRecords = args.TotalRecords;
            _columnWidth = args.Width;
            _rowHeaderWidth = args.HeaderCaptionWidth;
            _columnHeaderHeight = args.ColumnHeaderHeight;

            for (int i = 0; i < args.Info.Count; i++)
            {
                RecordNames.Add(args.Info[i].Key);
            }
            // This order is required. InitializeData and CreateSource rely on DataType and the
            // property accessors, and the column bindings name properties that exist only on the
            // emitted type.
            GenerateTypes(args);
            InitializeData(args);
            CreateSource();
            CreateColumns();

            // The subscription is made last, so a finished run cannot refresh rows before Source
            // has been built.
            ContainerApp.RunFinished += new ATVIV.IATVApp.RunFinishedEventHandler(ContainerApp_RunFinished);
        }
        #endregion

        #region Destructor
        protected bool _disposed = false;

        /// <summary>
        /// Disposal of all memory that was marked for 
        /// disposal and cannot be cleared by the base 
        /// class
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

        #region Properties

        #region Protected
        protected dynamic[] PropertyGetters = null;
        protected dynamic[] PropertySetters = null;
        protected Dictionary<string, object> _specialPropertyGetterActions = new Dictionary<string, object>();
        protected Dictionary<string, object> _specialPropertySetterActions = new Dictionary<string, object>();

        protected ATVIV.IATVApp _app = null;
        protected int _totalRecords = 0;
        protected DataGridLength _columnWidth;
        protected bool _hasUOM = false;

        protected List<string> RecordNames = new List<string>();
        private System.Threading.Tasks.Task _currentTask;
        private bool _recallUpdateData;
        private readonly object _updateLock = new object();
        #endregion

        #region Public
        protected Dictionary<string, BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel.UnitChangedHandler> RowUOMChangedDelegates { get; private set; }
        public Dictionary<string, EDRDataGridRowHeader> RowHeaders { get; private set; }
        public double ColumnHeaderHeight { get { return _columnHeaderHeight; } }
        public double RowHeaderWidth { get { return _rowHeaderWidth; } }
        public bool HasUOM { get {return _hasUOM; } }

        internal IList<DataGridCellInfo> SelectedCells;
        internal int? SelectedIndex;          

        /// <summary>
        /// This is the source of the DataGrid control.  It is automatically updated in the
        /// DataGrid control within the EDRResultsRowDataGridView class.  It should never be
        /// modified externally except by the DataGrid controller in the View.
        /// </summary>
        public ObservableCollection<IOnPropertyChanged> Source
        {
            get { return _soruce; }
            private set
            {
                _soruce = value;
                OnPropertyChanged("Source");
            }
        }

        /// <summary>
        /// This is the list of columns to be included in the DataGrid control
        /// </summary>
        public List<DataGridColumn> Columns { get; private set; }
        /// <summary>
        /// The header titles to be displayed for each column.  If there aren't enough headers
        /// the DataGrid will display empty column headers for the rest of the columns.
        /// </summary>
        protected List<string> ColumnHeaders { get; set; }
        /// <summary>
        /// The super header titles to be displayed for each column.  If there aren't enough headers
        /// the DataGrid will display empty super headers for the rest of the super columns.
        /// </summary>
        protected List<string> SuperColumnHeaders { get; set; }

        /// <summary>
        /// This is the internal Type of data that will exist in the DataTable
        /// </summary>
        protected Type DataType { get; set; }
        /// <summary>
        /// The total number of potential columns that could be added 
        /// to the grid.
        /// </summary>
        public int TotalRecords { get { return _totalRecords; } }

        public Microsoft.Practices.Composite.Events.IEventAggregator Eventaggregator;
        #endregion

        #region Private
        private ObservableCollection<IOnPropertyChanged> _soruce = new ObservableCollection<IOnPropertyChanged>();
        private double _rowHeaderWidth;
        private double _columnHeaderHeight;
        #endregion

        #endregion

        #region NotifyPropertyChanged Implementation
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Updates all clients that a particular property has changed so that they know it
        /// needs to be updated as well.
        /// </summary>
        /// <param name="property">the property name to update</param>
        protected void OnPropertyChanged(string property)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion

        #region UpdateData
        public void UpdateData()
        {
            // Only one refresh task runs at a time. A request made while it runs only sets a flag,
            // so any number of such requests collapse into a single rerun after the current pass.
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
                        // The reference is cleared first because this task is still running here.
                        // Otherwise the recursive call would see it, set the flag again and return
                        // without refreshing.
                        _currentTask = null;
                    }
                    if (recall)
                    {
                        UpdateData();
                    }
                });

                // The task runs on the thread pool, so RefreshSource and every RefreshRow override
                // execute off the UI thread.
                _currentTask.Start();
            }
        }

        virtual public void RefreshSource()
        {
            for (int i = 0; i < Source.Count; i++)
            {
                RefreshRow(Source[i]);
            }
        }
        #endregion
        #region CreateColumns

        abstract protected void InitializeData(EDRRowDataGridViewModelArgs args);
        abstract protected void CreateSource();
        abstract public void RefreshRow(IOnPropertyChanged item);
        abstract public void ChangeRowUOM(IOnPropertyChanged item);

        virtual protected void CreateColumns()
        {
            Columns.Clear();
            // Invoke is synchronous, so the WPF column objects are created on the UI thread and
            // Columns is fully populated when this method returns.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                for (int i = 0; i < _totalRecords; i++)
                {
                    DataGridTextColumn column = new DataGridTextColumn();
                    column.Width = _columnWidth;

                    column.HeaderStyle = (Style)ResultsDataGridStyles.ColumnHeaderStyle;
                    // This is an exact, case-sensitive match on the tab caption. Only that tab
                    // gets the recap header, which is also given the event aggregator.
                    if (TabViewModel.TabCaptionDefault == "Recap of Design")
                    {
                        RecapDataGridColumnHeader header = new RecapDataGridColumnHeader()
                        {
                            ColumnNumber = i,
                            HeaderCaptionHeight = _columnHeaderHeight,
                            eventaggregator = this.Eventaggregator,
                        };
                        // Captions are matched to columns by index. With 5 records and 3 captions,
                        // columns 3 and 4 get no caption.
                        if (ColumnHeaders.Count > i)
                        {
                            header.HeaderCaption = ColumnHeaders[i];
                        }
                        if (SuperColumnHeaders.Count > i)
                        {
                            header.SuperHeaderCaption = SuperColumnHeaders[i];
                        }
                        //attach the header to the column
                        column.Header = header;
                    }
                    else
                    {

                        EDRDataGridColumnHeader header = new EDRDataGridColumnHeader()
                            {
                                ColumnNumber = i,
                                HeaderCaptionHeight = _columnHeaderHeight,
                            };
                        if (ColumnHeaders.Count > i)
                        {
                            header.HeaderCaption = ColumnHeaders[i];
                        }
                        if (SuperColumnHeaders.Count > i)
                        {
                            header.SuperHeaderCaption = SuperColumnHeaders[i];
                        }
                        //attach the header to the column
                        column.Header = header;
                    }

                    //Add the binding information for the column
                    column.Binding = new Binding("AnonProperty" + i);

                    //add in the column to the columns list
                    Columns.Add(column);
                } // end for
            })); // end Invoke
        }

        /// <summary>
        /// Get selected header names.  We only want to return the unique row headers so they
        /// hook up with the right rows
        /// </summary>
        /// <returns></returns>
        public List<string> GetSelectedRowHeaders(IList<DataGridCellInfo> cells)
        {
            List<string> headerNames = new List<string>();
            List<string> shortHeaders = new List<string>();
            // The getter is registered in GeneratePropertyAccessors, and an unknown key throws
            // here. It is a Func over the emitted row type, so it is invoked dynamically because
            // that type is unknown at compile time.
            object headerNameGetter = GetSpecialPropertyGetter("Name");
            for (int i = 0; i < cells.Count; i++)
            {
                string cellItemHeader = ((dynamic)headerNameGetter)(cells[i].Item);
                // Several selected cells in one row share the same Name. Only the first is kept,
                // and the result follows the order in which rows first appear in the selection.
                if (!headerNames.Contains(cellItemHeader))
                {
                    headerNames.Add(cellItemHeader);
                    // This throws KeyNotFoundException if a row's Name has no entry in RowHeaders.
                    shortHeaders.Add(RowHeaders[cellItemHeader].ToString());
                }
            }
            return shortHeaders;
        }

        #endregion
        #region Events
        /// <summary>
        /// When a row's UOM is changed through the UI, RowUOMChanged is executed with the corresponding 
        /// event arguments (RowUOMChangedEventArgs.cs), so that the owning tab will manually update
        /// the UOM and it's calculation parameters
        /// </summary>
        public virtual event EventHandler<RowUOMChangedEventArgs> RowUOMChanged;

        virtual protected void ContainerApp_RunFinished()
        {
            UpdateData();
        }
        #endregion

        #region Public Methods

        protected dynamic GetSpecialPropertyGetter(string propName)
        {
            // Only "Name" and "Description" are registered. Any other key throws
            // KeyNotFoundException.
            return _specialPropertyGetterActions[propName];
        }

        protected dynamic GetSpecialPropertySetter(string propName)
        {
            return _specialPropertySetterActions[propName];
        }
        #endregion

        #region DataGridColumn Generation
        /// <summary>
        /// Inspects the data type and generates all of the base
        /// properties that are to be created.
        /// </summary>
        virtual protected void GenerateTypes(EDRRowDataGridViewModelArgs args)
        {
            //totalRecords must not be negative to ensure that a class can be created in the next
            //if/else statement
            if (args.TotalRecords < 0)
            {
                // This writes back into args, so the accessor generation and later steps that read
                // args.TotalRecords see 0 rather than the negative count.
                args.TotalRecords = 0;
            }

            // Row types are cached by record count, so every grid with the same count shares one
            // emitted type. For example, 3 records give "RowRecordSize3" with AnonProperty0 to
            // AnonProperty2 plus Description and Name.
            string strTypeName = "RowRecordSize" + args.TotalRecords;

            // Reusing the cached type avoids defining the same type name twice in the dynamic
            // module.
            if (TypeExists(strTypeName))
            {
                //already exists, so get the right type
                DataType = DynamicTypes[strTypeName];
            }
            else
            {
                //need to build a new type, and then...
                DataType = BuildType(strTypeName, args).CreateType();

                //...need to add the new type to the dynamictypes dictionary
                DynamicTypes.Add(strTypeName, DataType);
            }


            GeneratePropertyAccessors(args);
        }

        /// <summary>
        /// This will generate a type in the IL assembly to be used to populate 
        /// the DataGrid
        /// </summary>
        /// <param name="typeName">the type name</param>
        /// <returns>DataType</returns>
        virtual protected TypeBuilder BuildType(string typeName, EDRRowDataGridViewModelArgs args)
        {
            TypeBuilder newTypeBuilder = DynamicGridModule.DefineType(typeName, TypeAttributes.Public);
            // The builder declares both interfaces. RowDataBuilder then emits the PropertyChanged
            // event and the OnPropertyChanged method that satisfy them.
            newTypeBuilder.AddInterfaceImplementation(typeof(INotifyPropertyChanged));
            newTypeBuilder.AddInterfaceImplementation(typeof(IOnPropertyChanged));

            //Creates the private field
            FieldBuilder propertyChanged = RowDataBuilder.AddPropertyChangedEvent(newTypeBuilder);

            //Defines and generates the OnPropertyChanged method for the new type
            RowDataBuilder.AddOnPropertyChangedMethod(newTypeBuilder, propertyChanged);

            //Adds properties to the newTypeBuilder class
            for (int i = 0; i < args.TotalRecords; i++)
            {
                // Property names are positional. The setter and getter names looked up in
                // GeneratePropertyAccessors and the column bindings both depend on this
                // "AnonProperty" + i pattern.
                RowDataBuilder.AddProperty(newTypeBuilder, "AnonProperty" + i, typeof(string));
            }
            RowDataBuilder.AddProperty(newTypeBuilder, "Description", typeof(string));
            RowDataBuilder.AddProperty(newTypeBuilder, "Name", typeof(string));

            return newTypeBuilder;
        }
        #endregion

        #region Property Accessor Generation
        virtual protected void GeneratePropertyAccessors(EDRRowDataGridViewModelArgs args)
        {
            // Both delegate shapes take the row as their first argument, giving Action<row,
            // string> and Func<row, string>.
            Type[] setterParams = new Type[] { DataType, typeof(string) };
            Type[] getterParams = new Type[] { DataType, typeof(string) };

            Type actionType = typeof(Action<,>).MakeGenericType(setterParams);
            Type funcType = typeof(Func<,>).MakeGenericType(getterParams);

            // Index i in these arrays corresponds to AnonProperty i and to column i.
            PropertyGetters = new object[args.TotalRecords];
            PropertySetters = new object[args.TotalRecords];

            for (int i = 0; i < args.TotalRecords; i++)
            {
                // With a null target, each delegate receives the row as an argument, so one
                // delegate serves every row of this type.
                PropertySetters[i] = Delegate.CreateDelegate(actionType, null, DataType.GetMethod("SetAnonProperty" + i + "Value"));
                PropertyGetters[i] = Delegate.CreateDelegate(funcType, null, DataType.GetMethod("GetAnonProperty" + i + "Value"));
            }
            // Dictionary.Add throws on a duplicate key, so this method can run only once per
            // instance.
            _specialPropertyGetterActions.Add("Name", Delegate.CreateDelegate(funcType, null, DataType.GetMethod("GetNameValue")));
            _specialPropertySetterActions.Add("Name", Delegate.CreateDelegate(actionType, null, DataType.GetMethod("SetNameValue")));
            _specialPropertyGetterActions.Add("Description", Delegate.CreateDelegate(funcType, null, DataType.GetMethod("GetDescriptionValue")));
            _specialPropertySetterActions.Add("Description", Delegate.CreateDelegate(actionType, null, DataType.GetMethod("SetDescriptionValue")));
        }
        #endregion

        #region Protected Methods
        virtual protected void Dispose(bool dispose)
        {
            // Repeated calls are ignored, so Dispose can be called more than once.
            if (_disposed)
            {
                //don't need to do anything
                return;
            }
            if (dispose)
            {
                ClearControl();
                RowUOMChangedDelegates.Clear();
                TabViewModel = null;
                // Removal works with a new delegate instance because delegates compare equal by
                // target and method. Without it, the app keeps this view model alive and keeps
                // triggering refreshes.
                ContainerApp.RunFinished -= new ATVIV.IATVApp.RunFinishedEventHandler(ContainerApp_RunFinished);
            }

            _disposed = true;
        }

        #endregion
    }
}
