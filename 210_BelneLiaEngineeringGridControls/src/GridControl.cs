using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.Virtualization;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// The grid control: shows the rows and columns of a <see cref="DataTable"/> in a <see cref="GridControlDataGrid"/>
    /// and handles selection, sorting, filtering, freezing, clipboard and the default context menu through its helpers.
    /// </summary>
    public partial class GridControl : ContentControl
    {
        #region Dependency properties

        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(DataTable), typeof(GridControl),
            new PropertyMetadata(null, (d, e) => ((GridControl)d).OnDataSourceChanged((DataTable)e.OldValue, (DataTable)e.NewValue)));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(GridControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ZoomFactorProperty = DependencyProperty.Register("ZoomFactor", typeof(double), typeof(GridControl),
            new PropertyMetadata(1.0, (d, e) => ((GridControl)d).OnZoomFactorChanged((double)e.NewValue)));

        public static readonly DependencyProperty CurrentCellProperty = DependencyProperty.Register("CurrentCell", typeof(DataCellInfo), typeof(GridControl),
            new FrameworkPropertyMetadata(new DataCellInfo(), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((GridControl)d).OnCurrentCellChanged((DataCellInfo)e.OldValue, (DataCellInfo)e.NewValue)));

        public static readonly DependencyProperty FilterHeaderVisibilityProperty = DependencyProperty.Register("FilterHeaderVisibility", typeof(Visibility), typeof(GridControl),
            new PropertyMetadata(Visibility.Collapsed, (d, e) => ((GridControl)d).SyncColumnsFilterVisibility()));

        #endregion

        #region Routed events

        public static readonly RoutedEvent CellDropDownOpeningEvent = EventManager.RegisterRoutedEvent("CellDropDownOpening", RoutingStrategy.Bubble, typeof(EventHandler<GridControlCellEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent CellPopupOpeningEvent = EventManager.RegisterRoutedEvent("CellPopupOpening", RoutingStrategy.Bubble, typeof(EventHandler<GridControlCellPopupEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent CellTooltipCheckingEvent = EventManager.RegisterRoutedEvent("CellTooltipChecking", RoutingStrategy.Bubble, typeof(EventHandler<GridControlCellEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent DefaultContextMenuOpeningEvent = EventManager.RegisterRoutedEvent("DefaultContextMenuOpening", RoutingStrategy.Bubble, typeof(EventHandler<DefaultContextMenuEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent DataSortingEvent = EventManager.RegisterRoutedEvent("DataSorting", RoutingStrategy.Bubble, typeof(EventHandler<GridControlDataSortingEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent FilterOperatorsQueriedEvent = EventManager.RegisterRoutedEvent("FilterOperatorsQueried", RoutingStrategy.Bubble, typeof(EventHandler<FilterOperatorsQueriedEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(GridControl));
        public static readonly RoutedEvent DataCopyingEvent = EventManager.RegisterRoutedEvent("DataCopying", RoutingStrategy.Bubble, typeof(EventHandler<GridControlCopyEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent DataPastingEvent = EventManager.RegisterRoutedEvent("DataPasting", RoutingStrategy.Bubble, typeof(EventHandler<GridControlPastingEventArgs>), typeof(GridControl));
        public static readonly RoutedEvent DataDraggingEvent = EventManager.RegisterRoutedEvent("DataDragging", RoutingStrategy.Bubble, typeof(EventHandler<GridControlDataDraggingEventArgs>), typeof(GridControl));

        #endregion

        #region Commands

        public static readonly RoutedUICommand SelectAllCommand = new RoutedUICommand("Select All", "SelectAll", typeof(GridControl));
        public static readonly RoutedUICommand DisplayColumnChooserCommand = new RoutedUICommand("Column Chooser", "DisplayColumnChooser", typeof(GridControl));
        public static readonly RoutedUICommand SelectColumnCommand = new RoutedUICommand("Select Column", "SelectColumn", typeof(GridControl));
        public static readonly RoutedUICommand SortAscendingCommand = new RoutedUICommand("Sort Ascending", "SortAscending", typeof(GridControl));
        public static readonly RoutedUICommand SortDescendingCommand = new RoutedUICommand("Sort Descending", "SortDescending", typeof(GridControl));
        public static readonly RoutedUICommand RemoveSortingCommand = new RoutedUICommand("Clear Sorting", "RemoveSorting", typeof(GridControl));
        public static readonly RoutedUICommand ClearSortingsCommand = new RoutedUICommand("Clear All Sortings", "ClearSortings", typeof(GridControl));
        public static readonly RoutedUICommand FreezeColumnCommand = new RoutedUICommand("Freeze Column", "FreezeColumn", typeof(GridControl));
        public static readonly RoutedUICommand UnfreezeColumnCommand = new RoutedUICommand("Unfreeze Column", "UnfreezeColumn", typeof(GridControl));
        public static readonly RoutedUICommand FilterHeaderCommand = new RoutedUICommand("Record Filter Line", "FilterHeader", typeof(GridControl));
        public static readonly RoutedUICommand ClearAllFiltersCommand = new RoutedUICommand("Clear All Filters", "ClearAllFilters", typeof(GridControl));

        #endregion

        #region Fields

        private readonly Grid _root;
        private readonly Rectangle _rowIndicatorLine;
        private readonly DragAndDropHelper _dragAndDropHelper;
        private readonly LayoutPersistenceHelper _layoutPersistenceHelper;
        private bool _refreshPending;

        #endregion

        static GridControl()
        {
            Register(SelectAllCommand, (gc, p) => gc.SelectAll(), (gc, p) => gc.AllowSelectAll && gc.DataSource != null);
            Register(DisplayColumnChooserCommand, (gc, p) => gc.DisplayColumnChooser(), (gc, p) => gc.AllowColumnChooser && gc.DataSource != null);
            Register(SelectColumnCommand, (gc, p) => gc.SelectColumn(p), (gc, p) => gc.AllowSelectColumn && p != null);
            Register(SortAscendingCommand, (gc, p) => gc.SortColumn(p, ListSortDirection.Ascending), (gc, p) => p != null && p.CanSorting);
            Register(SortDescendingCommand, (gc, p) => gc.SortColumn(p, ListSortDirection.Descending), (gc, p) => p != null && p.CanSorting);
            Register(RemoveSortingCommand, (gc, p) => gc.SortingInfo.RemoveSort(p), (gc, p) => p != null && gc.SortingInfo.GetSortDirection(p) != null);
            Register(ClearSortingsCommand, (gc, p) => gc.SortingInfo.ClearSorts(), (gc, p) => gc.SortingInfo.SortedItems.Count > 0);
            Register(FreezeColumnCommand, (gc, p) => gc.InternalFreezingHelper.FreezeColumn(p), (gc, p) => gc.AllowColumnFreeze && p != null && !gc.InternalFreezingHelper.IsColumnFrozen(p));
            Register(UnfreezeColumnCommand, (gc, p) => gc.InternalFreezingHelper.UnfreezeColumn(p), (gc, p) => gc.AllowColumnFreeze && p != null && gc.InternalFreezingHelper.IsColumnFrozen(p));
            Register(FilterHeaderCommand, (gc, p) => gc.FilterHeaderVisibility = gc.FilterHeaderVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible, (gc, p) => gc.AllowRecordFiltering);
            Register(ClearAllFiltersCommand, (gc, p) => gc.InternalFilterHelper.ClearFilterings(true, true), (gc, p) => gc.InternalFilterHelper.HasFiltering);
            CommandManager.RegisterClassCommandBinding(typeof(GridControl), new CommandBinding(ApplicationCommands.Copy,
                (s, e) => ((GridControl)s).Copy(), (s, e) => e.CanExecute = GridClipboardHelper.CanCopy((GridControl)s)));
            CommandManager.RegisterClassCommandBinding(typeof(GridControl), new CommandBinding(ApplicationCommands.Paste,
                (s, e) => ((GridControl)s).Paste(GridClipboardHelper.GetPlainTextsFromClipboard()),
                (s, e) => e.CanExecute = GridClipboardHelper.CanPaste((GridControl)s, GridClipboardHelper.GetPlainTextsFromClipboard())));
        }

        private static void Register(RoutedUICommand command, Action<GridControl, DataColumn> execute, Func<GridControl, DataColumn, bool> canExecute)
        {
            CommandManager.RegisterClassCommandBinding(typeof(GridControl), new CommandBinding(command,
                (s, e) => execute((GridControl)s, e.Parameter as DataColumn),
                (s, e) => e.CanExecute = canExecute((GridControl)s, e.Parameter as DataColumn)));
        }

        public GridControl()
        {
            DataGrid = new GridControlDataGrid
            {
                ParentGridControl = this,
                AutoGenerateColumns = false,
                CanUserAddRows = false,
                CanUserDeleteRows = false,
                CanUserSortColumns = false,
                SelectionMode = DataGridSelectionMode.Extended,
                SelectionUnit = DataGridSelectionUnit.CellOrRowHeader,
                EnableColumnVirtualization = true,
                EnableRowVirtualization = true,
            };
            var rowStyle = new Style(typeof(GridControlDataGridRow));
            rowStyle.Setters.Add(new Setter(UIElement.VisibilityProperty, new Binding("ResolvedVisibility")));
            DataGrid.ItemContainerStyle = rowStyle;
            DataGrid.SelectedCellsChanged += (s, e) => { if (!DataGrid.IgnoreSelectionChanged) TryInvokeSelectionChanged(); };
            DataGrid.ColumnDisplayIndexChanged += (s, e) =>
            {
                var column = (e.Column as GridControlColumn)?.DataColumn;
                if (column == null)
                    return;
                InternalColumnsVirtualizationHelper.OnColumnDisplayIndexChanged(column);
                ColumnDisplayIndexChanged?.Invoke(this, new DataColumnEventArgs(column));
            };
            DataGrid.SelectionChanged += (s, e) => { if (!DataGrid.IgnoreSelectionChanged && e.OriginalSource == DataGrid) TryInvokeSelectionChanged(); };

            ColumnFrozenLine = new Rectangle { Width = 1, Fill = Brushes.DimGray, HorizontalAlignment = HorizontalAlignment.Left, Visibility = Visibility.Collapsed, IsHitTestVisible = false };
            _rowIndicatorLine = new Rectangle { Height = 2, Fill = Brushes.Black, VerticalAlignment = VerticalAlignment.Top, Visibility = Visibility.Collapsed, IsHitTestVisible = false };
            _root = new Grid();
            _root.Children.Add(DataGrid);
            _root.Children.Add(ColumnFrozenLine);
            _root.Children.Add(_rowIndicatorLine);
            Content = _root;

            InternalSelectionHelper = new SelectionHelper(this);
            InternalSortHelper = new SortingHelper(this);
            InternalFilterHelper = new FilterHelper(this);
            InternalCellValueHelper = new CellValueHelper(this);
            InternalFreezingHelper = new FreezingHelper(this);
            InternalHeaderColumnSpanHelper = new HeaderColumnSpanHelper(this);
            InternalColumnsVirtualizationHelper = new ColumnsVirtualizationHelper(this);
            InternalScrollHelper = new ScrollHelper(this);
            _dragAndDropHelper = new DragAndDropHelper(this);
            _layoutPersistenceHelper = new LayoutPersistenceHelper(this);
        }

        #region Properties

        public DataTable DataSource
        {
            get { return (DataTable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public double ZoomFactor
        {
            get { return (double)GetValue(ZoomFactorProperty); }
            set { SetValue(ZoomFactorProperty, value); }
        }

        public DataCellInfo CurrentCell
        {
            get { return (DataCellInfo)GetValue(CurrentCellProperty); }
            set { SetValue(CurrentCellProperty, value); }
        }

        public Visibility FilterHeaderVisibility
        {
            get { return (Visibility)GetValue(FilterHeaderVisibilityProperty); }
            set { SetValue(FilterHeaderVisibilityProperty, value); }
        }

        /// <summary>The inner data grid that shows the rows.</summary>
        public GridControlDataGrid DataGrid { get; private set; }

        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowColumnFreeze { get; set; } = true;
        public bool AllowColumnReorder { get; set; } = true;
        public bool AllowRecordFiltering { get; set; } = true;
        public bool AllowRowReorder { get; set; }
        public bool AllowSelectAll { get; set; } = true;
        public bool AllowSelectColumn { get; set; } = true;
        public bool SkipReadonlyCellsWhenNavigation { get; set; }
        public bool IsMultilineAllowedInCell { get => (bool)GetValue(IsMultilineAllowedInCellProperty); set => SetValue(IsMultilineAllowedInCellProperty, value); }
        public bool SupressSelectionChangedEvent { get; set; }
        /// <summary>An extra button of the column chooser: its text and command.</summary>
        public Tuple<string, ICommand> ReservedColumnChooserCommand { get; set; }
        public bool IsAllSelected => InternalSelectionHelper.IsAllSelected;
        public DataRow CurrentDataRow => CurrentCell.Row;
        public GridControlClipboardCopyMode ClipboardCopyMode { get; set; } = GridControlClipboardCopyMode.IncludeHeaderOnlyWhenColumnSelected;
        public SortingMode SortingMode { get; set; } = SortingMode.AllowMultipleColumnsSorting;
        public double DefaultColumnWidth { get; set; } = 100;

        public DataGridSelectionUnit SelectionUnit
        {
            get { return DataGrid.SelectionUnit; }
            set { DataGrid.SelectionUnit = value; }
        }

        public DataGridSelectionMode SelectionMode
        {
            get { return DataGrid.SelectionMode; }
            set { DataGrid.SelectionMode = value; }
        }

        /// <summary>The rows bound to the grid now, after filtering and sorting.</summary>
        public IEnumerable<DataRow> BoundRows => DataGrid.ItemsSource;

        /// <summary>The bound rows whose row containers lie at least partly inside the visible area.</summary>
        public IEnumerable<DataRow> ViewportRows
        {
            get
            {
                var viewer = InternalScrollHelper.ScrollViewer;
                foreach (var row in BoundRows)
                {
                    var container = DataGrid.ItemContainerGenerator.ContainerFromItem(row) as FrameworkElement;
                    if (container == null || !container.IsVisible)
                        continue;
                    if (viewer != null && viewer.IsAncestorOf(container))
                    {
                        var top = container.TransformToAncestor(viewer).Transform(new Point()).Y;
                        if (top + container.ActualHeight < 0 || top > viewer.ViewportHeight + viewer.ActualHeight)
                            continue;
                    }
                    yield return row;
                }
            }
        }

        internal FrameworkElement ColumnFrozenLine { get; private set; }

        public GridControlSortingInfo SortingInfo => InternalSortHelper.SortingInfo;
        public bool HasSelection => InternalSelectionHelper.HasSelection;
        public IEnumerable<DataRow> SelectedRows => InternalSelectionHelper.SelectedRows;
        public IEnumerable<DataColumn> SelectedColumns => InternalSelectionHelper.SelectedColumns;
        public IEnumerable<DataCellInfo> SelectedCells => InternalSelectionHelper.SelectedCells;
        public IEnumerable<DataCellInfo> TotalSelectedCells => InternalSelectionHelper.TotalSelectedCells;
        public IEnumerable<DataCellInfo> TotalOrderedSelectedCells => InternalSelectionHelper.TotalOrderedSelectedCells;

        internal SelectionHelper InternalSelectionHelper { get; private set; }
        internal SortingHelper InternalSortHelper { get; private set; }
        internal FilterHelper InternalFilterHelper { get; private set; }
        internal CellValueHelper InternalCellValueHelper { get; private set; }
        internal FreezingHelper InternalFreezingHelper { get; private set; }
        internal HeaderColumnSpanHelper InternalHeaderColumnSpanHelper { get; private set; }
        internal ColumnsVirtualizationHelper InternalColumnsVirtualizationHelper { get; private set; }
        internal ScrollHelper InternalScrollHelper { get; private set; }

        #endregion

        #region Events

        public event EventHandler<CellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<CellValueQueriedEventArgs> CellValueQueried;
        public event EventHandler<CellValueLoadedEventArgs> CellValueLoaded;
        public event EventHandler<CellUnitsChangedEventArgs> CellUnitsChanged;
        public event EventHandler<CellValuePastingEventArgs> CellValuePasting;
        public event EventHandler<PreparingCellValuesEventArgs> PreparingCellValues;
        public event EventHandler<DataColumnEventArgs> ColumnViewGenerated;
        public event EventHandler<DataColumnEventArgs> ColumnDisplayIndexChanged;
        public event EventHandler ColumnsVisibilityChanged;
        public event EventHandler<GridControlCellEventArgs> CellControlEditModeChanged;

        public event EventHandler<GridControlCopyEventArgs> DataCopying
        {
            add { AddHandler(DataCopyingEvent, value); }
            remove { RemoveHandler(DataCopyingEvent, value); }
        }

        public event EventHandler<GridControlPastingEventArgs> DataPasting
        {
            add { AddHandler(DataPastingEvent, value); }
            remove { RemoveHandler(DataPastingEvent, value); }
        }

        public event EventHandler<GridControlDataDraggingEventArgs> DataDragging
        {
            add { AddHandler(DataDraggingEvent, value); }
            remove { RemoveHandler(DataDraggingEvent, value); }
        }

        public event EventHandler<GridControlCellEventArgs> CellTooltipChecking
        {
            add { AddHandler(CellTooltipCheckingEvent, value); }
            remove { RemoveHandler(CellTooltipCheckingEvent, value); }
        }

        public event RoutedEventHandler SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        public event EventHandler<DefaultContextMenuEventArgs> DefaultContextMenuOpening
        {
            add { AddHandler(DefaultContextMenuOpeningEvent, value); }
            remove { RemoveHandler(DefaultContextMenuOpeningEvent, value); }
        }

        public event EventHandler<GridControlDataSortingEventArgs> DataSorting
        {
            add { AddHandler(DataSortingEvent, value); }
            remove { RemoveHandler(DataSortingEvent, value); }
        }

        #endregion

        #region Selection

        public void SelectAll() => InternalSelectionHelper.SelectAll();
        public void DeselectAll() => InternalSelectionHelper.DeselectAll();
        public void SelectRow(DataRow row) => InternalSelectionHelper.SelectRow(row);
        public void SelectColumn(DataColumn column) => InternalSelectionHelper.SelectColumn(column);

        /// <summary>
        /// Selects the cell; <paramref name="selectRow"/> and <paramref name="selectColumn"/> also mark its row and
        /// column headers as holding a selection.
        /// </summary>
        public void SelectCell(DataCellInfo cell, bool selectRow, bool selectColumn)
        {
            InternalSelectionHelper.SelectCell(cell);
            if (selectRow && cell.Row != null)
                cell.Row.HasSelection = true;
            if (selectColumn && cell.Column != null)
                cell.Column.HasSelection = true;
        }

        /// <summary>Raises SelectionChanged unless notices are suppressed.</summary>
        internal void TryInvokeSelectionChanged()
        {
            if (InternalSelectionHelper.ResolvedSuppressSelectionChangedEvent)
                return;
            InternalSelectionHelper.UpdateRowAndColumnSelectionStatus();
            RaiseEvent(new RoutedEventArgs(SelectionChangedEvent, this));
        }

        #endregion

        #region Columns

        /// <summary>The displayed column with the logical display index, or null.</summary>
        public DataColumn ColumnFromDisplayIndex(int index)
        {
            return index < 0 ? null : InternalColumnsVirtualizationHelper.GetDisplayedColumnsInOrder().ElementAtOrDefault(index);
        }

        public void ScrollIntoView(DataColumn column)
        {
            if (column != null && column.TargetGridColumn != null)
                DataGrid.ScrollIntoView(DataGrid.CurrentItem ?? BoundRows.FirstOrDefault(), column.TargetGridColumn);
        }

        /// <summary>Every column's filter row follows the grid's record filter line.</summary>
        public void SyncColumnsFilterVisibility()
        {
            if (DataSource == null)
                return;
            var visibility = AllowRecordFiltering ? FilterHeaderVisibility : Visibility.Collapsed;
            foreach (var column in DataSource.Columns)
                column.Filter.Visibility = visibility;
        }

        private void SortColumn(DataColumn column, ListSortDirection direction)
        {
            if (SortingMode == SortingMode.AllowSingleColumnSorting)
                SortingInfo.ClearSortsWithoutEvents();
            SortingInfo.SetSort(column, direction);
        }

        private void DisplayColumnChooser()
        {
            var window = new ColumnChooserWindow(DataSource) { Owner = Window.GetWindow(this), ReservedCommand = ReservedColumnChooserCommand };
            window.ShowDialog();
        }

        #endregion

        #region Data

        private void OnDataSourceChanged(DataTable oldValue, DataTable newValue)
        {
            if (oldValue != null && oldValue.GridControl == this)
                oldValue.GridControl = null;
            InternalSortHelper.SortingInfo.ClearSortsWithoutEvents();
            if (newValue != null)
            {
                newValue.GridControl = this;
                newValue.OnBoundToGridControl();
            }
            RefreshDataInternal(true);
        }

        /// <summary>Rebuilds the columns when asked (or when they changed) and binds the filtered, sorted rows.</summary>
        internal void RefreshDataInternal(bool reinitializeColumns)
        {
            InternalSelectionHelper.ResetSelection();
            if (DataSource == null)
            {
                DataGrid.Columns.Clear();
                DataGrid.ItemsSource = null;
                return;
            }
            if (reinitializeColumns || InternalColumnsVirtualizationHelper.NeedReinitialize)
            {
                InternalHeaderColumnSpanHelper.PrepareColumnSpanInfomation(DataSource.Columns.Any(x => x.HeaderColumnSpan > 1));
                InternalColumnsVirtualizationHelper.ReInitializeColumns();
                InternalFreezingHelper.Initialize();
                SyncColumnsFilterVisibility();
            }
            if (SortingInfo.SortedItems.Count > 0)
                InternalSortHelper.DoDefaultSorting();
            else
                DirectlySetItemsSource(InternalFilterHelper.GetFilteredRows());
        }

        /// <summary>Binds the rows; an empty set binds the table's fake row so the horizontal scroll bar stays.</summary>
        internal void DirectlySetItemsSource(IEnumerable<DataRow> rows)
        {
            var list = rows == null ? new List<DataRow>() : rows.ToList();
            DataGrid.ItemsSource = list.Count == 0 && DataSource != null ? DataSource.FakeRowsForHorizontalScrollBar : list;
        }

        /// <summary>Reloads every cell value of the data source.</summary>
        public void InvalidateData()
        {
            DataSource?.RefreshData();
        }

        /// <summary>Reloads the data source's cell values (as InvalidateData).</summary>
        public void RefreshData() => InvalidateData();

        public void InvalidateSorting() => InternalSortHelper.InvalidateSorting();

        /// <summary>Lets the columns size again to their content.</summary>
        internal void InvalidateGridWidth()
        {
            foreach (var column in DataGrid.Columns)
            {
                var width = column.Width;
                column.Width = 0;
                column.Width = width;
            }
            DataGrid.UpdateLayout();
        }

        /// <summary>Called after each measure of the data grid: rebuilds the columns if the data source's columns changed.</summary>
        internal void CheckMeasuredSize()
        {
            if (DataSource != null && InternalColumnsVirtualizationHelper.NeedReinitialize)
                RefreshDataInternal(true);
        }

        internal void OnDataSourceRowsChanged()
        {
            // Many row changes in one dispatcher cycle give one rebind.
            if (_refreshPending)
                return;
            _refreshPending = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                _refreshPending = false;
                RefreshDataInternal(false);
            }));
        }

        internal void OnDataSourceColumnsVisibilityChanged()
        {
            ColumnsVisibilityChanged?.Invoke(this, System.EventArgs.Empty);
            InternalColumnsVirtualizationHelper.OnColumnsVisibilityChanged();
            InternalFreezingHelper.UpdateColumnFrozenLine();
        }

        internal void OnDataSourceRowResolvedVisibilityChanged()
        {
            InternalSelectionHelper.UpdateRowAndColumnSelectionStatus();
        }

        internal void OnColumnActualWidthChanged(DataColumn column)
        {
            InternalColumnsVirtualizationHelper.OnColumnWidthChanged(column);
            InternalHeaderColumnSpanHelper.ProcessColumnSpanHeaderWidth(column);
            InternalFreezingHelper.UpdateColumnFrozenLine();
        }

        internal void OnColumnViewGenerated(DataColumn column)
        {
            ColumnViewGenerated?.Invoke(this, new DataColumnEventArgs(column));
        }

        internal void OnCellControlEditModeChanged(GridControlCell cell)
        {
            CellControlEditModeChanged?.Invoke(this, new GridControlCellEventArgs(cell, null, this));
            if (!cell.IsInEditMode)
                InternalFilterHelper.ResetFilterOperands();
        }

        #endregion

        #region Event raisers

        internal void OnCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
        internal void OnCellValueQueried(CellValueQueriedEventArgs e) => CellValueQueried?.Invoke(this, e);
        internal void OnCellValueLoaded(CellValueLoadedEventArgs e) => CellValueLoaded?.Invoke(this, e);
        internal void OnCellUnitsChanged(CellUnitsChangedEventArgs e) => CellUnitsChanged?.Invoke(this, e);
        internal void OnCellValuePasting(CellValuePastingEventArgs e) => CellValuePasting?.Invoke(this, e);
        internal void OnPreparingCellValues(PreparingCellValuesEventArgs e) => PreparingCellValues?.Invoke(this, e);
        internal void OnCellDropDownOpening(GridControlCellEventArgs e) => RaiseEvent(e);
        internal void OnCellPopupOpening(GridControlCellPopupEventArgs e) => RaiseEvent(e);
        internal void OnCellTooltipChecking(GridControlCellEventArgs e) => RaiseEvent(e);
        internal void OnDefaultContextMenuOpening(DefaultContextMenuEventArgs e) => RaiseEvent(e);
        internal void OnDataSorting(GridControlDataSortingEventArgs e) => RaiseEvent(e);
        internal void OnFilterOperatorsQueried(FilterOperatorsQueriedEventArgs e) => RaiseEvent(e);

        /// <summary>Fills the drag data: handlers of DataDragging first, else the text of the selected cells.</summary>
        internal void OnDataDragging(DataObject dragData)
        {
            var e = new GridControlDataDraggingEventArgs(dragData, this, DataDraggingEvent, this);
            RaiseEvent(e);
            if (!e.Handled)
                dragData.SetText(_dragAndDropHelper.CreateDraggingText());
        }

        #endregion

        #region Clipboard

        /// <summary>Copies the selection: handlers of Copying may fill or replace the contents.</summary>
        public void Copy()
        {
            var e = new GridControlCopyEventArgs(this, DataCopyingEvent, this);
            RaiseEvent(e);
            if (!e.Handled)
                GridClipboardHelper.DoDefaultCopy(e);
            var data = new DataObject();
            foreach (var content in e.ClipboardContents.Where(x => x.Value != null))
                data.SetData(content.Key, content.Value);
            if (e.ClipboardContents.Count > 0)
                Clipboard.SetDataObject(data, true);
        }

        /// <summary>Pastes the table of texts into the selection unless a Pasting handler takes it.</summary>
        public void Paste(IList<IList<string>> data)
        {
            if (data == null)
                return;
            var e = new GridControlPastingEventArgs(data, this, DataPastingEvent);
            RaiseEvent(e);
            if (!e.Handled)
                GridClipboardHelper.DoDefaultPaste(this, PasteTargetAreaInfo.Create(this, data));
        }

        #endregion

        #region Layout and printing

        public string SaveLayoutSettings(Layouts.LayoutOption option) => _layoutPersistenceHelper.SaveLayoutSettings(option);
        public void LoadLayoutSettings(string settings, Layouts.LayoutOption option) => _layoutPersistenceHelper.LoadLayoutSettings(settings, option);

        public IEnumerable<FrameworkElement> GenerateGenericPrintPages(Size availablePrintSize, int frozenRows, int frozenColumns, string title,
            string additionalFooter, bool ignoreLastColumn = false, bool ignoreLastRow = false, Func<DataColumn, string> columnHeaderTextFunc = null)
        {
            return PrintingHelper.GenerateGenericPrintPages(this, availablePrintSize, frozenRows, frozenColumns, title, additionalFooter, ignoreLastColumn, ignoreLastRow, columnHeaderTextFunc);
        }

        /// <summary>Shows the row drop indicator at the row border nearest the pointer, or hides it.</summary>
        internal void UpdateRowIndicatorLine(Visibility visibility, Func<IInputElement, Point> getPosition)
        {
            _rowIndicatorLine.Visibility = visibility;
            if (visibility != Visibility.Visible || getPosition == null)
                return;
            var point = getPosition(_root);
            var hit = _root.InputHitTest(point) as DependencyObject;
            var row = hit.GetAncestor<DataGridRow>(DataGrid);
            if (row == null)
                return;
            var top = row.TransformToAncestor(_root).Transform(new Point()).Y;
            var y = point.Y - top < row.ActualHeight / 2 ? top : top + row.ActualHeight;
            _rowIndicatorLine.Margin = new Thickness(0, y - 1, 0, 0);
        }

        #endregion

        #region Overrides

        private void OnZoomFactorChanged(double zoom)
        {
            DataGrid.LayoutTransform = zoom == 1.0 ? Transform.Identity : new ScaleTransform(zoom, zoom);
        }

        private void OnCurrentCellChanged(DataCellInfo oldValue, DataCellInfo newValue)
        {
            oldValue.UpdateIsCurrent(false);
            newValue.UpdateIsCurrent(true);
            if (!newValue.IsEmpty && newValue.Column.TargetGridColumn != null)
                DataGrid.CurrentCell = new DataGridCellInfo(newValue.Row, newValue.Column.TargetGridColumn);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            KeyboardAndMouseHelper.DoPreviewKeyDown(this, e);
            if (!e.Handled)
                base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (KeyboardAndMouseHelper.DoPreviewMouseLeftButtonDown(this, e))
                e.Handled = true;
            else
                _dragAndDropHelper.DoPreviewMouseLeftButtonDown(e);
            base.OnPreviewMouseLeftButtonDown(e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            _dragAndDropHelper.DoPreviewMouseMove(e);
            base.OnPreviewMouseMove(e);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            _dragAndDropHelper.DoPreviewMouseLeftButtonUp(e);
            base.OnPreviewMouseLeftButtonUp(e);
        }

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            KeyboardAndMouseHelper.DoPreviewMouseRightButtonDown(this, e);
            base.OnPreviewMouseRightButtonDown(e);
        }

        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            KeyboardAndMouseHelper.DoPreviewMouseDoubleClick(this, e);
            base.OnPreviewMouseDoubleClick(e);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            KeyboardAndMouseHelper.DoMouseDoubleClick(this, e);
            base.OnMouseDoubleClick(e);
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            KeyboardAndMouseHelper.DoPreviewMouseWheel(this, e);
            base.OnPreviewMouseWheel(e);
        }

        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            ContextMenuHelper.DoDefaultContextMenu(this, e);
            e.Handled = true;
        }

        #endregion
    }
}
