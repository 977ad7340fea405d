/*
 * Draws a scrollable Gantt-style chart as a WPF control: it flattens a tree of GanttViewItem rows
 * into one list, stripes the rows, and lays a striped calendar of time columns behind them.
 * Changes to Items or their descendants, to TotalTimeSpan, TimeUnit, AutoUpdateCalendar or the
 * workspace width do not recompute at once. Each kind of change queues one coalesced Dispatcher
 * operation whose pending handle sits in a field until it runs. The nested helper derives
 * CalendarUnitLength from the available width, and setting that property in turn queues a rebuild
 * of CalendarItems. The vertical scroll bar shifts the row headers, and ScrollableHeight is the
 * visible row count times RowHeight; TimeRange and TimeUnitInfo are the small value types for
 * column ranges and the display unit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.Controls.Support.Commands;
using UserControl = System.Windows.Controls.UserControl;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt
{
    public partial class GanttView : UserControl
    {
        /// <summary>
        /// Both header defaults come from the localized BatchProcessResources and are read when the
        /// type's static fields are initialized.
        /// </summary>
        public static readonly DependencyProperty ColumnHeaderResourceProperty = DependencyProperty.Register(
                "ColumnHeaderResource",
                typeof(string),
                typeof(GanttView),
                new FrameworkPropertyMetadata(BatchProcessResources.UnitProcedure_SummaryResults_GraphView_UnitProcedures)
            );

        public static readonly DependencyProperty ColumnHeaderDurationProperty = DependencyProperty.Register(
                "ColumnHeaderDuration",
                typeof(string),
                typeof(GanttView),
                new FrameworkPropertyMetadata(BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Duration)
            );

        /// <summary>
        /// Defaults to a zero TimeSpan, for which RefreshCalendarItems yields an empty list; a
        /// change recomputes both the unit length and the calendar columns.
        /// </summary>
        public static readonly DependencyProperty TotalTimeSpanProperty = DependencyProperty.Register(
            "TotalTimeSpan",
            typeof(TimeSpan),
            typeof(GanttView),
            new FrameworkPropertyMetadata(
                OnTotalTimeSpanPropertyChanged
                ));

        /// <summary>
        /// This callback and the CurrentTime one forward to virtual hooks that are empty here, so
        /// only derived classes react to them.
        /// </summary>
        public static readonly DependencyProperty DisplayedTimeRangeProperty = DependencyProperty.Register(
            "DisplayedTimeRange",
            typeof(TimeRange),
            typeof(GanttView),
            new FrameworkPropertyMetadata(
                OnDisplayedTimeRangePropertyChanged));

        public static readonly DependencyProperty CurrentTimeProperty = DependencyProperty.Register(
            "CurrentTime",
            typeof(TimeSpan?),
            typeof(GanttView),
            new FrameworkPropertyMetadata(OnCurrentTimePropertyChanged));

        public static readonly DependencyProperty CurrentTimeLineBrushProperty = DependencyProperty.Register(
            "CurrentTimeLineBrush",
            typeof(Brush),
            typeof(GanttView),
            new FrameworkPropertyMetadata(
                Brushes.Red));

        public static readonly DependencyProperty CurrentTimeLineVisibilityProperty = DependencyProperty.Register(
            "CurrentTimeLineVisibility",
            typeof(Visibility),
            typeof(GanttView),
            new PropertyMetadata(Visibility.Visible)
        );

        /// <summary>
        /// Length in time of one calendar column; written by the helper while AutoUpdateCalendar is
        /// true, and any actual change, from the helper or a caller, queues a rebuild of
        /// CalendarItems.
        /// </summary>
        public static readonly DependencyProperty CalendarUnitLengthProperty = DependencyProperty.Register(
            "CalendarUnitLength",
            typeof(TimeSpan),
            typeof(GanttView),
            new FrameworkPropertyMetadata(
                OnCalendarUnitLengthPropertyChanged));

        public static readonly DependencyProperty CalendarEvenColumnBrushProperty = DependencyProperty.Register(
            "CalendarEvenColumnBrush",
            typeof(Brush),
            typeof(GanttView),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 0xEE, 0xEE, 0xEE))));

        public static readonly DependencyProperty CalendarOddColumnBrushProperty = DependencyProperty.Register(
            "CalendarOddColumnBrush",
            typeof(Brush),
            typeof(GanttView),
            new FrameworkPropertyMetadata(Brushes.WhiteSmoke));

        /// <summary>
        /// While false, UpdateCalendarUnitLength returns early, so a CalendarUnitLength set by a
        /// caller is kept.
        /// </summary>
        public static readonly DependencyProperty AutoUpdateCalendarProperty = DependencyProperty.Register(
            "AutoUpdateCalendar",
            typeof(bool),
            typeof(GanttView),
            new FrameworkPropertyMetadata(true, OnAutoUpdateCalendarPropertyChanged));

        /// <summary>
        /// Read-only key: only this class can assign CalendarItems, through the private setter;
        /// consumers bind to the public property below.
        /// </summary>
        private static readonly DependencyPropertyKey CalendarItemsPropertyKey = DependencyProperty.RegisterReadOnly(
            "CalendarItems",
            typeof(IEnumerable<CalendarUnitDataItem>),
            typeof(GanttView),
            new FrameworkPropertyMetadata());
        public static readonly DependencyProperty CalendarItemsProperty
            = CalendarItemsPropertyKey.DependencyProperty;

        public static readonly DependencyProperty EvenRowBrushProperty = DependencyProperty.Register(
            "EvenRowBrush",
            typeof(Brush),
            typeof(GanttView),
            new FrameworkPropertyMetadata(Brushes.Transparent));
        public static readonly DependencyProperty OddRowBrushProperty = DependencyProperty.Register(
            "OddRowBrush",
            typeof(Brush),
            typeof(GanttView),
            new FrameworkPropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// No default is given, so until set this is default(TimeUnitInfo) with FactorOnSI 0 and a
        /// null DisplayedUnit; the helper uses it to turn TotalTimeSpan into a number and back.
        /// </summary>
        public static readonly DependencyProperty TimeUnitProperty = DependencyProperty.Register(
            "TimeUnit",
            typeof(TimeUnitInfo),
            typeof(GanttView),
            new FrameworkPropertyMetadata(OnTimeUnitPropertyChanged)
            );

        /// <summary>
        /// RefreshScrollableHeight multiplies the visible row count by this, so the scroll extent
        /// assumes every visible row is exactly this tall.
        /// </summary>
        public static readonly DependencyProperty RowHeightProperty = DependencyProperty.Register(
            "RowHeight",
            typeof(double),
            typeof(GanttView),
            new FrameworkPropertyMetadata(36d)
            );

        public static readonly DependencyProperty ItemLineBorderBrushProperty = DependencyProperty.Register(
            "ItemLineBorderBrush",
            typeof(Brush),
            typeof(GanttView),
            new PropertyMetadata(Brushes.Transparent)
            );

        /// <summary>
        /// The flattened row list; RebuildRows replaces it with a new list instead of changing it
        /// in place, so bindings see a property change.
        /// </summary>
        private static readonly DependencyPropertyKey TiledItemsPropertyKey = DependencyProperty.RegisterReadOnly(
            "TiledItems",
            typeof(IEnumerable<GanttViewItem>),
            typeof(GanttView),
            new FrameworkPropertyMetadata());
        public static readonly DependencyProperty TiledItemsProperty
            = TiledItemsPropertyKey.DependencyProperty;


        /// <summary>
        /// Set only by RefreshScrollableHeight.
        /// </summary>
        private static readonly DependencyPropertyKey ScrollableHeightPropertyKey = DependencyProperty.RegisterReadOnly(
            "ScrollableHeight",
            typeof(double),
            typeof(GanttView),
            new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ScrollableHeightProperty
            = ScrollableHeightPropertyKey.DependencyProperty;

        /// <summary>
        /// Both commands are created on first access and cached, so every binding gets the same
        /// instance.
        /// </summary>
        private ICommand _expandAllCommand;
        private ICommand _collapseAllCommand;
        private CalendarCalulationHelper _calendarHelper;
        /// <summary>
        /// Each of these handles is non-null while its operation is queued; the invalidate methods
        /// check them so at most one operation of each kind is pending.
        /// </summary>
        private DispatcherOperation _invalidateRowsOperation;
        private DispatcherOperation _invalidateRowsBackgroundOperation;
        private DispatcherOperation _refreshCalendarItemsOperation;

        public string ColumnHeaderResource
        {
            get { return (string)GetValue(ColumnHeaderResourceProperty); }
            set { SetValue(ColumnHeaderResourceProperty, value); }
        }

        public string ColumnHeaderDuration
        {
            get { return (string)GetValue(ColumnHeaderDurationProperty); }
            set { SetValue(ColumnHeaderDurationProperty, value); }
        }

        public TimeSpan TotalTimeSpan
        {
            get { return (TimeSpan)GetValue(TotalTimeSpanProperty); }
            set { SetValue(TotalTimeSpanProperty, value); }
        }

        public TimeRange DisplayedTimeRange
        {
            get { return (TimeRange)GetValue(DisplayedTimeRangeProperty); }
            set { SetValue(DisplayedTimeRangeProperty, value); }
        }

        public TimeSpan? CurrentTime
        {
            get { return (TimeSpan?)GetValue(CurrentTimeProperty); }
            set { SetValue(CurrentTimeProperty, value); }
        }

        public Brush CurrentTimeLineBrush
        {
            get { return (Brush)GetValue(CurrentTimeLineBrushProperty); }
            set { SetValue(CurrentTimeLineBrushProperty, value); }
        }

        public Visibility CurrentTimeLineVisibility
        {
            get { return (Visibility)GetValue(CurrentTimeLineVisibilityProperty); }
            set { SetValue(CurrentTimeLineVisibilityProperty, value); }
        }

        public TimeSpan CalendarUnitLength
        {
            get { return (TimeSpan)GetValue(CalendarUnitLengthProperty); }
            set { SetValue(CalendarUnitLengthProperty, value); }
        }

        public Brush CalendarEvenColumnBrush
        {
            get { return (Brush)GetValue(CalendarEvenColumnBrushProperty); }
            set { SetValue(CalendarEvenColumnBrushProperty, value); }
        }

        public Brush CalendarOddColumnBrush
        {
            get { return (Brush)GetValue(CalendarOddColumnBrushProperty); }
            set { SetValue(CalendarOddColumnBrushProperty, value); }
        }

        public bool AutoUpdateCalendar
        {
            get { return (bool)GetValue(AutoUpdateCalendarProperty); }
            set { SetValue(AutoUpdateCalendarProperty, value); }
        }

        public IEnumerable<CalendarUnitDataItem> CalendarItems
        {
            get { return (IEnumerable<CalendarUnitDataItem>)GetValue(CalendarItemsProperty);}
           private set { SetValue(CalendarItemsPropertyKey, value); }
        }

        public Brush EvenRowBrush
        {
            get { return (Brush)GetValue(EvenRowBrushProperty); }
            set { SetValue(EvenRowBrushProperty, value); }
        }

        public Brush OddRowBrush
        {
            get { return (Brush)GetValue(OddRowBrushProperty); }
            set { SetValue(OddRowBrushProperty, value); }
        }

        public TimeUnitInfo TimeUnit
        {
            get { return (TimeUnitInfo)GetValue(TimeUnitProperty); }
            set { SetValue(TimeUnitProperty, value); }
        }

        public double RowHeight
        {
            get { return (double)GetValue(RowHeightProperty); }
            set { SetValue(RowHeightProperty, value); }
        }

        public Brush ItemLineBorderBrush
        {
            get { return (Brush)GetValue(ItemLineBorderBrushProperty); }
            set { SetValue(ItemLineBorderBrushProperty, value); }
        }

        public IEnumerable<GanttViewItem> TiledItems
        {
            get { return (IEnumerable<GanttViewItem>)GetValue(TiledItemsProperty);}
            private set { SetValue(TiledItemsPropertyKey, value); }
        }

        public double ScrollableHeight
        {
            get { return (double)GetValue(ScrollableHeightProperty);}
            private set { SetValue(ScrollableHeightPropertyKey, value); }
        }

        /// <summary>
        /// Top-level rows only; nested rows are reached through each item's
        /// EnumerateTiledDescendants.
        /// </summary>
        public ObservableCollection<GanttViewItem> Items { get; private set; }

        public ICommand ExpandAllCommand
        {
            // Executing sets IsChildrenCollapsed on top-level Items only; CanExecute is true while
            // at least one of them is collapsed.
            get { return _expandAllCommand ?? (_expandAllCommand = new RelayActionCommand<object>(ExpandAllCommand_Executed, ExpandAllCommand_CanExecute)); }
        }
        private void ExpandAllCommand_Executed(object parameter)
        { foreach (GanttViewItem item in Items){item.IsChildrenCollapsed = false;} }
        private bool ExpandAllCommand_CanExecute(object parameter){ return Items.Any(x => x.IsChildrenCollapsed);}

        public ICommand CollapseAllCommand
        {
            // Mirror of ExpandAllCommand: enabled while at least one top-level item is still
            // expanded.
            get { return _collapseAllCommand ?? (_collapseAllCommand = new RelayActionCommand<object>(CollapseAllCommand_Executed, CollapseAllCommand_CanExecute)); }
        }

        private void CollapseAllCommand_Executed(object parameter)
        { foreach (var item in Items){item.IsChildrenCollapsed = true;}}
        private bool CollapseAllCommand_CanExecute(object parameter){ return Items.Any(x => ! x.IsChildrenCollapsed); }

        private CalendarCalulationHelper CalendarHelper
        {
            get { return _calendarHelper ?? (_calendarHelper = new CalendarCalulationHelper(this)); }
        }

        public GanttView()
        {
            // Must run first, because workspaceGrid and verticalScrollBar are named elements that
            // InitializeComponent creates and the handlers below attach to them.
            InitializeComponent();

            Items = new ObservableCollection<GanttViewItem>();
            // Subscribing before any item is added ensures every added item gets its descendant
            // handlers.
            Items.CollectionChanged += Items_CollectionChanged;

            // Column fitting depends on the grid width, so a resize queues a new unit-length
            // calculation.
            workspaceGrid.SizeChanged += WorkspaceGrid_SizeChanged;

            verticalScrollBar.ValueChanged += VerticalScrollBar_ValueChanged;
            verticalScrollBar.Scroll += VerticalScrollBar_Scroll;
        }

        private void VerticalScrollBar_Scroll(object sender, ScrollEventArgs e)
        { RefreshItemsMargin();}

        /// <summary>
        /// ValueChanged also covers changes made in code, such as OnMouseWheel setting Value.
        /// </summary>
        private void VerticalScrollBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        { RefreshItemsMargin();}

        // This method does the following:
        // To refresh the row headers, we directly adjust the Margin of the row header items control.
        private void RefreshItemsMargin()
        {labelsItemsControl.Margin = new Thickness(0, -verticalScrollBar.Value, 0, 0);}

        private void WorkspaceGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {CalendarHelper.InvalidateCalendarUnitLength();}

        /// <summary>
        /// Items in OldItems lose this view's handlers and items in NewItems gain them, so events
        /// are only heard from rows that are in the collection.
        /// </summary>
        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (GanttViewItem item in e.OldItems)
                {
                    item.DescendantsChanged -= item_DescendantsChanged;
                    item.DescendantCollapsedStatusChanged -= item_DescendantCollapsedStatusChanged;
                }
            }

            if (e.NewItems != null)
            {
                foreach (GanttViewItem item in e.NewItems)
                {
                        item.DescendantsChanged += item_DescendantsChanged;
                        item.DescendantCollapsedStatusChanged += item_DescendantCollapsedStatusChanged;
                }
            }

            // The row rebuild is queued before the background refresh; at equal Dispatcher
            // priority it runs first, so the striping sees the new TiledItems.
            InvalidateRows();
            InvalidateRowsBackground();
        }

        /// <summary>
        /// Collapsing changes only which rows are visible, not the row list, so only striping and
        /// scroll height are refreshed.
        /// </summary>
        private void item_DescendantCollapsedStatusChanged(object sender, EventArgs e)
        {
            InvalidateRowsBackground();
        }

        /// <summary>
        /// A changed set of descendants changes the flattened list itself, so the rows are rebuilt.
        /// </summary>
        private void item_DescendantsChanged(object sender, EventArgs e)
        {
            InvalidateRows();
        }

        // This method does the following:
        // Batch-Calculates the tiled items from their hierarchical order
        public void InvalidateRows()
        {
            // If a rebuild is already queued this returns, so many changes in one Dispatcher turn
            // cost one RebuildRows; the handle is cleared only after the rebuild finishes.
            if (_invalidateRowsOperation == null)
            {
                _invalidateRowsOperation = Dispatcher.BeginInvoke((Action)(() =>
                {
                    RebuildRows();
                    _invalidateRowsOperation = null;
                }));
            }
        }

        /// <summary>
        /// Builds the list as each top-level item followed by whatever its
        /// EnumerateTiledDescendants yields; for Items A and B where A yields A1 and A2, the rows
        /// are A, A1, A2, B.
        /// </summary>
        private void RebuildRows()
        {
            var rows = new List<GanttViewItem>();
            foreach (GanttViewItem item in Items)
            {
                rows.Add(item);

                foreach (GanttViewItem subItem in item.EnumerateTiledDescendants())
                { rows.Add(subItem);}
            }

            // Every row, top-level ones included, gets UpdateHeaderMargin before the list is
            // published.
            foreach (GanttViewItem row in rows){row.UpdateHeaderMargin();}

            TiledItems = rows;
        }

        // Call this method when background of rows are invalidated.
        public void InvalidateRowsBackground()
        {
            // Striping and scroll height both depend on which rows are visible, so one queued
            // operation refreshes both.
            if (_invalidateRowsBackgroundOperation == null)
            {
                _invalidateRowsBackgroundOperation = Dispatcher.BeginInvoke((Action)(() =>
                {
                    RefreshRowsBackground();
                    RefreshScrollableHeight();
                    _invalidateRowsBackgroundOperation = null;
                }));
            }
        }

        /// <summary>
        /// Only visible rows count, and the flag is toggled before use, so the first visible row
        /// gets OddRowBrush; for rows A visible, A1 hidden, B visible, A gets odd and B even while
        /// A1 keeps its earlier binding.
        /// </summary>
        private void RefreshRowsBackground()
        {
            // TiledItems is null until the first RebuildRows has run.
            if (TiledItems == null) return;

            bool isOddElement = false;
            // Each row is bound to this view's brush properties rather than given a brush, so a
            // later change of OddRowBrush or EvenRowBrush reaches every row without rerunning this
            // method; the two Binding objects are shared by all rows.
            Binding oddBinding = new Binding
            {
                Source = this,
                Path = new PropertyPath(OddRowBrushProperty),
                Mode = BindingMode.OneWay
            };
            Binding evenBinding = new Binding
            {
                Source = this,
                Path = new PropertyPath(EvenRowBrushProperty),
                Mode = BindingMode.OneWay
            };
            foreach (var item in TiledItems)
            {
                if (!item.IsVisible) continue;

                isOddElement = !isOddElement;
                Binding bindingToUse = isOddElement ? oddBinding : evenBinding;
                BindingOperations.SetBinding(item, GanttViewItem.BackgroundProperty, bindingToUse);
            }
        }

        protected virtual void OnTotalTimeSpanChanged(TimeSpan oldValue, TimeSpan newValue)
        {
            // The unit length is queued before the items: when the helper then changes
            // CalendarUnitLength, the items refresh is still pending and simply runs afterwards
            // with the new length.
            CalendarHelper.InvalidateCalendarUnitLength();
            InvalidateCalendarItems();
        }

        protected virtual void OnDisplayedTimeRangeChanged(TimeRange oldValue, TimeRange newValue)
        {
        }

        protected virtual void OnCurrentTimeChanged(TimeSpan? oldValue, TimeSpan? newValue)
        {
        }

        protected virtual void OnCalendarUnitLengthChanged(TimeSpan oldValue, TimeSpan newValue)
        {
            InvalidateCalendarItems();
        }

        protected virtual void OnAutoUpdateCalendarChanged(bool oldValue, bool newValue)
        { 
            // Turning this on triggers a fresh calculation; turning it off queues an update that
            // returns at once.
            CalendarHelper.InvalidateCalendarUnitLength();
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Wheel scrolling is skipped while the middle button is held; base.OnMouseWheel runs
            // either way.
            if (e.MiddleButton != MouseButtonState.Pressed)
            {
                // A wheel-up notch has a positive Delta, so Value falls and the view moves toward
                // the top; with Value 50 and Delta 120 the result, -70, is clamped to Minimum.
                // Setting Value raises ValueChanged, which realigns the row headers.
                double newValue = verticalScrollBar.Value - e.Delta;
                verticalScrollBar.Value = Math.Max(verticalScrollBar.Minimum, Math.Min(newValue, verticalScrollBar.Maximum));
            }

            base.OnMouseWheel(e);
        }

        private void InvalidateCalendarItems()
        {
            if (_refreshCalendarItemsOperation == null)
            {
                _refreshCalendarItemsOperation = Dispatcher.BeginInvoke((Action)(() =>
                {
                    // The finally clears the handle even if the refresh throws, so later
                    // invalidations can queue again.
                    try { RefreshCalendarItems(); }
                    finally { _refreshCalendarItemsOperation = null; }
                }));
            }
        }

        private void RefreshCalendarItems()
        {
            var items = new List<CalendarUnitDataItem>();
            // Both lengths must be positive; this also ensures the loop below advances and ends.
            // Otherwise CalendarItems becomes an empty list, not null.
            if (CalendarUnitLength.Ticks > 0 && TotalTimeSpan.Ticks > 0)
            {
                // WidthRatio given to every full-length column.
                double normWidth =CalendarUnitLength.DividedBy(TotalTimeSpan);

                bool isOddElement = false;
                Binding oddBinding = new Binding
                {
                    Source = this,
                    Path = new PropertyPath(CalendarOddColumnBrushProperty),
                    Mode = BindingMode.OneWay
                };
                Binding evenBinding = new Binding
                {
                    Source = this,
                    Path = new PropertyPath(CalendarEvenColumnBrushProperty),
                    Mode = BindingMode.OneWay
                };

                // With TotalTimeSpan 3600 s and a unit of 750 s the columns start at 0, 750, 1500,
                // 2250 and 3000; the first four are full, and the last covers 3000 to 3600 with
                // ratio DividedBy(600 s, 3600 s).
                for (TimeSpan timeSpan = new TimeSpan(0); timeSpan < TotalTimeSpan; timeSpan += CalendarUnitLength)
                {
                    // Toggled before use, so the first column uses CalendarOddColumnBrush.
                    isOddElement = !isOddElement;

                    var item = new CalendarUnitDataItem();
                    // When TotalTimeSpan is an exact multiple of the unit, every column is full:
                    // 3600 s with a unit of 600 s gives six equal columns and no short last one.
                    if (timeSpan + CalendarUnitLength <= TotalTimeSpan)
                    {
                        item.Range = new TimeRange(timeSpan, CalendarUnitLength);
                        item.WidthRatio = normWidth;
                    }
                    else // last item
                    {
                        item.Range = new TimeRange(timeSpan, TotalTimeSpan - timeSpan);
                        item.WidthRatio = TimeSpanExtensions.DividedBy(item.Range.Duration, TotalTimeSpan);
                    }

                    Binding bindingToUse = isOddElement ? oddBinding : evenBinding;
                    // Like the row striping, each column is bound to the view's brush property, so
                    // changing CalendarOddColumnBrush or CalendarEvenColumnBrush recolours
                    // existing columns.
                    BindingOperations.SetBinding(item,CalendarUnitDataItem.BackgroundProperty, bindingToUse);
                    items.Add(item);
                }
            }
            CalendarItems = items;
        }

        private void RefreshScrollableHeight()
        {
            double scrollableHeight = 0;
            if (TiledItems != null)
            {
                // Hidden rows take no space: 10 tiled rows with 3 hidden and RowHeight 36 give
                // 252.
                scrollableHeight = TiledItems.Count(x => x.IsVisible) * RowHeight;
            }
            ScrollableHeight = scrollableHeight;
        }

        /// <summary>
        /// These static callbacks only cast the sender and forward old and new values to the
        /// instance methods above.
        /// </summary>
        private static void OnTotalTimeSpanPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GanttView).OnTotalTimeSpanChanged((TimeSpan)e.OldValue, (TimeSpan)e.NewValue);
        }
        private static void OnDisplayedTimeRangePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GanttView).OnDisplayedTimeRangeChanged((TimeRange)e.OldValue, (TimeRange)e.NewValue);
        }
        private static void OnCurrentTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GanttView).OnCurrentTimeChanged((TimeSpan?)e.OldValue, (TimeSpan?)e.NewValue);
        }
        private static void OnCalendarUnitLengthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GanttView).OnCalendarUnitLengthChanged((TimeSpan)e.OldValue, (TimeSpan)e.NewValue);
        }
        private static void OnAutoUpdateCalendarPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GanttView).OnAutoUpdateCalendarChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        /// <summary>
        /// A new unit only recomputes the unit length; calendar items follow through the
        /// CalendarUnitLength callback if that value actually changes.
        /// </summary>
        private static void OnTimeUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GanttView).CalendarHelper.InvalidateCalendarUnitLength();
        }

        /// <summary>
        /// Computes CalendarUnitLength from the owner's width, TotalTimeSpan and TimeUnit,
        /// coalescing requests into one queued update with the same pending-handle pattern as the
        /// view.
        /// </summary>
        private class CalendarCalulationHelper
        {
            /// <summary>
            /// Smallest column width in pixels that the step search aims for.
            /// </summary>
            private const double MinLabelWidth = 60d;

            private readonly GanttView _gv;
            private DispatcherOperation _updateCalendarUnitLengthOperation;

            public CalendarCalulationHelper(GanttView gv)
            {
                _gv = gv;
            }

            public void InvalidateCalendarUnitLength()
            {
                if (_updateCalendarUnitLengthOperation == null)
                {
                    _updateCalendarUnitLengthOperation = _gv.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        // The finally keeps the helper from staying blocked if the update throws.
                        try { UpdateCalendarUnitLength(); }
                        finally { _updateCalendarUnitLengthOperation = null; }
                    }));
                }
            }

            private void UpdateCalendarUnitLength()
            {
                if (! _gv.AutoUpdateCalendar) return;
                // ActualWidth is 0 before the first layout pass, which makes CalculateUnitTime
                // return the whole span as one column.
                double totalWidth =  _gv.workspaceGrid.ActualWidth;
                double unitTime = CalculateUnitTime(_gv.TotalTimeSpan.GetNumberAt(_gv.TimeUnit), totalWidth, MinLabelWidth);
                // The chosen step is in TimeUnit numbers and is divided by FactorOnSI before being
                // taken as seconds; with the default unit (factor 1) it is used as seconds
                // directly.
                _gv.CalendarUnitLength = TimeSpan.FromSeconds(unitTime / _gv.TimeUnit.FactorOnSI);
            }

            private static double CalculateUnitTime(double totalTime, double totalWidth, double minLabelWidth)
            {
                // A non-positive total yields 0, which RefreshCalendarItems turns into an empty
                // calendar.
                if (totalTime <= 0) return 0;
                // Less room than two minimum columns yields one column covering the whole span.
                if (totalWidth < minLabelWidth * 2) return totalTime;

                // Start candidate is one power of ten below the total's magnitude: 3600 gives
                // (int)3.556 = 3 and so 100; for 0.5 the cast truncates -0.301 to 0, giving 0.1.
                double minSecondCandidate = Math.Pow(10, ((int)Math.Log10(totalTime)) - 1);
                return GetSuggestedElementLength(totalTime, minSecondCandidate, totalWidth, minLabelWidth);
            }

            /// <summary>
            /// minLength is the span that MinLabelWidth pixels represent. Candidates grow in
            /// half-steps of minStep up to half the total, and one is accepted only if both it and
            /// the remainder left for the last column are at least minLength; an exact divisor
            /// leaves remainder 0 and is passed over. If none qualifies, the last candidate tried
            /// is returned.
            /// </summary>
            private static double GetSuggestedElementLength(double totalTime, double minStep, double totalWidth, double minLabelWidth)
            {
                double minLength = totalTime * (minLabelWidth / totalWidth);
                double maxStep = totalTime / 2;
                double halfStep = minStep / 2;

                double step = minStep;
                // Worked case, total 3600 and width 600: minLength 360, maxStep 1800, half-step
                // 50. 400, 450 and 600 divide exactly; 500, 550, 650 and 700 leave 100, 300, 350
                // and 100; 750 leaves 600, so 750 is returned.
                for (double candidateStep = minStep; candidateStep <= maxStep; candidateStep += halfStep)
                {
                    if (candidateStep > maxStep)
                        return step;

                    if (candidateStep >= minLength && totalTime % candidateStep >= minLength)
                        return candidateStep;

                    step = candidateStep;
                }
                return step;
            }
        }
    }

    /// <summary>
    /// EndTime is computed once in the constructor; a default instance has zero start, duration and
    /// end.
    /// </summary>
    public struct TimeRange
    {
        private TimeSpan _startTime;
        private TimeSpan _duration;
        private TimeSpan _endTime;

        public TimeSpan StartTime
        { get { return _startTime; } }
        public TimeSpan Duration
        { get { return _duration; } }
        public TimeSpan EndTime
        { get { return _endTime; } }

        /// <summary>
        /// Starts at zero, so duration and end are both the given span.
        /// </summary>
        public TimeRange(TimeSpan span)
        {
            _startTime = new TimeSpan();
            _duration = span;
            _endTime = span;
        }
        public TimeRange(TimeSpan startTime, TimeSpan duration)
        {
            _startTime = startTime;
            _duration = duration;
            _endTime = startTime + duration;
        }

        /// <summary>
        /// Takes the later start and the earlier end. Touching ranges give a zero-length result:
        /// start 0 duration 10 with start 10 duration 5 gives start 10 duration 0. Start 0 duration
        /// 10 with start 12 duration 3 gives start 12, end 10, and so null.
        /// </summary>
        public TimeRange? IntersectWith(TimeRange another)
        {
            TimeSpan startCandidate = StartTime > another.StartTime ? StartTime : another.StartTime;
            TimeSpan endCandidate = EndTime < another.EndTime ? EndTime : another.EndTime;

            if (startCandidate <= endCandidate)
                return new TimeRange(startCandidate, endCandidate - startCandidate);

            return null; // No Intersection
        }

        /// <summary>
        /// Compares start and duration only, since EndTime follows from them; `as TimeRange?` gives
        /// null for null or any other type, so those compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var another = obj as TimeRange?;
            return another != null && StartTime == another.Value.StartTime && Duration == another.Value.Duration;
        }

        /// <summary>
        /// Hashes the same two fields Equals compares, so equal ranges hash equally.
        /// </summary>
        public override int GetHashCode()
        {
            return StartTime.GetHashCode() << 16 + Duration.GetHashCode();
        }
    }

    public struct TimeUnitInfo
    {
        private double _factorOnSI; // 1 <i> = a <base-SI-time> : for example : seconds
        private string _displayedUnit; // Display Label of <i>

        public double FactorOnSI
        { get { return _factorOnSI; } }
        public string DisplayedUnit
        { get { return _displayedUnit; } }

        /// <summary>
        /// Fallback unit with factor 1 and label "sec".
        /// </summary>
        private static TimeUnitInfo _default = new TimeUnitInfo(1, "sec");

        public static TimeUnitInfo Default
        { get { return _default; } }

        public TimeUnitInfo(double factorOnSI, string displayUnit)
        {
            _factorOnSI = factorOnSI;
            _displayedUnit = displayUnit;
        }

        /// <summary>
        /// FactorOnSI is compared with exact double equality, so units built from differently
        /// computed factors can differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            var another = obj as TimeUnitInfo?;
            return another != null && FactorOnSI == another.Value.FactorOnSI && DisplayedUnit == another.Value.DisplayedUnit;
        }

        public override int GetHashCode()
        {
            return FactorOnSI.GetHashCode() << 16 + (DisplayedUnit == null ? 0 : DisplayedUnit.GetHashCode());
        }
    }
}
