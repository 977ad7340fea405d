using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Bindings;
using BelneLia.LanroVex.MMControls.Plotting;
using BelneLia.LanroVex.MMControls.Properties;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The declarations of the scroll area on the engineering grid: its dependency properties, routed events,
    /// context-menu commands and state fields. The other pieces of the class use them.
    /// </summary>
    public partial class MMScrollAreaMS
    {
        #region Dependency properties
        public static readonly DependencyProperty DataPropertyProperty =
            DependencyProperty.Register("DataProperty", typeof(string), typeof(MMScrollAreaMS), new PropertyMetadata(null, DataPropertyChanged));
        public static readonly DependencyProperty IsMMEnabledProperty =
            DependencyProperty.Register("IsMMEnabled", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(true, IsMMEnabledChanged));
        public static readonly DependencyProperty PromptProperty =
            DependencyProperty.Register("Prompt", typeof(string), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectedColumnSetProperty =
            DependencyProperty.Register("SelectedColumnSet", typeof(MMScrollAreaColumnSet), typeof(MMScrollAreaMS), new PropertyMetadata(null, SelectedColumnSetChanged));
        public static readonly DependencyProperty DataOrientationProperty =
            DependencyProperty.Register("DataOrientation", typeof(Orientation), typeof(MMScrollAreaMS), new PropertyMetadata(Orientation.Vertical));
        public static readonly DependencyProperty AllowColumnChooserProperty =
            DependencyProperty.Register("AllowColumnChooser", typeof(bool?), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty AlternatingRowBackgroundProperty =
            DependencyProperty.Register("AlternatingRowBackground", typeof(Brush), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(false));
        public static readonly DependencyProperty DelayPastingProperty =
            DependencyProperty.Register("DelayPasting", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(false));
        public static readonly DependencyProperty PasteCommandProperty =
            DependencyProperty.Register("PasteCommand", typeof(ICommand), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty CustomContextMenuProperty =
            DependencyProperty.Register("CustomContextMenu", typeof(ContextMenu), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty AllowReorderProperty =
            DependencyProperty.Register("AllowReorder", typeof(bool?), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty AllowUseValueInReorderProperty =
            DependencyProperty.Register("AllowUseValueInReorder", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(false));
        public static readonly DependencyProperty ReorderRecordCommandProperty =
            DependencyProperty.Register("ReorderRecordCommand", typeof(ICommand), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectedRowIdsProperty =
            DependencyProperty.Register("SelectedRowIds", typeof(ObservableCollection<int>), typeof(MMScrollAreaMS), new PropertyMetadata(null, SelectedRowIdsChanged));
        public static readonly DependencyProperty SelectedFieldIdsProperty =
            DependencyProperty.Register("SelectedFieldIds", typeof(ObservableCollection<int>), typeof(MMScrollAreaMS), new PropertyMetadata(null, SelectedFieldIdsChanged));
        public static readonly DependencyProperty SelectedRowsCountProperty =
            DependencyProperty.Register("SelectedRowsCount", typeof(int), typeof(MMScrollAreaMS), new PropertyMetadata(0));
        public static readonly DependencyProperty IsMultilineAllowedInCellProperty =
            DependencyProperty.Register("IsMultilineAllowedInCell", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(false));
        public static readonly DependencyProperty RowDoubleClickCommandProperty =
            DependencyProperty.Register("RowDoubleClickCommand", typeof(ICommand), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty DeleteRowCommandProperty =
            DependencyProperty.Register("DeleteRowCommand", typeof(ICommand), typeof(MMScrollAreaMS), new PropertyMetadata(null));
        public static readonly DependencyProperty DataRetrieverProperty =
            DependencyProperty.Register("DataRetriever", typeof(IMMScrollAreaMSDataRetriever), typeof(MMScrollAreaMS), new PropertyMetadata(null, OnDataRetrieverPropertyChanged));
        public static readonly DependencyProperty IsVerticalScrollDeferredProperty =
            DependencyProperty.Register("IsVerticalScrollDeferred", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(false));
        public static readonly DependencyProperty IgnoreCellNativeClipboardActionsProperty =
            DependencyProperty.Register("IgnoreCellNativeClipboardActions", typeof(bool), typeof(MMScrollAreaMS), new PropertyMetadata(false));

        /// <summary>Vertical: one record per row and the fields as columns; Horizontal: the sheet is transposed.</summary>
        public Orientation DataOrientation
        {
            get { return (Orientation)GetValue(DataOrientationProperty); }
            set { SetValue(DataOrientationProperty, value); }
        }

        /// <summary>Set, it decides whether the grid offers its column chooser; unset, the fields decide.</summary>
        public bool? AllowColumnChooser
        {
            get { return (bool?)GetValue(AllowColumnChooserProperty); }
            set { SetValue(AllowColumnChooserProperty, value); }
        }

        public Brush AlternatingRowBackground
        {
            get { return (Brush)GetValue(AlternatingRowBackgroundProperty); }
            set { SetValue(AlternatingRowBackgroundProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>Width of the label column of the transposed sheet.</summary>
        public double? LabelWidth { get; set; }

        /// <summary>The user may drag the grid's columns to reorder them.</summary>
        public bool AllowColumnReorder
        {
            get { return DataGrid == null || DataGrid.AllowColumnReorder; }
            set { if (DataGrid != null) DataGrid.AllowColumnReorder = value; }
        }

        /// <summary>How the grid's records may be sorted by clicking the column headers.</summary>
        public SortingMode SortingOption
        {
            get { return DataGrid == null ? SortingMode.AllowMultipleColumnsSorting : DataGrid.SortingMode; }
            set { if (DataGrid != null) DataGrid.SortingMode = value; }
        }

        /// <summary>Copying leaves out the cells whose variables have no alternate path.</summary>
        public bool IgnoreMonikerWithoutAlternatePath { get; set; }

        /// <summary>True while the data table asks the view model for cell values.</summary>
        public bool IsQueringCellValue { get; set; }

        /// <summary>Pasted values are held until the paste completes instead of being written cell by cell.</summary>
        public bool DelayPasting
        {
            get { return (bool)GetValue(DelayPastingProperty); }
            set { SetValue(DelayPastingProperty, value); }
        }

        /// <summary>A command that takes over pasting into the grid.</summary>
        public ICommand PasteCommand
        {
            get { return (ICommand)GetValue(PasteCommandProperty); }
            set { SetValue(PasteCommandProperty, value); }
        }
        #endregion

        #region Routed events
        public static readonly RoutedEvent CanPasteCheckingEvent = EventManager.RegisterRoutedEvent(
            "CanPasteChecking", RoutingStrategy.Bubble, typeof(EventHandler<MMScrollAreaCanPasteCheckingEventArgs>), typeof(MMScrollAreaMS));
        public static readonly RoutedEvent DataPastingEvent = EventManager.RegisterRoutedEvent(
            "DataPasting", RoutingStrategy.Bubble, typeof(EventHandler<MMScrollAreaDataPasteEventArgs>), typeof(MMScrollAreaMS));

        /// <summary>Asks the listeners whether the clipboard may be pasted here.</summary>
        public event EventHandler<MMScrollAreaCanPasteCheckingEventArgs> CanPasteChecking
        {
            add { AddHandler(CanPasteCheckingEvent, value); }
            remove { RemoveHandler(CanPasteCheckingEvent, value); }
        }

        /// <summary>Lets the listeners take the pasted values before the grid writes them.</summary>
        public event EventHandler<MMScrollAreaDataPasteEventArgs> DataPasting
        {
            add { AddHandler(DataPastingEvent, value); }
            remove { RemoveHandler(DataPastingEvent, value); }
        }

        protected virtual void OnCanPasteChecking(MMScrollAreaCanPasteCheckingEventArgs args)
        {
            RaiseEvent(args);
        }

        protected virtual void OnDataPasting(MMScrollAreaDataPasteEventArgs args)
        {
            RaiseEvent(args);
        }
        #endregion

        #region Context menu commands
        internal static readonly RoutedUICommand ClearCommand = new RoutedUICommand(Properties.Resources.strClear, "Clear", typeof(MMScrollAreaMS));
        internal static readonly RoutedUICommand DeleteFieldCommand = new RoutedUICommand(Properties.Resources.strDeleteField, "DeleteField", typeof(MMScrollAreaMS));
        internal static readonly RoutedUICommand InsertFieldCommand = new RoutedUICommand(Properties.Resources.strInsertField, "InsertField", typeof(MMScrollAreaMS));
        internal static readonly RoutedUICommand ReorderFieldCommand = new RoutedUICommand(Properties.Resources.strReorderField, "ReorderField", typeof(MMScrollAreaMS));
        internal static readonly RoutedUICommand DeleteRecordCommand = new RoutedUICommand(Properties.Resources.strDeleteRecord, "DeleteRecord", typeof(MMScrollAreaMS));
        internal static readonly RoutedUICommand InsertRecordCommand = new RoutedUICommand(Properties.Resources.strInsertRecord, "InsertRecord", typeof(MMScrollAreaMS));
        internal static readonly RoutedUICommand RoutedReorderRecordCommand = new RoutedUICommand(Properties.Resources.strReorderRecord, "ReorderRecord", typeof(MMScrollAreaMS));
        #endregion

        #region Record path prefixes
        // Full paths of the model's records start with these; GetCurrentRecordPath removes them.
        private const string CxsPathBlocksPrefix = "Top.appModelV8.Blocks.";
        private const string CxsPathStreamsPrefix = "Top.appModelV8.Streams.";
        private const string CxsPathDesignSpecsPrefix = "Top.appModelV8.Flowsheeting Options.Design-Spec.";
        private const string CxsPathMeasurementPrefix = "Top.appModelV8.Flowsheeting Options.Measurement.";
        private const string CxsPathCalculatorPrefix = "Top.appModelV8.Flowsheeting Options.Calculator.";
        private const string CxsPathEOConfigurationPrefix = "Top.appModelV8.EO Configuration.";
        #endregion

        #region State
        /// <summary>The grid customizations of all engineering-grid scroll areas, by customization key.</summary>
        private static readonly Dictionary<string, ScrollAreaCustomization> SACustomizations = new Dictionary<string, ScrollAreaCustomization>();

        private GridControl _DataGrid;
        private MMScrollAreaFieldCollection _MMFields = new MMScrollAreaFieldCollection();
        private MMScrollAreaColumnSetCollection _MMColumnSets = new MMScrollAreaColumnSetCollection();
        private MMScrollAreaFieldCollection _expandedFields;
        private Dictionary<BindingDataColumn, MMScrollAreaField> _dataColumnMap;
        private CxvPropertyWatch _dataPropertyDependencies;
        private CxvPropertyWatch _expandedFieldDependencies;
        private AdhocPlot _plotValues;
        private ScrollAreaCustomization _MyCustomization;
        private string _CustomizationKey;
        private bool? _AllowReorderResolved1st;
        private bool _hasInitialized;
        private bool _isInitializing;
        private bool _isFieldsInvalidated;
        private bool _isFirstSetSelectedColumnSet = true;
        private bool _isLayoutSettingRestored;
        private bool _hasSavedCustomization;
        private bool _hasSubscribedEvents;
        private bool _suppressSetSelectedRow;
        private bool _suppressSetSelectedField;
        private bool _canInsert1stLevelVector;
        private bool _canInsert2ndLevelVector;
        private bool _canDelete1stLevelVector;
        private bool _canDelete2ndLevelVector;

        /// <summary>Each grid column to the field it shows.</summary>
        internal Dictionary<BindingDataColumn, MMScrollAreaField> DataColumnMap
        {
            get { return _dataColumnMap; }
        }

        /// <summary>The clipboard data of the last copy from this scroll area.</summary>
        internal MMScrollAreaMSClipboard ClipboardDataObject { get; set; }
        #endregion

        static MMScrollAreaMS()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMScrollAreaMS), new FrameworkPropertyMetadata(typeof(MMScrollAreaMS)));
            VisibilityProperty.OverrideMetadata(typeof(MMScrollAreaMS), new PropertyMetadata(Visibility.Visible, VisibilityChanged));
        }

        public MMScrollAreaMS()
        {
            _MMFields.CollectionChanged += MMFields_CollectionChanged;
        }
    }
}
