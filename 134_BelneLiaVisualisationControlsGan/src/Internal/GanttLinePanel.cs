/*
 * Wraps each Gantt line in a layered container and manages a strip of overlap markers drawn over
 * the line's top padding. CreateResourceItem builds an outer clipping Border around a thin
 * transparent Border around a Grid, which holds a "bulletin" Canvas at child 0 and the padded line
 * Border at child 1. NotifyParentPropertyChanged and ProcessOverlappedEvents both depend on that
 * exact shape. Mouse input goes to a MouseOperationHelper before the base class sees it, and the
 * wheel either zooms at the time under the pointer or scrolls the resource viewer. When a line
 * reports its overlap tiling, the bulletin canvas is refilled with per-event thumbnails or
 * per-group summary bars, reusing existing children by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Gantt.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    /// <summary>
    /// Defines the auxiliary class to support <see cref="GanttLine"/>.
    /// </summary>
    internal class GanttLinePanel : GanttLinePanelBase
    {
        /// <summary>
        /// Gap above each summary bar; bar height is the bulletin height minus twice this value,
        /// never below MinimumSummaryHeight.
        /// </summary>
        private const double SummaryVerticalMargin = 2.0;
        private const double MinimumSummaryHeight = 4.0;
        /// <summary>
        /// Lower bound for the bulletin canvas height, so the canvas stays at least 2 units tall
        /// even when the top line padding is smaller.
        /// </summary>
        private const double MinimumBulletinHeight = 2.0;
        private const double DefaultBulletinHeight = 10.0;
        private const double DefaultBulletinWidth = 10.0;

        /// <summary>
        /// Receives every mouse override call in this panel before the matching base call.
        /// </summary>
        private readonly MouseOperationHelper _mouseOperationHelper;
        private readonly CommandBindingHelper _commandBindingHelper;

        public GanttLinePanel(GanttControl ganttControl)
            : base(ganttControl)
        {
            // The panel can take keyboard focus, and Tab cycles among its children instead of
            // leaving the panel.
            Focusable = true;
            KeyboardNavigation.SetTabNavigation(this, KeyboardNavigationMode.Cycle);

            // A transparent rather than null background makes empty areas of the panel
            // hit-testable, so mouse and wheel events arrive there too.
            Background = Brushes.Transparent;

            _mouseOperationHelper = new MouseOperationHelper(ParentGanttControl);
            _commandBindingHelper = new CommandBindingHelper(ganttControl, this);
            // Default command bindings are attached once, when the panel is constructed.
            _commandBindingHelper.AttachDefaultCommandBindings();
        }

        protected override Border CreateResourceItem(GanttLine line)
        {
            // The bulletin canvas sits in the top padding strip: its height is max(2,
            // LinePadding.Top), so Top 0 gives 2 and Top 12 gives 12. ZIndex 1 draws it above the
            // line border.
            Canvas canvas = new Canvas()
            {
                VerticalAlignment = VerticalAlignment.Top,
                Height = Math.Max(MinimumBulletinHeight, ParentGanttControl.LinePadding.Top)
            };
            Panel.SetZIndex(canvas, 1);

            // The line itself is padded by the control's top and bottom line padding, so the
            // bulletin overlays that top padding rather than the events.
            Border border = new Border()
            {
                Child = line,
                Padding = new Thickness(0, ParentGanttControl.LinePadding.Top, 0, ParentGanttControl.LinePadding.Bottom)
            };
            Panel.SetZIndex(border, 0);

            Grid grid = new Grid
            {
                Children = { canvas, border },
                SnapsToDevicePixels = true
            };
            // The grid is wrapped in a transparent border 0.001 thick. NotifyParentPropertyChanged
            // expects this middle layer when it walks down to the grid.
            border = new Border { Child = grid, BorderBrush = Brushes.Transparent, BorderThickness = new Thickness(0.001) };

            // Add clip.
            Border outerBorder = new Border { Child = border, ClipToBounds = true };
            return outerBorder;
        }

        private void canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only a Border tagged with a GanttEvent reacts: that event is brought to the front of
            // its line. Any other source is ignored.
            Border border = e.OriginalSource as Border;
            if (border != null)
            {
                GanttEvent ganttEvent = border.Tag as GanttEvent;
                if (ganttEvent != null)
                {
                    ganttEvent.ParentGanttLine.BringToFront(ganttEvent);
                }
            }
        }

        #region Input Event Handling

        /// <summary>
        /// This method is the default implementation of mouse event handling. Anyone can modify the behavior of this method by overriding it.
        /// </summary>
        /// <param name="e">The provided OriginalSource and Handled properties could be differernt otherwsie than invoking base.OnMouseLeftButtonDown directly.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The helper processes the press first, and the base call then keeps any handling the
            // base class provides.
            _mouseOperationHelper.OnMouseLeftButtonDown(e);
            base.OnMouseLeftButtonDown(e);
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            _mouseOperationHelper.OnMouseRightButtonDown(e);
            base.OnMouseRightButtonDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            _mouseOperationHelper.OnMouseMove(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            _mouseOperationHelper.OnMouseLeftButtonUp(e);
            base.OnMouseLeftButtonUp(e);
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            _mouseOperationHelper.OnMouseRightButtonUp(e);
            base.OnMouseRightButtonUp(e);
        }
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
        }

        /// <summary>
        /// This method is the default implementation of mouse event handling. Anyone can modify the behavior of this method by overriding it.
        /// </summary>
        /// <param name="e">The provided OriginalSource and Handled properties could be different otherwsie than invoking base.OnMouseWheel directly.</param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Zoom if zooming enabled
            // Scroll if not
            if (ParentGanttControl.ZoomOption == ZoomOption.Always ||
                (ParentGanttControl.ZoomOption == ZoomOption.Ctrl &&
                 (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))))
            {
                // The pointer's X is converted to a DateTime, so zooming stays anchored on the
                // time under the mouse. A positive Delta (wheel forward) zooms in, and any other
                // value zooms out.
                var dateTimePosition = ParentGanttControl.DateTimePositionConverter.PositionToDateTime(e.GetPosition(this).X);
                if (e.Delta > 0)
                {
                    ParentGanttControl.ZoomInAt(dateTimePosition);
                }
                else
                {
                    ParentGanttControl.ZoomOutAt(dateTimePosition);
                }
            }
            else
            {
                ScrollViewer sv = ParentGanttControl.ResourceScrollViewer;
                if (e.Delta > 0)
                {
                    // Each notch moves the resource viewer by a fixed 48 units (3 × 16), whatever
                    // the size of Delta. Forward scrolls up and backward scrolls down.
                    sv.ScrollToVerticalOffset(sv.VerticalOffset - 3 * 16);
                }
                else
                {
                    sv.ScrollToVerticalOffset(sv.VerticalOffset + 3 * 16);
                }
            }
            base.OnMouseWheel(e);
        }

        #endregion

        #region Event Handling

        protected override void OnGanttLineAddedIntoVisualTree(GanttLine line)
        {
            // The line is told about its host control before base handling runs; removal below
            // mirrors this.
            line.OnAddedIntoGanttControl(ParentGanttControl);
            base.OnGanttLineAddedIntoVisualTree(line);
        }

        protected override void OnGanttLineRemovedFromVisualTree(GanttLine line)
        {
            line.OnRemovedFromGanttControl(ParentGanttControl);
            base.OnGanttLineRemovedFromVisualTree(line);
        }

        public override void NotifyParentPropertyChanged(DependencyProperty dp)
        {
            // Only a LinePadding change needs work here. Each child must be the Border → Border →
            // Grid built by CreateResourceItem, with the canvas at index 0 and the line border at
            // index 1. The foreach cast throws if a child is not a Border. Both values are
            // recomputed with the same formulas used at creation.
            if (dp == GanttControl.LinePaddingProperty)
            {
                foreach (Border border in Children)
                {
                    Grid grid = ((border.Child as Border).Child as Grid);

                    (grid.Children[0] as Canvas).Height = Math.Max(MinimumBulletinHeight, ParentGanttControl.LinePadding.Top);
                    (grid.Children[1] as Border).Padding = new Thickness(0, ParentGanttControl.LinePadding.Top, 0, ParentGanttControl.LinePadding.Bottom);
                }
            }
            base.NotifyParentPropertyChanged(dp);
        }

        /// <summary>
        /// Occurs when a GanttLine instance detects some of its hosted GanttEvent instances overlapped with each other in time.
        /// </summary> 
        public override void NotifyGanttLineTileProcessed(GanttLine line)
        {
            ProcessOverlappedEvents(line);
            base.NotifyGanttLineTileProcessed(line);
        }

        private void ProcessOverlappedEvents(GanttLine line)
        {
            // The line's OuterBorder child must be the Grid, whose first child is the bulletin
            // canvas.
            Canvas bulletin = ((line.OuterBorder.Child as Grid).Children[0]) as Canvas;
            // Horizontal tiling shows one thumbnail per overlapped event. Other modes show one
            // summary bar per overlap group, or an empty bulletin when summary bars are turned
            // off.
            if (line.TileMode == GanttEventTileMode.TileHorizontally)
            {
                UpdateHorizontalThumbnails(line, bulletin);
            }
            else
            {
                if (line.ShouldDisplayOverlappedSummaryBar)
                {
                    UpdateSummaryBars(line, bulletin);
                }
                else
                {
                    if (bulletin.Children.Count > 0)
                    {
                        bulletin.Children.Clear();
                    }
                }
            }
        }

        private void UpdateHorizontalThumbnails(GanttLine line, Canvas bulletin)
        {
            // All overlap groups are flattened into a single list of events. Surplus children are
            // then removed from the end, so the canvas never holds more thumbnails than there are
            // events.
            List<GanttEvent> ganttEvents = line.OverlappedEvents.SelectMany(x => x).ToList();
            while (bulletin.Children.Count > ganttEvents.Count)
            {
                bulletin.Children.RemoveAt(bulletin.Children.Count - 1);
            }
            if (ganttEvents.Count > 0)
            {
                // Thumbnails are at most 10 tall; a 6-high bulletin gives 6-high thumbnails.
                var height = Math.Min(DefaultBulletinHeight, bulletin.ActualHeight);
                var maxRight = 0.0;
                for (int i = 0; i < ganttEvents.Count; ++i)
                {
                    GanttEvent ganttEvent = ganttEvents[i];
                    Border border = null;
                    // An existing child at the same index is reused when it is a Border. Any other
                    // element there is replaced. Every new Border gets the click handler, so
                    // reused borders already have it.
                    if (i < bulletin.Children.Count)
                    {
                        border = bulletin.Children[i] as Border;
                        if (border == null)
                        {
                            bulletin.Children.RemoveAt(i);
                            border = new Border();
                            border.PreviewMouseLeftButtonDown += bulletinBorder_PreviewMouseLeftButtonDown;
                            bulletin.Children.Insert(i, border);
                        }
                    }
                    else
                    {
                        border = new Border();
                        border.PreviewMouseLeftButtonDown += bulletinBorder_PreviewMouseLeftButtonDown;
                        bulletin.Children.Add(border);
                    }
                    // maxRight carries the previous thumbnail's right edge across iterations,
                    // which keeps thumbnails from overlapping.
                    UpdateGanttEventBulletinBorder(ganttEvent, border, height, ref maxRight);
                }
            }
        }

        private static void UpdateSummaryBars(GanttLine line, Canvas bulletin)
        {
            var ganttEventGroups = line.OverlappedEvents.ToList();
            // Children beyond the number of overlap groups are trimmed, and the rest are reused in
            // index order.
            if (bulletin.Children.Count > ganttEventGroups.Count)
            {
                bulletin.Children.RemoveRange(ganttEventGroups.Count, bulletin.Children.Count - ganttEventGroups.Count);
            }
            if (ganttEventGroups.Count > 0)
            {
                // Height is max(4, ActualHeight − 4); a 12-high bulletin gives 8 and a 6-high one
                // gives 4.
                var height = Math.Max(MinimumSummaryHeight, bulletin.ActualHeight - 2 * SummaryVerticalMargin);
                for (int i = 0; i < ganttEventGroups.Count; ++i)
                {
                    var ganttEventGroup = ganttEventGroups[i];
                    double start = 0;
                    double end = 0;
                    // ByDateTime maps the group's overlapped time span to line positions.
                    // Otherwise the span is taken directly from the events' canvas positions and
                    // widths.
                    if (line.OverlapPositionStrategy == PositionStrategy.ByDateTime)
                    {
                        var range = GetRealOverlappedDateTimeRange(ganttEventGroup);
                        start = line.GetPositionInThisLine(range.Start);
                        end = line.GetPositionInThisLine(range.End);
                    }
                    else
                    {
                        var range = GetRealOverlappedPositionRange(ganttEventGroup);
                        start = range.X;
                        end = range.Y;
                    }

                    OverlappingSummarBar overlappingSummaryBar = null;
                    if (i < bulletin.Children.Count)
                    {
                        overlappingSummaryBar = bulletin.Children[i] as OverlappingSummarBar;
                        if (overlappingSummaryBar == null)
                        {
                            bulletin.Children.RemoveAt(i);
                            overlappingSummaryBar = CreateOverllapingSummaryBar(line);
                            bulletin.Children.Insert(i, overlappingSummaryBar);
                        }
                    }
                    else
                    {
                        overlappingSummaryBar = CreateOverllapingSummaryBar(line);
                        bulletin.Children.Add(overlappingSummaryBar);
                    }

                    overlappingSummaryBar.Margin = new Thickness(0, SummaryVerticalMargin, 0, 0);
                    // Width never drops below MinWidth (0.01), so an empty or inverted span still
                    // yields a drawable bar.
                    overlappingSummaryBar.Width = Math.Max(overlappingSummaryBar.MinWidth, end - start);
                    overlappingSummaryBar.Height = height;
                    overlappingSummaryBar.OverlappedEvents = ganttEventGroup;
                    Canvas.SetLeft(overlappingSummaryBar, start);
                    // The line is given the bar's content and its group, so it can update what the
                    // summary shows.
                    line.OnOverlappingSummaryBarUpdated(overlappingSummaryBar.Content as FrameworkElement, ganttEventGroup);
                }
            }
        }

        /// <summary>
        /// The first event seeds a running union. For each later event, its overlap with the union
        /// so far is computed, the union is extended, and the result grows to cover every such
        /// overlap. Example: A 9–12, B 10–11, C 11:30–14 gives 10–11 after B and 10–12 after C.
        /// With fewer than two events, start stays null and start.Value throws
        /// InvalidOperationException.
        /// </summary>
        private static DateTimeRange GetRealOverlappedDateTimeRange(IEnumerable<GanttEvent> overlappedGanttEvents)
        {
            DateTime? finalStart = null;
            DateTime? finalEnd = null;
            DateTime? start = null;
            DateTime? end = null;
            foreach (var gantt in overlappedGanttEvents)
            {
                if (finalStart == null)
                {
                    finalStart = gantt.Start;
                    finalEnd = gantt.End;
                    continue;
                }
                var overlapStart = finalStart > gantt.Start ? finalStart : gantt.Start;
                var overlapEnd = finalEnd < gantt.End ? finalEnd : gantt.End;
                finalStart = finalStart < gantt.Start ? finalStart : gantt.Start;
                finalEnd = finalEnd > gantt.End ? finalEnd : gantt.End;
                if (start == null)
                {
                    start = overlapStart;
                    end = overlapEnd;
                }
                else
                {
                    start = start < overlapStart ? start : overlapStart;
                    end = end > overlapEnd ? end : overlapEnd;
                }
            }

            return new DateTimeRange(start.Value, end.Value);
        }

        /// <summary>
        /// Same algorithm as the DateTime version, applied to each event's Canvas left and
        /// ActualWidth. The returned Point is a range rather than a location: X is the start and Y
        /// is the end.
        /// </summary>
        private static Point GetRealOverlappedPositionRange(IEnumerable<GanttEvent> overlappedGanttEvents)
        {
            double? startFinal = null;
            double? endFinal = null;
            double? start = null;
            double? end = null;

            foreach (var gantt in overlappedGanttEvents)
            {
                var startCurrent = Canvas.GetLeft(gantt);
                var endCurrent = startCurrent + gantt.ActualWidth;
                if (startFinal == null)
                {
                    startFinal = startCurrent;
                    endFinal = endCurrent;
                    continue;
                }
                var overlapStart = startFinal > startCurrent ? startFinal : startCurrent;
                var overlapEnd = endFinal < endCurrent ? endFinal : endCurrent;
                startFinal = startFinal < startCurrent ? startFinal : startCurrent;
                endFinal = endFinal > endCurrent ? endFinal : endCurrent;
                if (start == null)
                {
                    start = overlapStart;
                    end = overlapEnd;
                }
                else
                {
                    start = start < overlapStart ? start : overlapStart;
                    end = end > overlapEnd ? end : overlapEnd;
                }
            }
            return new Point(start.Value, end.Value);
        }

        private static OverlappingSummarBar CreateOverllapingSummaryBar(GanttLine line)
        {
            // The summary content comes from the line, so the line decides how each bar looks.
            return new OverlappingSummarBar()
            {
                Content = line.CreateSummaryBar(),
                ParentGanttLine = line,
                MinWidth = 0.01 // A tiny value to draw
            };
        }

        void bulletinBorder_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking a thumbnail brings its tagged event to the front and selects it through the
            // control. The sender is assumed to be a Border whose Tag was set by
            // UpdateGanttEventBulletinBorder.
            Border sender2 = sender as Border;
            GanttEvent ganttEvent = sender2.Tag as GanttEvent;
            ganttEvent.ParentGanttLine.BringToFront(ganttEvent);
            ParentGanttControl.SelectGanttEvent(ganttEvent, true);
            // Because this is a preview (tunnelling) event, marking it handled keeps handlers that
            // ignore handled events from also processing the same press.
            e.Handled = true;    // Set the Handled property to true. 
        }

        private void UpdateGanttEventBulletinBorder(GanttEvent ganttEvent, Border border, double height,
            ref double maxRight)
        {
            // BorderThickness is copied once, while brush and background are bound, so later
            // colour changes on the event show in its thumbnail.
            border.BorderThickness = ganttEvent.BorderThickness;

            #region Data bindings
            border.SetBinding(Border.BorderBrushProperty,
                new Binding
                {
                    Source = ganttEvent,
                    Path = new PropertyPath(Control.BorderBrushProperty)
                });

            border.SetBinding(Border.BackgroundProperty,
                new Binding
                {
                    Source = ganttEvent,
                    Path = new PropertyPath(Control.BackgroundProperty)
                });
            #endregion Data bindings
            border.Height = height;
            border.Width = DefaultBulletinWidth;
            // The Tag links the thumbnail back to its event for the click handler.
            border.Tag = ganttEvent;

            // Each thumbnail starts at its event's left edge, pushed right past the previous
            // thumbnail. With events at 100 and 105 and width 10, they land at 100 and 110.
            var curLeft = Math.Max(maxRight, Canvas.GetLeft(ganttEvent));
            Canvas.SetLeft(border, curLeft);
            // Bottom-anchored in the canvas, so a thumbnail shorter than the canvas sits against
            // the line below.
            Canvas.SetBottom(border, 0);

            maxRight = curLeft + DefaultBulletinWidth;
        }

        #endregion

        /// <summary>
        /// A summary bar for one overlap group. It keeps its line and events so a double-click can
        /// resize the line.
        /// </summary>
        private class OverlappingSummarBar : ContentControl
        {
            public GanttLine ParentGanttLine { get; set; }
            public IEnumerable<GanttEvent> OverlappedEvents { get; set; }

            protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
            {
                // On a resizable line, a double-click toggles the height. If the line is not at
                // the recommended height for this group, it goes there; otherwise it returns to
                // the unit event height. The control is then notified of the resize.
                if (ParentGanttLine.Resizable)
                {
                    var defaultLineHeight = ParentGanttLine.RecommendedUnitEventHeight;
                    var recommendedLineHeight = ParentGanttLine.GetRecommendedHeightForOVerlappedGroup(OverlappedEvents.ToList(), defaultLineHeight);
                    if (ParentGanttLine.Height != recommendedLineHeight)
                    {
                        ParentGanttLine.Height = recommendedLineHeight;
                    }
                    else
                    {
                        ParentGanttLine.Height = defaultLineHeight;
                    }
                    e.Handled = true;
                    if (ParentGanttLine != null && ParentGanttLine.ParentGanttControl != null)
                    {
                        ParentGanttLine.ParentGanttControl.OnGanttLineResized(ParentGanttLine);
                    }
                }
                base.OnMouseDoubleClick(e);
            }
        }
    }
}
