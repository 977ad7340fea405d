/*
 * Hosts the events of one Gantt row on a Canvas and decides which of them are children in the
 * visual tree and where each sits vertically. Changes to the event collection, the date range, the
 * viewport flag, the tile mode or the rendered height all lead into
 * UpdateVisualCollectionAndLinePosition or ProcessOverlappedEvents. Those enqueue work on two
 * ActionQueue instances: one asks each aligned event to update its own position, and the other
 * groups overlapping events, sets their tops or opacity for the current TileMode, then recomputes
 * the row height. The parent GanttControl must be attached through OnAddedIntoGanttControl before
 * most of this runs, because the date converter, outer border and virtualizing settings are all
 * read from it. The overlap groups found by the last tile pass are kept in a shared list and
 * reused by the height and auto-size calculations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using BelneLia.Visualisation.Controls.Gantt.Internal;
using BelneLia.Visualisation.Controls.Support;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Windows.Markup;
using System.Collections.Specialized;
using System.Windows.Threading;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// GanttLine is a row in a GanttControl where contains GanttEvents
    /// </summary>
    [ContentProperty("GanttEvents")]
    public class GanttLine : Canvas
    {
        /// <summary>
        /// Identifies the <see cref="GanttEvents"/> dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey GanttEventsPropertyKey =
            DependencyProperty.RegisterReadOnly("GanttEvents", typeof(ObservableCollection<GanttEvent>),
                                                typeof(GanttLine),
                                                new FrameworkPropertyMetadata());

        /// <summary>
        /// Identifies the <see cref="IsHighlighted"/> dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey IsHighlightedPropertyKey =
            DependencyProperty.RegisterReadOnly("IsHighlighted", typeof(bool), typeof(GanttLine),
                                                new FrameworkPropertyMetadata(false, OnIsHighlightedPropertychanged));

        /// <summary>
        /// Identifies the <see cref="GanttEvents"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GanttEventsProperty = GanttEventsPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="IsHighlighted"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsHighlightedProperty = IsHighlightedPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="Header"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(GanttLine));

        /// <summary>
        /// Identifies the <see cref="SingularEventWidth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SingularEventWidthProperty =
            DependencyProperty.Register("SingularEventWidth", typeof(double), typeof(GanttLine), new FrameworkPropertyMetadata(4d));

        /// <summary>
        /// Identifies the <see cref="Calendar"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CalendarProperty =
            DependencyProperty.Register("Calendar", typeof(DateTimeRangeCalendar), typeof(GanttLine),
                                        new FrameworkPropertyMetadata(OnCalendarPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TileMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TileModeProperty =
            DependencyProperty.Register("TileMode", typeof(GanttEventTileMode), typeof(GanttLine),
                        new FrameworkPropertyMetadata(OnTileModePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TileHorizontallyOpacity"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TileHorizontallyOpacityProperty =
            DependencyProperty.Register("TileHorizontallyOpacity", typeof(double), typeof(GanttLine),
                            new FrameworkPropertyMetadata(0.5d));

        /// <summary>
        /// Identifies the <see cref="TileVerticallyPadding"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TileVerticallyPaddingProperty =
            DependencyProperty.Register("TileVerticallyPadding", typeof(double), typeof(GanttLine),
                                        new FrameworkPropertyMetadata(4d, null, OnPaddingPropertyCoerced));

        /// <summary>
        /// Identifies the <see cref="TileOffsetPadding"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TileOffsetPaddingProperty =
            DependencyProperty.Register("TileOffsetPadding", typeof(double), typeof(GanttLine),
                                         new FrameworkPropertyMetadata(5d, null, OnPaddingPropertyCoerced));

        /// <summary>
        /// Identifies the <see cref="Resizable"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ResizableProperty =
            DependencyProperty.Register("Resizable", typeof(bool), typeof(GanttLine),
                                        new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Identifies the <see cref="OverlapPositionStrategy"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OverlapPositionStrategyProperty =
          DependencyProperty.Register("OverlapPositionStrategy", typeof(PositionStrategy), typeof(GanttLine),
                            new FrameworkPropertyMetadata(PositionStrategy.ByDateTime));

        /// <summary>
        /// Identifies the <see cref="ShouldDisplayOverlappedSummaryBar"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShouldDisplayOverlappedSummaryBarProperty =
          DependencyProperty.Register("ShouldDisplayOverlappedSummaryBar", typeof(bool), typeof(GanttLine),
                            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="SummaryBarStroke"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SummaryBarStrokeProperty =
            DependencyProperty.Register("SummaryBarStroke", typeof(Brush), typeof(GanttLine),
                                        new FrameworkPropertyMetadata(Brushes.Black));

        /// <summary>
        /// Identifies the <see cref="SummaryBarStrokeThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SummaryBarStrokeThicknessProperty =
            DependencyProperty.Register("SummaryBarStrokeThickness", typeof(double), typeof(GanttLine),
                                        new FrameworkPropertyMetadata(1.0d));

        /// <summary>
        /// Identifies the <see cref="SummaryBarFill"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SummaryBarFillProperty =
            DependencyProperty.Register("SummaryBarFill", typeof(Brush), typeof(GanttLine),
                                        new FrameworkPropertyMetadata(Brushes.DarkGray));

        /// <summary>
        /// Identifies the <see cref="AllowEventDragging"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowEventDraggingProperty =
            DependencyProperty.Register("AllowEventDragging", typeof (bool), typeof (GanttLine),
                                        new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Identifies the <see cref="SuggestedHeight"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuggestedHeightProperty =
            DependencyProperty.Register("SuggestedHeight", typeof(double), typeof(GanttLine));

        /// <summary>
        /// Read-only key, so IsInViewport is set only from inside the assembly; each change re-runs
        /// the visual collection update through OnIsInViewportChanged.
        /// </summary>
        private static readonly DependencyPropertyKey IsInViewportPropertyKey =
            DependencyProperty.RegisterReadOnly("IsInViewport", typeof(bool), typeof(GanttLine),
                    new FrameworkPropertyMetadata(false, OnIsInViewportPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="IsInViewport"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsInViewportProperty = IsInViewportPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="HeaderTooltip"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderTooltipProperty =
            DependencyProperty.Register("HeaderTooltip", typeof(object), typeof(GanttLine));

        /// <summary>
        /// Receives the parent control's date-to-position converter and viewport range when
        /// attached, and the Calendar value whenever that changes.
        /// </summary>
        private readonly TimeBindGrid _timeBindGrid = new TimeBindGrid();
        /// <summary>
        /// Overlap groups from the most recent tile pass, in the order they were found. Each inner
        /// list has at least two events, because TryRememberOverlappedEvents is only called with a
        /// pair. Every tile method clears this list at its start.
        /// </summary>
        private readonly List<List<GanttEvent>> _overlappedEvents = new List<List<GanttEvent>>();
        /// <summary>
        /// TileMode used by the previous ProcessOverlappedEventsInternal run, so the next run can
        /// undo tops or opacity left over from a different mode. Starts as the enum's default
        /// value.
        /// </summary>
        private GanttEventTileMode _oldProcessedMode;
        /// <summary>
        /// Queue that asks each aligned event to recompute its own position in this line.
        /// </summary>
        private readonly ActionQueue _updateEventPositionsQueue;
        /// <summary>
        /// Queue that runs ProcessOverlappedEventsInternal, at Loaded dispatcher priority as set in
        /// the constructor.
        /// </summary>
        private readonly ActionQueue _processOverlappingQueue;
        /// <summary>
        /// Counts Loaded events so that only the first load is treated as a duration change.
        /// </summary>
        private int _loadedTimes;

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttLine"/> class.
        /// </summary>
        public GanttLine()
        {
            // Positions are recomputed only for EventsToBeAligned, so with virtualization on,
            // events outside the viewport keep their last position.
            _updateEventPositionsQueue = new ActionQueue(this, () =>
            {
                foreach (var ganttEvent in EventsToBeAligned)
                {
                    ganttEvent.UpdatePositionInParentLine();
                }
            });
            // Tiling runs at Loaded priority, and ProcessOverlappedEventsInternal also forces a
            // layout pass first, so the sizes it reads come from current layout.
            _processOverlappingQueue = new ActionQueue(this, ProcessOverlappedEventsInternal)
            {
                DispatcherPriority = DispatcherPriority.Loaded
            };

            // The collection is created once here and the private setter is used nowhere else in
            // this class, so one subscription to CollectionChanged tracks every add, remove and
            // reset.
            GanttEvents = new GanttEventCollection();
            GanttEvents.CollectionChanged += GanttEvents_CollectionChanged;
            Loaded += GanttLine_Loaded;
        }

        /// <summary>
        /// Gets the GanttEvent collection.
        /// </summary>
        /// <value>The GanttEvent collection.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GanttEventCollection GanttEvents
        {
            get { return (GanttEventCollection)GetValue(GanttEventsProperty); }
            private set { SetValue(GanttEventsPropertyKey, value); }
        }

        /// <summary>
        /// Determines whether allows dragging of GanttEvents in this GanttLine.
        /// </summary>
        public bool AllowEventDragging
        {
            get { return (bool)GetValue(AllowEventDraggingProperty); }
            set { SetValue(AllowEventDraggingProperty, value); }
        }

        /// <summary>
        /// Gets or sets the suggested height of this <see cref="GanttLine"/>.
        /// If has value, when the visualisation size of a <see cref="GanttEvent"/> changed, 
        /// the Height of this <see cref="GanttLine"/> will not changed.
        /// </summary>
        public double SuggestedHeight
        {
            get { return (double)GetValue(SuggestedHeightProperty); }
            set { SetValue(SuggestedHeightProperty, value); }
        }

        /// <summary>
        /// Gets a value that determines whether this <see cref="GanttLine"/> is in
        /// the viewport rectangle.
        /// </summary>
        public bool IsInViewport
        {
            get { return (bool)GetValue(IsInViewportProperty); }
            internal set { SetValue(IsInViewportPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the object to show as the Tooltip of the header.
        /// </summary>
        public object HeaderTooltip
        {
            get { return GetValue(HeaderTooltipProperty); }
            set { SetValue(HeaderTooltipProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="GanttLine"/> contains any
        /// GanttEvents that can be selected or highlighted.
        /// </summary>
        /// <value>True when the HighlightGanttLine method supported and needed in this GanttLine,
        /// otherwise, false.</value>
        /// <remarks>This property is used in processing the MouseMove events.</remarks>
        public virtual bool HasSelectableEvents
        {
            // Always true here; GetEvents returns nothing when a subclass overrides this to return
            // false.
            get { return true; }
        }

        /// <summary>
        /// Gets the GanttEvents that match the given filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>
        /// GanttEvents matching the filter
        /// </returns>
        public IEnumerable<GanttEvent> GetEvents(Func<GanttEvent, bool> filter)
        {
            // Returns a fresh empty list without running the filter at all when the line reports
            // no selectable events.
            if (!HasSelectableEvents)
                return new List<GanttEvent>();

            // The query is deferred: the filter runs each time the result is enumerated, against
            // the collection as it is at that moment.
            var events = from ge in GanttEvents
                         where filter(ge)
                         select ge;

            return events.AsEnumerable();
        }

        /// <summary>
        /// Gets the Gantt events in range.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public IEnumerable<GanttEvent> GetEventsInRange(DateTimeRange range)
        {
            // An event matches only if both its Start and its End lie within the range, so an
            // event that merely crosses a range edge is left out.
            return GetEvents(ge => range.Contains(ge.Start) && range.Contains(ge.End));
        }

        /// <summary>
        /// Gets the Gantt events in ranges.
        /// </summary>
        /// <param name="ranges"></param>
        /// <returns></returns>
        public IEnumerable<GanttEvent> GetEventsInRanges(IEnumerable<DateTimeRange> ranges)
        {
            // Both ends must fall inside one and the same range; an event whose Start lies in one
            // range and whose End lies in another does not match. ranges is enumerated again for
            // each event.
            return GetEvents(ge => ranges.Any(range => range.Contains(ge.Start) && range.Contains(ge.End)));
        }

        /// <summary>
        /// Gets Gantt events which are selected in ranges.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public IEnumerable<GanttEvent> GetSelectedEventsInRange(DateTimeRange range)
        {
            return GetEvents(ge => ge.IsSelected && range.Contains(ge.Start) && range.Contains(ge.End));
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="GanttLine"/> is highlighted.
        /// </summary>
        public bool IsHighlighted
        {
            get { return (bool)GetValue(IsHighlightedProperty); }
            internal set { SetValue(IsHighlightedPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the object to show in header of this <see cref="GanttLine"/>.
        /// </summary>
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets the width of a singular Gantt <see cref="GanttEvent"/>.
        /// </summary>
        public double SingularEventWidth
        {
            get { return (double)GetValue(SingularEventWidthProperty); }
            set { SetValue(SingularEventWidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the calendar that defines which <see cref="DateTimeRange"/> should be considered as
        /// Non-working. Does not effective when this gantt line is added into a <see cref="GanttControl"/>
        /// with a calendar. If no value specified, <see cref="DateTimeRangeCalendar.DefaultCalendar"/> will be used.
        /// </summary>
        public DateTimeRangeCalendar Calendar
        {
            get { return (DateTimeRangeCalendar)GetValue(CalendarProperty); }
            set { SetValue(CalendarProperty, value); }
        }

        /// <summary>
        /// Gets or sets the tile mode.
        /// </summary>
        public GanttEventTileMode TileMode
        {
            get { return (GanttEventTileMode)GetValue(TileModeProperty); }
            set { SetValue(TileModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the tile horizontally opacity.
        /// </summary>
        public double TileHorizontallyOpacity
        {
            get { return (double)GetValue(TileHorizontallyOpacityProperty); }
            set { SetValue(TileHorizontallyOpacityProperty, value); }
        }

        /// <summary>
        /// Gets or sets the tile vertically padding.
        /// </summary>
        public double TileVerticallyPadding
        {
            get { return (double)GetValue(TileVerticallyPaddingProperty); }
            set { SetValue(TileVerticallyPaddingProperty, value); }
        }

        /// <summary>
        /// Gets or sets the tile offset padding.
        /// </summary>
        public double TileOffsetPadding
        {
            get { return (double)GetValue(TileOffsetPaddingProperty); }
            set { SetValue(TileOffsetPaddingProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether this line is resizable. Resizable means it will automate
        /// adjust its height to avoid overlapping.
        /// </summary>
        public bool Resizable
        {
            get { return (bool)GetValue(ResizableProperty); }
            set { SetValue(ResizableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the position strategy for overlaning.
        /// </summary>
        public PositionStrategy OverlapPositionStrategy
        {
            get { return (PositionStrategy)GetValue(OverlapPositionStrategyProperty); }
            set { SetValue(OverlapPositionStrategyProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether display the overlapped summary bar.
        /// </summary>
        public bool ShouldDisplayOverlappedSummaryBar
        {
            get { return (bool)GetValue(ShouldDisplayOverlappedSummaryBarProperty); }
            set { SetValue(ShouldDisplayOverlappedSummaryBarProperty, value); }
        }

        /// <summary>
        /// Gets or sets the summary bar's stroke.
        /// </summary>
        public Brush SummaryBarStroke
        {
            get { return (Brush)GetValue(SummaryBarStrokeProperty); }
            set { SetValue(SummaryBarStrokeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the summary bar's stroke thickness.
        /// </summary>
        public double SummaryBarStrokeThickness
        {
            get { return (double)GetValue(SummaryBarStrokeThicknessProperty); }
            set { SetValue(SummaryBarStrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the summary bar's fill.
        /// </summary>
        public Brush SummaryBarFill
        {
            get { return (Brush)GetValue(SummaryBarFillProperty); }
            set { SetValue(SummaryBarFillProperty, value); }
        }

        /// <summary>
        /// Enumerates the GanttEvents within the viewport.
        /// </summary>
        public IEnumerable<GanttEvent> ViewportGanttEvents
        {
            get
            {
                // Yields nothing unless the line is attached, the parent has a viewport range and
                // IsInViewport is true; callers such as BringToFront then see an empty sequence.
                if (ParentGanttControl != null && ParentGanttControl.ViewportDateTimeRange != null && IsInViewport)
                {
                    DateTimeRange viewport = ParentGanttControl.ViewportDateTimeRange;
                    foreach (GanttEvent ganttEvent in GanttEvents)
                    {
                        // Inclusive intersection test: an event that ends exactly at the viewport
                        // start, or starts exactly at its end, is still yielded. Example: with a
                        // viewport of 08:00–10:00, an event of 06:00–08:00 passes.
                        if (ganttEvent.Start <= viewport.End && ganttEvent.End >= viewport.Start)
                            yield return ganttEvent;
                    }
                }
            }
        }

        internal TimeBindGrid TimeBindGrid
        {
            get { return _timeBindGrid; }
        }

        /// <summary>
        /// Gets the overlapped events.
        /// </summary>
        /// <value>The overlapped events.</value>
        internal IEnumerable<List<GanttEvent>> OverlappedEvents
        {
            get { return _overlappedEvents; }
        }

        /// <summary>
        /// Gets a value indicating whether any GanttEvents in this line are overlapped.
        /// </summary>
        public bool HasEventsOverlapped
        {
            // Reflects the groups recorded by the last tile method that ran.
            get { return _overlappedEvents.Count > 0; }
        }

        /// <summary>
        /// Gets the <see cref="GanttControl"/> containing this line.
        /// </summary>
        public GanttControl ParentGanttControl { get; private set; }

        /// <summary>
        /// Gets the <see cref="GanttGroupLine"/> containing this line.
        /// </summary>
        public GanttGroupLine ParentGroupLine { get; internal set; }

        /// <summary>
        /// Gets whether all GanttEvents in this line are selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                // Returns true for an empty line, since no event fails the check.
                foreach (GanttEvent ganttEvent in GanttEvents)
                {
                    if (!ganttEvent.IsSelected)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets recommended max height to show of this <see cref="GanttLine"/>.
        /// </summary>
        public virtual double RecommendedMaxHeight
        {
            get
            {
                // The first aligned event stands in for the unit size; with no aligned events the
                // result is MinHeight.
                GanttEvent unitEvent = EventsToBeAligned.FirstOrDefault();
                if (unitEvent == null)
                    return MinHeight;

                switch (TileMode)
                {
                    case GanttEventTileMode.None:
                    case GanttEventTileMode.TileHorizontally:
                        {
                            // These modes do not stack events vertically, so one event's height is
                            // the whole requirement.
                            return unitEvent.ActualHeight;
                        }
                    case GanttEventTileMode.TileVertically:
                    case GanttEventTileMode.TileWithNortheastOffset:
                    case GanttEventTileMode.TileWithSoutheastOffset:
                        {
                            // Stacking modes: the lowest bottom edge among aligned events, taken
                            // from their current Canvas tops.
                            return EventsToBeAligned.Max(x => Canvas.GetTop(x) + x.ActualHeight);
                        }
                    case GanttEventTileMode.TileResizableWithNortheastOffset:
                    case GanttEventTileMode.TileResizableWithSoutheastOffset:
                        {
                            if (_overlappedEvents.Count > 0)
                            {
                                // Sized for the largest group stacked with no overlap. Example:
                                // unit height 20, largest group of 3 and TileVerticallyPadding 4
                                // give 20 × 3 + 4 × 2 = 68.
                                int max = _overlappedEvents.Max(x => x.Count);
                                return unitEvent.ActualHeight * max + TileVerticallyPadding * (max - 1);
                            }
                            return unitEvent.ActualHeight;
                        }
                    default:
                        {
                            return unitEvent.ActualHeight;
                        }
                }
            }
        }

        /// <summary>
        /// Gets recommended unit event height of this <see cref="GanttLine"/>.
        /// This value is the minimum height of this line if <see cref="Resizable"/> is true.
        /// This value is also the step of resizing this line.
        /// </summary>
        public virtual double RecommendedUnitEventHeight
        {
            get
            {
                GanttEvent unitEvent = null;
                // Collapsed events are skipped. Among the rest, the one with the highest
                // SizePriority wins; on a tie the earliest one is kept, because the comparison is
                // strict.
                foreach (GanttEvent ganttEvent in EventsToBeAligned.Where(x => x.Visibility != Visibility.Collapsed))
                {
                    if (unitEvent == null)
                    {
                        unitEvent = ganttEvent;
                        continue;
                    }

                    if (unitEvent.SizePriority < ganttEvent.SizePriority)
                        unitEvent = ganttEvent;
                }

                if (unitEvent == null)
                    return MinHeight;

                // An explicit Height takes precedence over the measured ActualHeight, and either
                // way the result is never below MinHeight. Example: Height NaN, ActualHeight 16
                // and MinHeight 20 give 20.
                if (!double.IsNaN(unitEvent.Height))
                    return Math.Max(unitEvent.Height, MinHeight);

                if (unitEvent.ActualHeight > 0)
                    return Math.Max(unitEvent.ActualHeight, MinHeight);

                return MinHeight;
            }
        }

        private IEnumerable<GanttEvent> EventsToBeAligned
        {
            get
            {
                // With virtualization on, only events that intersect the viewport are tiled,
                // positioned and measured; otherwise every event in the collection is.
                if (ParentGanttControl != null && ParentGanttControl.ResolvedIsVirtualizing)
                    return ViewportGanttEvents;

                return GanttEvents;
            }
        }

        /// <summary>
        /// Gets or sets the outer most border of this <see cref="GanttLine"/>.
        /// </summary>
        internal Border OuterBorder { get; private set; }

        #region Internal APIs

        /// <summary>
        /// Invoked when added into a parent GanttControl.
        /// </summary>
        /// <param name="parentGanttControl">The parent gantt control.</param>
        protected internal virtual void OnAddedIntoGanttControl(GanttControl parentGanttControl)
        {
            if (parentGanttControl == null)
                throw new ArgumentNullException("parentGanttControl");

            // Order matters here: ParentGanttControl is set before OuterBorder and the
            // TimeBindGrid are wired. UpdateVisualCollectionAndLinePosition and EnsureInVisualTree
            // use the parent without a null check.
            ParentGanttControl = parentGanttControl;
            // OuterBorder is the Border inside the wrapper the panel keeps for this line; its
            // margin and width are later set to the horizontal extent of the events.
            OuterBorder = parentGanttControl.GanttLinePanel.GetGanttLineBorder(this).Child as Border;
            TimeBindGrid.DateTimePositionConverter = ParentGanttControl.DateTimePositionConverter;
            TimeBindGrid.OverallDateTimeRange = ParentGanttControl.ViewportDateTimeRange;
        }

        /// <summary>
        /// Invoked when removed from a parent GanttControl.
        /// </summary>
        /// <param name="parentGanttControl">The parent gantt control.</param>
        protected internal virtual void OnRemovedFromGanttControl(GanttControl parentGanttControl)
        {
            if (parentGanttControl == null)
                throw new ArgumentNullException("parentGanttControl");

            // Clears IsInVisualTree on every child, each cast to GanttEvent; the children
            // themselves stay in Children.
            foreach (GanttEvent ganttEvent in Children)
            {
                ganttEvent.IsInVisualTree = false;
            }

            // The converter and range are cleared along with the parent, after which
            // GetPositionInThisLine returns 0.
            ParentGanttControl = null;
            TimeBindGrid.DateTimePositionConverter = null;
            TimeBindGrid.OverallDateTimeRange = null;
        }

        /// <summary>
        /// Invoked when <see cref="IsHighlighted"/> changed.
        /// </summary>
        /// <param name="oldValue"> The old value.</param>
        /// <param name="newValue"> The new value.</param>
        protected virtual void OnIsHighlightedChanged(bool oldValue, bool newValue)
        {
        }

        /// <summary>
        /// Invoked when <see cref="Calendar"/> changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnCalendarChanged(DateTimeRangeCalendar oldValue, DateTimeRangeCalendar newValue)
        {
            // The new calendar value, which may be null, is handed straight to the TimeBindGrid.
            _timeBindGrid.DateTimeRangeCalendar = newValue;
        }

        /// <summary>
        /// Invoked when <see cref="TileMode"/> changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnTileModeChanged(GanttEventTileMode oldValue, GanttEventTileMode newValue)
        {
            // Only schedules a tile pass; ProcessOverlappedEventsInternal compares the new mode
            // against _oldProcessedMode to undo what the previous mode set.
            ProcessOverlappedEvents(false);
        }

        /// <summary>
        /// Invoked when <see cref="IsInViewport"/> changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnIsInViewportChanged(bool oldValue, bool newValue)
        {
            // Passes false for isDurationChanged, so in the virtualizing branch out-of-range
            // events are not removed on this path. When the line leaves the viewport, the
            // not-in-viewport branch removes all of its events.
            UpdateVisualCollectionAndLinePosition(false, false);
        }

        /// <summary>
        /// Invoked after the position of the specified <see cref="GanttEvent"/> updated in this GanttLine.
        /// </summary>
        protected internal virtual void OnGanttEventPositionUpdated(GanttEvent ganttEvent)
        {
            // Moving one event can change which events overlap, so a tile pass is queued before
            // the group line and the control are told.
            ProcessOverlappedEvents(false);

            if (ParentGroupLine != null)
                ParentGroupLine.OnChildLineGanttEventPositionUpdated(ganttEvent);

            if (ParentGanttControl != null)
                ParentGanttControl.OnGanttEventPositionUpdated(ganttEvent);
        }

        /// <summary>
        /// Invoked after the <see cref="GanttEvent"/> in this line is clicked.
        /// </summary>
        protected internal virtual void OnChildEventClicked(GanttEvent ganttEvent)
        {
            // Only the modes in which events can be drawn over one another bring the clicked event
            // forward; vertical and resizable stacking leave the z-order alone.
            if (TileMode == GanttEventTileMode.TileHorizontally
                || TileMode == GanttEventTileMode.TileWithNortheastOffset
                || TileMode == GanttEventTileMode.TileWithSoutheastOffset)
                BringToFront(ganttEvent);
        }

        /// <summary>
        /// Brings the specified <see cref="GanttEvent"/> to front.
        /// </summary>
        /// <param name="ganttEvent">The Gantt event.</param>
        public void BringToFront(GanttEvent ganttEvent)
        {
            // Needs at least two events in the viewport. ViewportGanttEvents is empty when the
            // line is detached or out of view, and then nothing happens. The sequence is
            // enumerated twice.
            if (ViewportGanttEvents.Count() > 1)
            {
                // Places the event one above the highest z-index among the others, excluding
                // itself, so repeated clicks do not keep raising it. Example: others at 0, 3 and 2
                // give 4.
                var maxIndex = ViewportGanttEvents.Where(x => x != ganttEvent).Max(x => Panel.GetZIndex(x));

                Panel.SetZIndex(ganttEvent, maxIndex + 1);
            }
        }

        /// <summary>
        /// Sends the specified <see cref="GanttEvent" /> to back.
        /// </summary>
        /// <param name="ganttEvent">The Gantt event.</param>
        public void SendToBack(GanttEvent ganttEvent)
        {
            if (ViewportGanttEvents.Count() > 1)
            {
                // Mirror of BringToFront: one below the lowest z-index among the others, so
                // indexes can go negative. Example: others at 0 and 2 give -1.
                var minIndex = ViewportGanttEvents.Where(x => x != ganttEvent).Min(x => Panel.GetZIndex(x));

                Panel.SetZIndex(ganttEvent, minIndex - 1);
            }
        }

        /// <summary>
        /// Flush all pending updating operations.
        /// </summary>
        public void Flush()
        {
            // Both queues are given true, the same flag UpdateGanttEventPositions passes when an
            // immediate update is requested; positions are enqueued before tiling.
            _updateEventPositionsQueue.Enqueue(true);
            _processOverlappingQueue.Enqueue(true);
        }

        /// <summary>
        /// Gets the position (including margin left value) of the specified <see cref="DateTime"/> in this
        /// GanttLine.
        /// </summary>
        /// <param name="dateTime">The dateTime.</param>
        /// <returns>The position.</returns>
        public double GetPositionInThisLine(DateTime dateTime)
        {
            // Returns 0 while the line is detached or before OuterBorder has been found.
            if (ParentGanttControl != null && OuterBorder != null)
            {
                // Converts through the control's converter and subtracts the border's left margin,
                // giving a coordinate relative to this line's content. Example: control position
                // 350 and left margin 100 give 250.
                return ParentGanttControl.DateTimePositionConverter.DateTimeToPosition(dateTime) - OuterBorder.Margin.Left;
            }
            return 0;
        }


        /// <summary>
        /// Creates the summary bar.
        /// </summary>
        protected internal virtual FrameworkElement CreateSummaryBar()
        {
            // Stroke, thickness and fill are bound to this line's properties, so later changes to
            // SummaryBarStroke, SummaryBarStrokeThickness or SummaryBarFill restyle bars already
            // created.
            var summaryBar = new SummaryBar();
            summaryBar.SetBinding(SummaryBar.StrokeProperty, new Binding { Source = this, Path = new PropertyPath(SummaryBarStrokeProperty) });
            summaryBar.SetBinding(SummaryBar.StrokeThicknessProperty, new Binding { Source = this, Path = new PropertyPath(SummaryBarStrokeThicknessProperty) });
            summaryBar.SetBinding(SummaryBar.FillProperty, new Binding { Source = this, Path = new PropertyPath(SummaryBarFillProperty) });
            return summaryBar;
        }

        /// <summary>
        /// Called after the summary bar updated.
        /// </summary>
        protected internal virtual void OnOverlappingSummaryBarUpdated(FrameworkElement summaryBar, IEnumerable<GanttEvent> overlappedEvents)
        {
        }
        #endregion

        private void GanttLine_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once when the line re-enters the tree, and only the first
            // load passes isDurationChanged as true. The update is skipped until the parent has an
            // axis range.
            _loadedTimes++;
            if (ParentGanttControl != null && ParentGanttControl.DateTimeAxis.DateTimeRange != null)
            {
                // Passes true for updateLayoutImmediately, unlike the other callers of this
                // update.
                UpdateVisualCollectionAndLinePosition(true, _loadedTimes == 1);
            }
        }

        /// <summary>
        /// Called when <see cref="DateTimeRange"/> changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected internal virtual void OnDateTimeRangeChanged(DateTimeRange oldValue, DateTimeRange newValue)
        {
            // The grid gets the new range before the duration comparison.
            _timeBindGrid.OverallDateTimeRange = newValue;
            // True when a range appears, disappears or changes length. Example: moving a 10-hour
            // range forward by a day keeps Duration equal, so this is false, and the virtualizing
            // branch leaves events that fell out of range in the tree.
            bool isDurationChanged = (oldValue == null && newValue != null)
                                     || (oldValue != null && newValue == null)
                                     || oldValue.Duration != newValue.Duration;
            // Visual membership is recomputed only once the line is loaded and the axis has a
            // range.
            if (IsLoaded && ParentGanttControl.DateTimeAxis.DateTimeRange != null)
            {
                UpdateVisualCollectionAndLinePosition(false, isDurationChanged);
            }
        }

        static GanttLine()
        {
            // MinHeight defaults to 20 for every GanttLine. It is the floor used by
            // RecommendedUnitEventHeight and UpdateHeight, and the result of RecommendedMaxHeight
            // when there are no events.
            FrameworkElement.MinHeightProperty.OverrideMetadata(typeof(GanttLine),
                                                                new FrameworkPropertyMetadata(20.0));
        }

        /// <summary>
        /// Device pixels per WPF unit. It is shared by all lines and measured once, and -1 means it
        /// has not been measured yet.
        /// </summary>
        private static double _screenPixelsPerWPFWidth = -1;

        /// <summary>
        /// Collapses a run of events to its ends: the first and last stay in the visual tree and
        /// every event between them is removed. The list is then cleared so the caller can start a
        /// new run. Example: a run of five keeps items 0 and 4 and removes 1, 2 and 3, while a run
        /// of one or two keeps all.
        /// </summary>
        private void EnsureSequenceInVisualTree(ref List<GanttEvent> events)
        {
            if (events == null || events.Count == 0)
                return;

            EnsureInVisualTree(events[0]);
            EnsureInVisualTree(events[events.Count - 1]);

            for (int i = 0; i < events.Count; i++)
            {
                if (i == 0 || i == events.Count - 1)
                    continue;

                EnsureOutVisualTree(events[i]);
            }
            events.Clear();
        }

        /// <summary>
        /// Walks the events in Start order and gathers consecutive ones into runs. Each finished
        /// run goes to EnsureSequenceInVisualTree, so a dense cluster shows only its first and last
        /// events. With Virtualizing true, events outside the viewport are removed and also end the
        /// current run.
        /// </summary>
        private void CollapseSmallEventSequences(bool Virtualizing = false)
        {
            if (ParentGanttControl == null)
                return;

            // When virtualizing and the line is out of view, every event leaves the tree and no
            // runs are built.
            if (Virtualizing && !IsInViewport)
            {
                foreach (var gantEvent in GanttEvents)
                {
                    EnsureOutVisualTree(gantEvent);
                }
                return;
            }

            // The first use measures the DPI scale from a temporary HwndSource's
            // TransformToDevice; at 96 DPI this is 1 and at 144 DPI it is 1.5. The source is
            // disposed right after.
            if (_screenPixelsPerWPFWidth == -1)
            {
                using (var source = new HwndSource(new HwndSourceParameters()))
                {
                    _screenPixelsPerWPFWidth = ((Size)source.CompositionTarget.TransformToDevice.Transform((Vector)new Size(1, 1))).Width;
                }
            }

            // Falls back to 1 if the measurement left the sentinel in place.
            if (_screenPixelsPerWPFWidth == -1)
                _screenPixelsPerWPFWidth = 1;

            // Screen pixels per hour across the viewport. Example: scale 1.25, client width 1000
            // and a 50-hour viewport give 1.25 × 1000 / 50 = 25 pixels per hour.
            double screenPixelsPerHour = _screenPixelsPerWPFWidth * ParentGanttControl.ClientAreaRect.Size.Width / ParentGanttControl.ViewportDateTimeRange.Duration.TotalHours;

            // Start times of singular events already seen during this walk.
            var sameStartDateTimeSet = new HashSet<DateTime>();
            var sequence = new List<GanttEvent>();
            // The time-overlap break below applies only when the line's Height exceeds one unit
            // event height; with Height NaN the comparison is false.
            bool shouldCollapse = Height > RecommendedUnitEventHeight;
            foreach (GanttEvent gantEvent in GanttEvents.OrderBy(i => i.Start))
            {
                if (gantEvent == null)
                    continue;

                // Events outside the viewport are removed and also close the current run, so a run
                // never spans an off-screen event.
                if (Virtualizing)
                {
                    if (gantEvent.Start > ParentGanttControl.ViewportDateTimeRange.End || gantEvent.End < ParentGanttControl.ViewportDateTimeRange.Start)
                    {
                        EnsureOutVisualTree(gantEvent);
                        EnsureSequenceInVisualTree(ref sequence);
                        continue;
                    }
                }

                if (sequence.Count > 0)
                {
                    // When the new event overlaps the run's last event in time and the line is
                    // taller than a unit, the current run is closed before this event starts a new
                    // one.
                    if (AreEventsTimeOverlapped(sequence.Last(), gantEvent) && shouldCollapse != false)
                    {
                        EnsureSequenceInVisualTree(ref sequence);
                    }
                    else
                    {
                        // Both spans are measured from the run's first event: sequenceSpan runs to
                        // the new event's End and spanFromStart to its Start.
                        var sequenceSpan = gantEvent.End - sequence[0].Start;
                        var spanFromStart = gantEvent.Start - sequence[0].Start;

                        bool shouldNotCollapse = false;

                        // A singular event whose Start was already seen among singular events
                        // stays in the current run.
                        if (gantEvent.IsSingular && sameStartDateTimeSet.Contains(gantEvent.Start))
                        {
                            shouldNotCollapse = true;
                        }

                        // The event also stays in the run when the whole run would be narrower on
                        // screen than the first event's MinWidth in device pixels and the event
                        // starts less than one device pixel after the run's start. Example: at 25
                        // px per hour with MinWidth 4 and scale 1, a run spanning 0.1 h (2.5 px)
                        // with a new event starting 0.02 h (0.5 px) in stays together.
                        if (!shouldNotCollapse && sequenceSpan.TotalHours * screenPixelsPerHour < sequence[0].MinWidth * _screenPixelsPerWPFWidth && spanFromStart.TotalHours * screenPixelsPerHour < 1)
                        {
                            shouldNotCollapse = true;
                        }

                        // Otherwise the current run is closed first, and this event starts the
                        // next one.
                        if (!shouldNotCollapse)
                        {
                            EnsureSequenceInVisualTree(ref sequence);
                        }
                    }
                }

                // Every event joins the current run, whether that run was just closed or not.
                sequence.Add(gantEvent);
                if (gantEvent.IsSingular && !sameStartDateTimeSet.Contains(gantEvent.Start))
                    sameStartDateTimeSet.Add(gantEvent.Start);
            }
            // Closes the final run.
            EnsureSequenceInVisualTree(ref sequence);
        }

        /// <summary>
        /// Called <see cref="DateTime"/> events are overlapped.
        /// </summary>
        /// <param name="eventWithSmallerStart"> The event with smaller start date.</param>
        /// <param name="eventWithBiggerStart"> The event with bigger start date.</param>
        /// <returns></returns>
        protected virtual bool AreEventsTimeOverlapped(GanttEvent eventWithSmallerStart,
                                                       GanttEvent eventWithBiggerStart)
        {
            // The intervals are compared with the earlier-starting event first. A gap between them
            // is never an overlap, and a strict crossing always is.
            if (eventWithBiggerStart.Start > eventWithSmallerStart.End)
                return false;

            if (eventWithBiggerStart.Start < eventWithSmallerStart.End)
                return true;

            // When the later event starts exactly at the earlier one's End, they count as
            // overlapped only if both are singular. Example: 09:00–10:00 followed by 10:00–11:00
            // is not an overlap, but two singular events at 10:00 are.
            return eventWithBiggerStart.IsSingular && eventWithSmallerStart.IsSingular;
        }

        /// <summary>
        /// Called when the rendering panel position and the return value determines whether
        /// to consider the two events as overlapping.
        /// </summary>
        /// <param name="eventWithSmallerLeft"> The event with smaller render position.</param>
        /// <param name="eventWithBiggerLeft"> The event with bigger render position.</param>
        /// <returns></returns>
        protected virtual bool AreEventsPositionOverlapped(GanttEvent eventWithSmallerLeft, GanttEvent eventWithBiggerLeft)
        {
            // An unset Canvas.Left counts as 0. The right edge of the left event is compared with
            // the left edge of the other.
            double eventWithSmallerRight = GetDoubleValue(Canvas.GetLeft(eventWithSmallerLeft)) + eventWithSmallerLeft.ActualWidth;
            double eventWithBiggerLeftValue = GetDoubleValue(Canvas.GetLeft(eventWithBiggerLeft));
            // Overlap needs at least a thousandth of a unit, so edges that touch or nearly touch
            // are not overlapped. Example: a right edge at 100.0005 against a left edge at 100 is
            // not an overlap.
            return eventWithSmallerRight - eventWithBiggerLeftValue >= 0.001;
        }

        private void GanttEvents_CollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset reparents whatever the collection now holds and, if loaded, takes every
            // event child out of the tree; no visual collection update is started in this branch.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach (var gantEvent in GanttEvents)
                {
                    gantEvent.ParentGanttLine = this;
                }

                if (IsLoaded)
                {
                    // ToList snapshots the children because EnsureOutVisualTree removes from
                    // Children during the loop.
                    foreach (var gantEvent in Children.OfType<GanttEvent>().ToList())
                    {
                        EnsureOutVisualTree(gantEvent);
                    }
                }
            }
            else
            {
                // Removed events lose their parent line and added ones gain this line before any
                // visual work is done.
                if (e.OldItems != null)
                {
                    foreach (GanttEvent item in e.OldItems)
                    {
                        item.ParentGanttLine = null;
                    }
                }
                if (e.NewItems != null)
                {
                    foreach (GanttEvent item in e.NewItems)
                    {
                        item.ParentGanttLine = this;
                    }
                }

                // Once the line is loaded and the axis has a range, removed events leave the tree
                // and the membership update runs with isDurationChanged true, so in the
                // virtualizing branch out-of-range events are removed too.
                if (IsLoaded && ParentGanttControl.DateTimeAxis.DateTimeRange != null)
                {
                    if (e.OldItems != null)
                    {
                        foreach (GanttEvent item in e.OldItems)
                        {
                            EnsureOutVisualTree(item);
                        }
                    }
                    UpdateVisualCollectionAndLinePosition(false, true);
                }
            }

            // The group line and the control are told in both branches, after the local work.
            if (ParentGroupLine != null)
                ParentGroupLine.OnChildLineGanttEventsChanged(this);

            if (ParentGanttControl != null)
                ParentGanttControl.OnGanttLineEventsChanged(this);
        }

        /// <summary>
        /// Rebuilds which events are children. It first sizes OuterBorder to the events' horizontal
        /// extent and removes children that are no longer in GanttEvents. It then picks one of four
        /// strategies from the control's virtualizing and collapse settings. Finally it notifies
        /// the control and queues position and tile updates. ParentGanttControl must be set.
        /// </summary>
        internal void UpdateVisualCollectionAndLinePosition(bool updateLayoutImmediately, bool isDurationChanged)
        {
            double left, right;
            if (GanttControlHelper.GetExtentLeftAndRight(ParentGanttControl, out left, out right))
            {
                // The right margin is what remains of the panel width past the extent. Example:
                // left 100, right 900 and panel width 1000 give left and right margins of 100 and
                // a width of 800.
                OuterBorder.Margin = new Thickness(left, 0, ParentGanttControl.GanttLinePanel.ActualWidth - right, 0);
                OuterBorder.Width = right - left;
            }

            // Children that are events but are no longer in the collection; the list is
            // materialized so that removal does not disturb the enumeration.
            var toBeRemovedItems = Children.OfType<GanttEvent>().Except(GanttEvents).ToList();
            foreach (var ganttEvent in toBeRemovedItems)
            {
                EnsureOutVisualTree(ganttEvent);
            }

            // No virtualization and no collapsing: every event goes into the tree.
            if (!ParentGanttControl.ResolvedIsVirtualizing && !ParentGanttControl.CollapseSmallEventSequences)
            {
                foreach (GanttEvent ganttEvent in GanttEvents)
                {
                    EnsureInVisualTree(ganttEvent);
                }
            }
            else if (ParentGanttControl.ResolvedIsVirtualizing && !ParentGanttControl.CollapseSmallEventSequences)
            {
                // Virtualizing without collapsing: events that intersect the axis range are added.
                // Events outside it are removed only when the duration changed; otherwise they are
                // left as they are.
                if (IsInViewport)
                {
                    DateTimeRange range = ParentGanttControl.DateTimeAxis.DateTimeRange;
                    foreach (GanttEvent ganttEvent in GanttEvents)
                    {
                        // Inclusive intersection with the axis range, the same test
                        // ViewportGanttEvents uses against the viewport.
                        if (ganttEvent.End >= range.Start && ganttEvent.Start <= range.End)
                            EnsureInVisualTree(ganttEvent);
                        else if (isDurationChanged)
                            EnsureOutVisualTree(ganttEvent);
                    }
                }
                else
                {
                    // Out of the viewport, every event leaves the tree.
                    foreach (GanttEvent ganttEvent in GanttEvents)
                    {
                        EnsureOutVisualTree(ganttEvent);
                    }
                }              
            }
            else if (ParentGanttControl.ResolvedIsVirtualizing && ParentGanttControl.CollapseSmallEventSequences)
            {
                // Both settings on: runs are collapsed and off-screen events are dropped.
                CollapseSmallEventSequences(true);
            }
            else
            {
                // Collapsing without virtualization: runs are collapsed over every event.
                CollapseSmallEventSequences();
            }
            
            // The control is notified before positions and tiling are queued.
            OnVisualCollectionUpdated();
            UpdateGanttEventPositions(updateLayoutImmediately);
        }

        /// <summary>
        /// Re-evaluates a single event's membership. Nothing happens while the axis has no range.
        /// </summary>
        internal void UpdateInOrOutVisualTree(GanttEvent ganttEvent)
        {
            DateTimeRange range = ParentGanttControl.DateTimeAxis.DateTimeRange;

            if (range != null)
            {
                // Without virtualization the event is always added.
                if (ParentGanttControl.ResolvedIsVirtualizing == false)
                    EnsureInVisualTree(ganttEvent);
                else
                {
                    if (ganttEvent.End >= range.Start && ganttEvent.Start <= range.End)
                    {
                        // A singular event in range on a line exactly one unit high is kept only
                        // when another singular child shares its Start; otherwise it is removed.
                        // Example: two singular events at 10:00 on a 20-high line with unit height
                        // 20 are both kept, but a lone one is removed.
                        if (ganttEvent.IsSingular && Height == RecommendedUnitEventHeight)
                        {
                            // Children.Cast requires every child to be a GanttEvent.
                            if (Children.Cast<GanttEvent>().Any(x => x != ganttEvent && x.IsSingular && x.Start == ganttEvent.Start))
                            {
                                EnsureInVisualTree(ganttEvent);
                            }
                            else
                            {
                                EnsureOutVisualTree(ganttEvent);
                            }
                        }
                        else
                        {
                            EnsureInVisualTree(ganttEvent);
                        }
                    }
                    else
                        EnsureOutVisualTree(ganttEvent);
                }
                // Runs on every path that had a range, just as the full update does.
                OnVisualCollectionUpdated();
                UpdateGanttEventPositions(false);
            }
        }

        /// <summary>
        /// Positions are queued before tiling, and the same flag goes to both queues.
        /// </summary>
        private void UpdateGanttEventPositions(bool updateImmediately)
        {
            _updateEventPositionsQueue.Enqueue(updateImmediately);
            ProcessOverlappedEvents(updateImmediately);
        }

        /// <summary>
        /// Occurs when the visual collection updated.
        /// </summary>
        protected virtual void OnVisualCollectionUpdated()
        {
            ParentGanttControl.OnGanttLineVisualCollectionUpdated(this);
        }

        /// <summary>
        /// When overriden in a derived class, participates in rendering operations that are
        /// directed by the layout system.
        /// </summary>
        /// <param name="sizeInfo"></param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            // Only height changes are handled here; width changes go straight to the base class.
            if (sizeInfo.HeightChanged)
            {
                if (_overlappedEvents.Count > 0)
                {
                    // Resizable tile modes spread group members over the line height, so a new
                    // height re-tiles them, and OnTileProcessed is raised directly.
                    if (TileMode == GanttEventTileMode.TileResizableWithNortheastOffset)
                        TileEventsWithNorthestOffset(true, true);
                    else if (TileMode == GanttEventTileMode.TileResizableWithSoutheastOffset)
                        TileEventsWithSouthestOffset(true, true);

                    // If any overlapped event is singular, the visual collection is rebuilt as
                    // well, because UpdateInOrOutVisualTree and CollapseSmallEventSequences decide
                    // membership from the line height.
                    if (GanttEvents.Any(x => x.IsOverlapped && x.IsSingular))
                    {
                        UpdateVisualCollectionAndLinePosition(false, false);
                    }
                }
                // The control hears about every height change, with or without overlap groups.
                OnHeightChanged(sizeInfo.PreviousSize.Height, sizeInfo.NewSize.Height);
            }

            base.OnRenderSizeChanged(sizeInfo);
        }

        private void OnHeightChanged(double oldHeight, double newHeight)
        {
            if (ParentGanttControl != null)
                ParentGanttControl.OnGanttLineHeightChanged(this, oldHeight, newHeight);
        }

        /// <summary>
        /// Callers go through the queue; the tile pass itself is ProcessOverlappedEventsInternal.
        /// </summary>
        internal void ProcessOverlappedEvents(bool processImmediately)
        {
            _processOverlappingQueue.Enqueue(processImmediately);
        }

        /// <summary>
        /// Height one overlap group needs under the current TileMode. A null group, or a mode not
        /// listed, yields unitEventHeight.
        /// </summary>
        internal double GetRecommendedHeightForOVerlappedGroup(IList<GanttEvent> overlappedGroupEvents, double unitEventHeight)
        {
            if (overlappedGroupEvents != null)
            {
                switch (TileMode)
                {
                    case GanttEventTileMode.None:
                    case GanttEventTileMode.TileHorizontally:
                        {
                            return unitEventHeight;
                        }
                    case GanttEventTileMode.TileVertically:
                    case GanttEventTileMode.TileWithNortheastOffset:
                    case GanttEventTileMode.TileWithSoutheastOffset:
                        {
                            // Stacking modes read the group's current Canvas tops, so the result
                            // depends on a tile pass having already set them.
                            return overlappedGroupEvents.Max(x => Canvas.GetTop(x) + x.ActualHeight);
                        }
                    case GanttEventTileMode.TileResizableWithNortheastOffset:
                    case GanttEventTileMode.TileResizableWithSoutheastOffset:
                        {
                            int count = overlappedGroupEvents.Count();
                            if (count > 1)
                            {
                                // Resizable modes: count units plus one padding between each pair.
                                // Example: 4 events, unit 20 and padding 4 give 20 × 4 + 4 × 3 =
                                // 92.
                                return unitEventHeight * count + TileVerticallyPadding * (count - 1);
                            }
                            return unitEventHeight;
                        }
                }
            }
            return unitEventHeight;
        }

        /// <summary>
        /// Runs one tile pass: refreshes layout, undoes what the previous mode left behind, applies
        /// the current mode's tiling, records the mode, then updates the height and notifies the
        /// control.
        /// </summary>
        private void ProcessOverlappedEventsInternal()
        {
            // Forces layout first so the ActualWidth, ActualHeight and Canvas positions read by
            // the tile methods are current.
            UpdateLayout();

            if (TileMode == GanttEventTileMode.None || TileMode == GanttEventTileMode.TileHorizontally)
            {
                // When the mode changes from any stacking mode to None or TileHorizontally, every
                // aligned event goes back to top 0.
                if (_oldProcessedMode != GanttEventTileMode.None && _oldProcessedMode != GanttEventTileMode.TileHorizontally)
                {
                    foreach (var ganttEvent in EventsToBeAligned)
                    {
                        Canvas.SetTop(ganttEvent, 0);
                    }
                }
            }

            // Leaving TileHorizontally restores each event's remembered opacity, or 1 when none
            // was stored.
            if (_oldProcessedMode == GanttEventTileMode.TileHorizontally && TileMode != GanttEventTileMode.TileHorizontally)
            {
                foreach (var ganttEvent in EventsToBeAligned)
                {
                    if (ganttEvent.OldOpacity != null)
                        ganttEvent.Opacity = ganttEvent.OldOpacity.Value;
                    else
                        ganttEvent.Opacity = 1;
                }
            }

            // None does no tiling at all, so _overlappedEvents keeps the groups from the last mode
            // that did tile.
            if (TileMode != GanttEventTileMode.None)
            {
                if (TileMode == GanttEventTileMode.TileHorizontally)
                    TileEventsHorizontally();
                else if (TileMode == GanttEventTileMode.TileVertically)
                    TileEventsVertically();
                else if (TileMode == GanttEventTileMode.TileWithNortheastOffset)
                    TileEventsWithNorthestOffset(false, false);
                else if (TileMode == GanttEventTileMode.TileWithSoutheastOffset)
                    TileEventsWithSouthestOffset(false, false);
                else if (TileMode == GanttEventTileMode.TileResizableWithNortheastOffset)
                    TileEventsWithNorthestOffset(true, false);
                else if (TileMode == GanttEventTileMode.TileResizableWithSoutheastOffset)
                    TileEventsWithSouthestOffset(true, false);
            }

            // Recorded before UpdateHeight so that the next pass compares against this mode.
            _oldProcessedMode = TileMode;

            // Height is recalculated after the tops change, because UpdateHeight reads them.
            UpdateHeight();
            OnTileProcessed();
        }

        /// <summary>
        /// Called when the overlapped events in this line has been processed.
        /// </summary>
        protected virtual void OnTileProcessed()
        {
            if (ParentGanttControl != null)
                ParentGanttControl.OnGanttLineTileProcessed(this);
        }

        /// <summary>
        /// Overlapping events stay at the same top and are drawn translucent. Each event is
        /// compared with the rightmost event so far, not just its predecessor, so a long event
        /// overlaps every later event it spans.
        /// </summary>
        private void TileEventsHorizontally()
        {
            var orderedEvents = GetOrderedGanttEventsToAlign();

            GanttEvent prevGanttEvent = null;
            _overlappedEvents.Clear();
            foreach (var ganttEvent in orderedEvents)
            {
                if (prevGanttEvent != null)
                {
                    // Each event of the pair saves its opacity once, in OldOpacity, before
                    // TileHorizontallyOpacity replaces it. A saved value is never overwritten, so
                    // the original survives repeated passes.
                    if (IsOverlapped(ganttEvent, prevGanttEvent))
                    {
                        if (ganttEvent.OldOpacity == null)
                            ganttEvent.OldOpacity = ganttEvent.Opacity;

                        if (prevGanttEvent.OldOpacity == null)
                            prevGanttEvent.OldOpacity = prevGanttEvent.Opacity;

                        prevGanttEvent.Opacity = ganttEvent.Opacity = TileHorizontallyOpacity;
                        TryRememberOverlappedEvents(prevGanttEvent, ganttEvent);

                        prevGanttEvent.IsOverlapped = ganttEvent.IsOverlapped = true;
                    }
                    else
                    {
                        // An event that does not overlap gets its saved opacity back.
                        if (ganttEvent.OldOpacity != null)
                            ganttEvent.Opacity = ganttEvent.OldOpacity.Value;
                        ganttEvent.IsOverlapped = false;
                    }
                }
                else
                {
                    if (ganttEvent.OldOpacity != null)
                        ganttEvent.Opacity = ganttEvent.OldOpacity.Value;
                    ganttEvent.IsOverlapped = false;
                }
                // Keeps whichever of the two extends further right as the reference for the next
                // event.
                prevGanttEvent = GetRightMostEvent(prevGanttEvent, ganttEvent);
            }
        }

        /// <summary>
        /// Stacks overlapping events downward. Overlap is tested against the rightmost event so
        /// far, but the new top is placed below the previous event in order.
        /// </summary>
        private void TileEventsVertically()
        {
            var orderedEvents = GetOrderedGanttEventsToAlign();

            GanttEvent prevGanttEvent = null;
            GanttEvent rightMostEvent = null;
            _overlappedEvents.Clear();
            foreach (var ganttEvent in orderedEvents)
            {
                if (rightMostEvent != null)
                {
                    if (IsOverlapped(ganttEvent, rightMostEvent))
                    {
                        // Example: three mutually overlapping events 20 high with padding 4 get
                        // tops 0, 24 and 48; a following event that overlaps none of them goes
                        // back to 0.
                        TryUpdateEventTop(ganttEvent, GetDoubleValue(Canvas.GetTop(prevGanttEvent)) + prevGanttEvent.ActualHeight + TileVerticallyPadding);
                        TryRememberOverlappedEvents(rightMostEvent, ganttEvent);

                        ganttEvent.IsOverlapped = rightMostEvent.IsOverlapped = true;
                    }
                    else
                    {
                        TryUpdateEventTop(ganttEvent, 0);
                        ganttEvent.IsOverlapped = false;
                    }
                }
                else
                {
                    TryUpdateEventTop(ganttEvent, 0);
                    ganttEvent.IsOverlapped = false;
                }

                prevGanttEvent = ganttEvent;
                rightMostEvent = GetRightMostEvent(rightMostEvent, ganttEvent);
            }
        }

        /// <summary>
        /// Offsets overlapping events upward by TileOffsetPadding each, so later events sit higher.
        /// Tops are first collected relative to 0, with the lowest value kept in min. With
        /// resizable false, every top is shifted down by -min; with resizable true, each group is
        /// spread over the available height instead. raiseTileProcessed is true only when called
        /// from OnRenderSizeChanged.
        /// </summary>
        private void TileEventsWithNorthestOffset(bool resizable, bool raiseTileProcessed)
        {
            var orderedEvents = GetOrderedGanttEventsToAlign();

            GanttEvent prevGanttEvent = null;
            GanttEvent rightMostEvent = null;
            double min = 0;
            var eventTops = new Dictionary<GanttEvent, double>();
            _overlappedEvents.Clear();

            foreach (var ganttEvent in orderedEvents)
            {
                if (rightMostEvent != null)
                {
                    if (IsOverlapped(ganttEvent, rightMostEvent))
                    {
                        // Relative to the previous event in order, which is always in eventTops
                        // because every visited event gets an entry.
                        double top = GetDoubleValue(eventTops[prevGanttEvent]) - TileOffsetPadding;
                        eventTops[ganttEvent] = top;
                        min = Math.Min(min, top);

                        TryRememberOverlappedEvents(rightMostEvent, ganttEvent);

                        ganttEvent.IsOverlapped = rightMostEvent.IsOverlapped = true;
                    }
                    else
                    {
                        eventTops[ganttEvent] = 0;
                        ganttEvent.IsOverlapped = false;
                    }
                }
                else
                {
                    eventTops[ganttEvent] = 0;
                    ganttEvent.IsOverlapped = false;
                }

                prevGanttEvent = ganttEvent;
                rightMostEvent = GetRightMostEvent(rightMostEvent, ganttEvent);
            }

            if (!resizable)
            {
                foreach (var ganttEvent in orderedEvents)
                {
                    // Example: three overlapping events with padding 5 collect tops 0, -5 and -10,
                    // min is -10, and they end at 10, 5 and 0, so the last one is highest.
                    TryUpdateEventTop(ganttEvent, eventTops[ganttEvent] - min);
                }
            }
            else
            {
                // Groups are spread only when some overlap was found, and each one is capped at
                // the line height.
                if (min < 0)
                {
                    double unitEventHeight = RecommendedUnitEventHeight;
                    double lineHeight = GetLineHeight(unitEventHeight);
                    foreach (var overlappedGroup in _overlappedEvents)
                    {
                        double recommendedHeight = GetRecommendedHeightForOVerlappedGroup(overlappedGroup, unitEventHeight);
                        double recommendedCappedHeight = Math.Min(recommendedHeight, lineHeight);
                        // Groups have at least two members, so the divisor is at least 1. Example:
                        // a group of 3 with unit 20 and padding 4 recommends 68; a line height of
                        // 50 caps it at 50, and the step is (50 − 20) / 2 = 15.
                        double step = (recommendedCappedHeight - unitEventHeight) / (overlappedGroup.Count() - 1);
                        for (int index = 0; index < overlappedGroup.Count(); index++)
                        {
                            // Earlier members go lower: with a step of 15 the tops are 30, 15 and
                            // 0.
                            var top = (overlappedGroup.Count() - index - 1) * step;
                            TryUpdateEventTop(overlappedGroup[index], top);
                        }
                    }
                }

                // Events outside groups get top -min, which is 0 when nothing overlapped.
                foreach (var ganttEvent in EventsToBeAligned)
                {
                    if (!ganttEvent.IsOverlapped)
                    {
                        TryUpdateEventTop(ganttEvent, -min);
                    }
                }
            }

            if (raiseTileProcessed)
                OnTileProcessed();
        }

        /// <summary>
        /// Southeast mirror of the northeast tiling: each overlapping event's bottom sits
        /// TileOffsetPadding below the previous event's bottom, and max tracks the largest top.
        /// Non-resizable mode uses these tops as they are, and resizable mode spreads each group
        /// over the line height.
        /// </summary>
        private void TileEventsWithSouthestOffset(bool resizable, bool raiseTileProcessed)
        {
            var orderedEvents = GetOrderedGanttEventsToAlign();

            GanttEvent prevGanttEvent = null;
            GanttEvent rightMostEvent = null;
            double max = 0;
            var eventTops = new Dictionary<GanttEvent, double>();
            _overlappedEvents.Clear();
            foreach (var ganttEvent in orderedEvents)
            {
                if (rightMostEvent != null)
                {
                    if (IsOverlapped(ganttEvent, rightMostEvent))
                    {
                        // Example: heights all 20 and padding 5 give tops 0, 5 and 10. With a
                        // taller new event the top shrinks, so the bottoms still step by 5.
                        double top = eventTops[prevGanttEvent] + prevGanttEvent.ActualHeight +
                                     TileOffsetPadding - ganttEvent.ActualHeight;
                        eventTops[ganttEvent] = top;
                        max = Math.Max(max, top);

                        TryRememberOverlappedEvents(rightMostEvent, ganttEvent);

                        ganttEvent.IsOverlapped = rightMostEvent.IsOverlapped = true;
                    }
                    else
                    {
                        eventTops[ganttEvent] = 0;
                        ganttEvent.IsOverlapped = false;
                    }
                }
                else
                {
                    eventTops[ganttEvent] = 0;
                    ganttEvent.IsOverlapped = false;
                }

                prevGanttEvent = ganttEvent;
                rightMostEvent = GetRightMostEvent(rightMostEvent, ganttEvent);
            }

            if (resizable)
            {
                // Groups are spread only when some overlap pushed a top above 0.
                if (max > 0 && prevGanttEvent != null)
                {
                    double unitEventHeight = RecommendedUnitEventHeight;
                    double lineHeight = GetLineHeight(unitEventHeight);
                    foreach (var overlappedGroup in _overlappedEvents)
                    {
                        double recommendedHeight = GetRecommendedHeightForOVerlappedGroup(overlappedGroup, unitEventHeight);
                        double recommendedCappedHeight = Math.Min(recommendedHeight, lineHeight);
                        // Same step as in the northeast case.
                        double step = (recommendedCappedHeight - unitEventHeight) / (overlappedGroup.Count() - 1);
                        for (int index = 0; index < overlappedGroup.Count(); index++)
                        {
                            // Earlier members go higher here: with a step of 15 the tops are 0, 15
                            // and 30.
                            TryUpdateEventTop(overlappedGroup[index], step * index);
                        }
                    }
                }

                // Events outside groups return to top 0.
                foreach (var ganttEvent in EventsToBeAligned)
                {
                    if (!ganttEvent.IsOverlapped)
                    {
                        TryUpdateEventTop(ganttEvent, 0);
                    }
                }
            }
            else
            {
                foreach (var ganttEvent in orderedEvents)
                {
                    TryUpdateEventTop(ganttEvent, eventTops[ganttEvent]);
                }
            }

            if (raiseTileProcessed)
                OnTileProcessed();
        }

        /// <summary>
        /// Writes the top only when it differs from the current one beyond GanttControlHelper's
        /// rough-equality check; an unset top counts as 0.
        /// </summary>
        private void TryUpdateEventTop(GanttEvent ganttEvent, double newTop)
        {
            var top = GetDoubleValue(Canvas.GetTop(ganttEvent));
            if (!GanttControlHelper.IsRoughlyEqual(top, newTop))
            {
                Canvas.SetTop(ganttEvent, newTop);
            }
        }

        /// <summary>
        /// Calculates the recommended height of this GanttLine. It calculates
        /// the max value of all GanttEvents' ActualHeight and compare it with the value
        /// of MinHeight. Derived classes can override and define its own calculation.
        /// </summary>
        protected virtual void UpdateHeight()
        {
            // A positive SuggestedHeight fixes the height and skips measurement; NaN or 0 falls
            // through.
            if (!double.IsNaN(SuggestedHeight) && SuggestedHeight > 0)
            {
                Height = SuggestedHeight;
                return;
            }

            // Otherwise the height is the lowest bottom edge among aligned events, and at least
            // MinHeight.
            double recomendedHeight = MinHeight;
            foreach (var ganttEvent in EventsToBeAligned)
            {
                recomendedHeight = Math.Max(recomendedHeight, GetDoubleValue(Canvas.GetTop(ganttEvent)) + ganttEvent.ActualHeight);
            }

            // Height only grows here, and a taller line is left as it is. Example: with a
            // requirement of 44, Height 60 stays 60 and Height NaN becomes 44.
            if (double.IsNaN(Height) || Height < recomendedHeight)
                Height = recomendedHeight;
        }

        /// <summary>
        /// Ensures the visual tree contains the specified <see cref="GanttEvent" />.
        /// </summary>
        /// <param name="ganttEvent">The gantt event.</param>
        /// <returns>If the GanttEvent is in visual tree before EnsureInVisualTree, returns false; otherwise, returns true.</returns>
        public bool EnsureInVisualTree(GanttEvent ganttEvent)
        {
            // Decides by the IsInViewport-independent IsInVisualTree flag, not by searching
            // Children. The flag is set after the add and the control is told last, which requires
            // ParentGanttControl to be set.
            if (!ganttEvent.IsInVisualTree)
            {
                Children.Add(ganttEvent);
                ganttEvent.IsInVisualTree = true;
                ParentGanttControl.OnGanttEventAddedIntoVisualTree(ganttEvent);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ensures the visual tree don't contains the specified <see cref="GanttEvent" />.
        /// </summary>
        /// <param name="ganttEvent">The gantt event.</param>
        /// <returns>If the GanttEvent isn't in visual tree before EnsureOutVisualTree, returns false; otherwise, returns true.</returns>
        public bool EnsureOutVisualTree(GanttEvent ganttEvent)
        {
            // Counterpart of EnsureInVisualTree, keyed on the same flag.
            if (ganttEvent.IsInVisualTree)
            {
                Children.Remove(ganttEvent);
                ganttEvent.IsInVisualTree = false;
                ParentGanttControl.OnGanttEventRemovedFromVisualTree(ganttEvent);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Autosizes this <see cref="GanttLine"/>.
        /// </summary>
        /// <param name="expand">Whether expand this GanttLine to fit all events or shrink this GanttLine to fit all events</param>
        public void AutoSize(bool expand)
        {
            // Does nothing on non-resizable lines. The largest overlap group sets the expanded
            // height; with no groups, FirstOrDefault gives null and the result is one unit height.
            if (Resizable)
            {
                double unitEventHeight = RecommendedUnitEventHeight;
                var recommendedMax = OverlappedEvents.OrderByDescending(x => x.Count()).FirstOrDefault();
                var recommendedHeight = GetRecommendedHeightForOVerlappedGroup(recommendedMax, unitEventHeight);

                // expand chooses between the full group height and one unit. Example: in a
                // resizable tile mode with a largest group of 3, unit 20 and padding 4, the result
                // is 68 when expanding and 20 when shrinking.
                if (expand)
                    Height = recommendedHeight;
                else
                    Height = unitEventHeight;

                if (ParentGanttControl != null)
                    ParentGanttControl.OnGanttLineResized(this);
            }
        }

        /// <summary>
        /// Autosizes this <see cref="GanttLine"/>.
        /// </summary>
        public void AutoSize()
        {
            // Toggle variant: if the line is not at the expanded height it goes there, and
            // otherwise it shrinks to one unit.
            if (Resizable)
            {
                double unitEventHeight = RecommendedUnitEventHeight;
                var recommendedMax = OverlappedEvents.OrderByDescending(x => x.Count()).FirstOrDefault();
                var recommendedHeight = GetRecommendedHeightForOVerlappedGroup(recommendedMax, unitEventHeight);

                // Exact comparison, so a height that differs by any amount counts as not expanded.
                if (Height != recommendedHeight)
                    Height = recommendedHeight;
                else
                    Height = unitEventHeight;

                if (ParentGanttControl != null)
                    ParentGanttControl.OnGanttLineResized(this);
            }
        }

        /// <summary>
        /// Height available for spreading a group: an explicit Height if set, otherwise
        /// ActualHeight, and never below unitEventHeight.
        /// </summary>
        private double GetLineHeight(double unitEventHeight)
        {
            if (!double.IsNaN(Height))
                return Math.Max(Height, unitEventHeight);

            if (ActualHeight > unitEventHeight)
                return ActualHeight;

            return unitEventHeight;
        }

        /// <summary>
        /// Adds a pair to the current overlap group or starts a new one. A new group starts when
        /// the last group does not hold baseEvent, the rightmost event so far, so a chain of
        /// overlaps through one long event stays in one group. The Contains checks prevent
        /// duplicates.
        /// </summary>
        private void TryRememberOverlappedEvents(GanttEvent baseEvent, GanttEvent ganttEvent)
        {
            List<GanttEvent> events = null;
            if (_overlappedEvents.Count == 0)
            {
                events = new List<GanttEvent>();
                _overlappedEvents.Add(events);
            }
            else
            {
                // Example: A overlaps B, then C overlaps A, which is still rightmost, giving group
                // {A, B, C}. If a later E overlaps nothing and D then overlaps E, a second group
                // {E, D} starts.
                events = _overlappedEvents[_overlappedEvents.Count - 1];
                if (!events.Contains(baseEvent))
                {
                    events = new List<GanttEvent>();
                    _overlappedEvents.Add(events);
                }
            }

            if (!events.Contains(baseEvent))
                events.Add(baseEvent);

            if (!events.Contains(ganttEvent))
                events.Add(ganttEvent);
        }

        /// <summary>
        /// Only events with ShouldJoinTile take part. ByDateTime orders by Start; any other
        /// strategy orders by Canvas.Left, with an unset left counting as 0.
        /// </summary>
        private IEnumerable<GanttEvent> GetOrderedGanttEventsToAlign()
        {
            if (OverlapPositionStrategy == PositionStrategy.ByDateTime)
                return EventsToBeAligned.Where(x => x.ShouldJoinTile).OrderBy(x => x.Start);

            return EventsToBeAligned.Where(x => x.ShouldJoinTile).OrderBy(x => GetDoubleValue((Canvas.GetLeft(x))));
        }

        /// <summary>
        /// Null on either side returns the other, which lets the tile loops start from null.
        /// </summary>
        private GanttEvent GetRightMostEvent(GanttEvent first, GanttEvent second)
        {
            if (first == null)
                return second;

            if (second == null)
                return first;

            // By date, the later End wins; on a tie the second argument is returned.
            if (OverlapPositionStrategy == PositionStrategy.ByDateTime)
            {
                return first.End > second.End ? first : second;
            }

            // Both values here are left plus ActualWidth, that is, right edges; on a tie the
            // second argument is returned.
            double firstRight = GetDoubleValue((Canvas.GetLeft(first))) + first.ActualWidth;
            double secondLeft = GetDoubleValue((Canvas.GetLeft(second))) + second.ActualWidth;
            return firstRight > secondLeft ? first : second;
        }

        /// <summary>
        /// Maps NaN, which Canvas returns for an unset Left or Top, to 0.
        /// </summary>
        private static double GetDoubleValue(double value)
        {
            if (double.IsNaN(value))
                return 0;
            return value;
        }

        /// <summary>
        /// The rightmost event so far is passed as the earlier argument, matching the parameter
        /// order of both overlap tests.
        /// </summary>
        private bool IsOverlapped(GanttEvent ganttEvent, GanttEvent rightMostEvent)
        {
            if (OverlapPositionStrategy == PositionStrategy.ByDateTime)
                return AreEventsTimeOverlapped(rightMostEvent, ganttEvent);

            return AreEventsPositionOverlapped(rightMostEvent, ganttEvent);
        }

        /// <summary>
        /// These property-changed callbacks forward the old and new values to the virtual
        /// On...Changed methods that subclasses can override.
        /// </summary>
        private static void OnIsHighlightedPropertychanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var me = d as GanttLine;
            me.OnIsHighlightedChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        private static void OnCalendarPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var me = d as GanttLine;
            me.OnCalendarChanged((DateTimeRangeCalendar)e.OldValue, (DateTimeRangeCalendar)e.NewValue);
        }

        private static void OnTileModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var me = d as GanttLine;
            me.OnTileModeChanged((GanttEventTileMode)e.OldValue, (GanttEventTileMode)e.NewValue);
        }

        /// <summary>
        /// Shared by TileVerticallyPadding and TileOffsetPadding: any value below 1, including 0
        /// and negatives, becomes 1.
        /// </summary>
        private static object OnPaddingPropertyCoerced(DependencyObject d, object value)
        {
            double padding = (double)value;
            return Math.Max(padding, 1);
        }

        private static void OnIsInViewportPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var me = d as GanttLine;
            me.OnIsInViewportChanged((bool)e.OldValue, (bool)e.NewValue);
        }
    }
}
